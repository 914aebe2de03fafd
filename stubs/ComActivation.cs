// Stand-in for COM's class registry: a CLSID names the class of this program whose [Guid] it is.
// In Program's own namespace, it is what Program's Type.GetTypeFromCLSID binds to.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace client_csharp
{
    static class Type
    {
        public static System.Type GetTypeFromCLSID(Guid clsid)
        {
            return typeof(Type).Assembly.GetTypes()
                .FirstOrDefault(t => t.IsDefined(typeof(GuidAttribute), false) && t.GUID == clsid);
        }
    }
}

/*
 * Runs a command-line text search through a COM component. It creates the component from its class
 * ID, reads a file path, an optional "/O" flag and keywords from the arguments, echoes the
 * command, and passes them all to the component's Searcher method. Fewer than three arguments ends
 * the run with exit code 1; otherwise it returns 0 after the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TextSearchComponentLib;
using System.Runtime.InteropServices;

namespace client_csharp
{
    class Program
    {
        static int Main(string[] args)
        {
            // The component is created from its COM class ID, so it must be registered on the
            // machine for creation to succeed.
            IFinder _finder = (Finder)(Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("650FC441-C749-4BC6-A57C-BE7F477D9261"))));

            Console.WriteLine("\n=====================================\n");

            string file_path;
            string option;
            List<string> keywords = new List<string>();

            if (args.Length < 3)//number of parameters
            {
                Console.WriteLine("\n the command is not correct!\n");
                return 1;
            }

            // Only a case-sensitive "/O" in the first position counts as the flag. For example,
            // "/O a.txt x k1 k2" gives file a.txt and keywords k1 and k2, skipping the argument
            // after the path.
            if (args[0].CompareTo("/O") != 0)// "/O" is not in the front, key words start from index 2
            {
                option = "";
                file_path = args[0];
                for (int i = 2; i < args.Length; ++i)
                    keywords.Add(args[i]);
            }
            else// "/O" is in the front, key words start from index 3
            {
                option = "/O";
                file_path = args[1];
                for (int i = 3; i < args.Length; ++i)
                    keywords.Add(args[i]);
            }


            Console.Write("\nthe current command is:  ");
            for (int i = 0; i < args.Length; ++i)
            {
                Console.Write(args[i]);
                Console.Write(" ");
            }
            Console.WriteLine("\n");


            // Searcher takes its keywords as an Array and returns its lines through the out
            // parameter.
            Array keywords_array = keywords.ToArray();
            Array array_lines;
            _finder.Searcher(file_path, keywords_array, option, out array_lines);

            return 0;
        }
    }
}

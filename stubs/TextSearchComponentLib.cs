// Stand-in for the text-search COM server (CLSID 650FC441-C749-4BC6-A57C-BE7F477D9261), which this
// platform can't have: its Finder searches a text file for keywords and prints the lines it finds.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace TextSearchComponentLib
{
    public interface IFinder
    {
        void Searcher(string file_path, Array keywords, string option, out Array lines);
    }

    [Guid("650FC441-C749-4BC6-A57C-BE7F477D9261")]
    public class Finder : IFinder
    {
        // A line is found when it holds every keyword, or with "/O" any of them.
        public void Searcher(string file_path, Array keywords, string option, out Array lines)
        {
            string[] words = keywords.Cast<string>().ToArray();
            string[] found = File.ReadLines(file_path)
                .Where(line => option == "/O" ? words.Any(line.Contains) : words.All(line.Contains))
                .ToArray();
            foreach (string line in found)
                Console.WriteLine(line);
            lines = found;
        }
    }
}

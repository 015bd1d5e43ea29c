// Stand-in for the file-browser plug-in (SFB) and the Ookii.Dialogs namespace that ships inside it.
// The dialog is the console: it prints its title and the files of its folder, then reads the
// chosen path as one line of standard input.
using System;
using System.IO;

namespace Ookii.Dialogs
{
}

namespace SFB
{
    public static class StandaloneFileBrowser
    {
        // Returns the full path of what was typed, or an empty array when the user cancelled (a
        // blank line or the end of input).
        public static string[] OpenFilePanel(string title, string directory, string extension, bool multiselect)
        {
            Console.WriteLine(title);
            if (!string.IsNullOrEmpty(directory) && Directory.Exists(directory))
            {
                foreach (string file in Directory.GetFiles(directory))
                {
                    Console.WriteLine("  " + Path.GetFileName(file));
                }
            }
            string line = Console.ReadLine();
            if (string.IsNullOrWhiteSpace(line))
            {
                return new string[0];
            }
            return new string[] { Path.GetFullPath(line) };
        }

        public static void OpenFilePanelAsync(string title, string directory, string extension, bool multiselect, Action<string[]> cb)
        {
            cb(OpenFilePanel(title, directory, extension, multiselect));
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Lorvotro.MAP_LIST_DLL {
    /// <summary>
    /// One recording of the card: its folder, front file and rear file (null when there is none).
    /// </summary>
    public class FileListItem {
        // <name>_<T>.avi, T = I normal, P motion (parking), E event; the rear is <name>_<T>_R.avi.
        private static readonly Regex FrontName = new Regex(@"^.+_([IPE])\.avi$", RegexOptions.IgnoreCase);

        public string currentPath { get; set; }
        public string frontfileName { get; set; }
        public string rearfileName { get; set; }

        // The recordings of one folder: [0] normal, [1] motion, [2] event, each sorted by name.
        public static List<FileListItem>[] Scan(string folder) {
            string path = folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
            List<FileListItem>[] lists = { new List<FileListItem>(), new List<FileListItem>(), new List<FileListItem>() };

            Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string file in Directory.GetFiles(path)) {
                names[Path.GetFileName(file)] = Path.GetFileName(file);
            }
            List<string> sorted = new List<string>(names.Values);
            sorted.Sort(StringComparer.OrdinalIgnoreCase);

            foreach (string name in sorted) {
                Match m = FrontName.Match(name);
                if (!m.Success) continue;

                string rear;
                names.TryGetValue(name.Substring(0, name.Length - 4) + "_R.avi", out rear);
                lists["IPE".IndexOf(char.ToUpperInvariant(m.Groups[1].Value[0]))].Add(
                    new FileListItem { currentPath = path, frontfileName = name, rearfileName = rear });
            }
            return lists;
        }
    }
}

/*
 * Checks FileListItem.Scan against a temporary folder of empty files for kind sorting, rear
 * pairing and name order.
 */
using System.Collections.Generic;
using System.IO;
using Lorvotro.MAP_LIST_DLL;
using Xunit;

namespace BlackBox.Tests
{
    public class FileListTests
    {
        [Fact]
        public void ScanSortsEachKindIntoItsListWithItsRearRecording()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                // The names cover a lower-case front with an upper-case extension, fronts with and
                // without a rear, an unknown kind letter X, and files that are not .avi; only I, P
                // and E fronts may become rows.
                foreach (string name in new[] { "0102_I.avi", "0102_I_R.avi", "0100_I.avi", "0101_i.AVI", "0201_P.avi", "0201_P_R.avi",
                                                "0301_E.avi", "0301_E_R.avi", "0302_X.avi", "notes.txt", "setup.cfg" })
                {
                    File.WriteAllText(Path.Combine(folder, name), "");
                }

                List<FileListItem>[] lists = FileListItem.Scan(folder);

                string path = folder + Path.DirectorySeparatorChar;
                // Case-insensitive order puts 0100_I, 0101_i and 0102_I in a row, and the rear
                // files never become rows of their own.
                Assert.Equal(new[] { path + "0100_I.avi|", path + "0101_i.AVI|", path + "0102_I.avi|0102_I_R.avi" }, Rows(lists[0]));
                Assert.Equal(new[] { path + "0201_P.avi|0201_P_R.avi" }, Rows(lists[1]));
                Assert.Equal(new[] { path + "0301_E.avi|0301_E_R.avi" }, Rows(lists[2]));
                // A missing rear is null, even though Rows prints it as nothing after the bar.
                Assert.Null(lists[0][0].rearfileName);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static string[] Rows(List<FileListItem> list)
        {
            return list.ConvertAll(i => i.currentPath + i.frontfileName + "|" + i.rearfileName).ToArray();
        }
    }
}

namespace Lorvotro.BlackBox {
    using System;

    /// <summary>
    /// Keeps the capture counter and the capture folder in capturecount.txt beside the executable:
    /// the count on the first line, the folder on the second.
    /// </summary>
    public class File {

        private const string countFileName = "capturecount.txt";

        private string CountFilePath() {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, countFileName);
        }

        public int LoadFileToCount(ref string capturePath) {
            int count = 0;
            capturePath = "Jpeg";

            if (System.IO.File.Exists(CountFilePath())) {
                string[] lines = System.IO.File.ReadAllLines(CountFilePath());
                count = int.Parse(lines[0]);
                capturePath = lines[1];
            }

            // "Jpeg" is relative, like the capture files MainWindow moves into it.
            if (capturePath == "Jpeg") {
                System.IO.Directory.CreateDirectory(capturePath);
            }
            return count;
        }

        public void SaveCountToFile(int count, string capturePath) {
            System.IO.File.WriteAllLines(CountFilePath(), new string[] { count.ToString(), capturePath });
        }
    }
}

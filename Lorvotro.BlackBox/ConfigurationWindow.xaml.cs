namespace Lorvotro.BlackBox {
    using System.Collections.ObjectModel;
    using System.Windows;

    /// <summary>
    /// Edits the key=value lines of the card's setup.cfg.
    /// </summary>
    public partial class ConfigurationWindow : Window {

        /// <summary>
        /// setup.cfg's path, or its folder ending in "\" when the card has none yet.
        /// </summary>
        public static string cfgFileName;

        public class CfgLine {
            public string Key { get; set; }

            // null for a line without "=": it is written back as it was.
            public string Value { get; set; } = "";
        }

        private ObservableCollection<CfgLine> cfgLines = new ObservableCollection<CfgLine>();

        public ConfigurationWindow() {
            InitializeComponent();
            this.cfgGrid.ItemsSource = cfgLines;
        }

        private string CfgFilePath() {
            return cfgFileName.EndsWith("setup.cfg") == true ?
                cfgFileName :
                cfgFileName.EndsWith("\\") == true ?
                cfgFileName + "setup.cfg" : cfgFileName;
        }

        // MainWindow decides cfgFileExist after creating this window, so the file is read here.
        private void Window_Loaded(object sender, RoutedEventArgs e) {
            if (MainWindow.cfgFileExist == false) return;

            foreach (string line in System.IO.File.ReadAllLines(CfgFilePath())) {
                int index = line.IndexOf('=');
                if (index < 0) {
                    cfgLines.Add(new CfgLine { Key = line, Value = null });
                }
                else {
                    cfgLines.Add(new CfgLine { Key = line.Substring(0, index), Value = line.Substring(index + 1) });
                }
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e) {
            this.cfgGrid.CommitEdit(System.Windows.Controls.DataGridEditingUnit.Row, true);

            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            foreach (CfgLine cfgLine in cfgLines) {
                if (string.IsNullOrEmpty(cfgLine.Key)) continue;
                lines.Add(cfgLine.Value == null ? cfgLine.Key : cfgLine.Key + "=" + cfgLine.Value);
            }
            System.IO.File.WriteAllLines(CfgFilePath(), lines);

            this.DialogResult = true;
        }
    }
}

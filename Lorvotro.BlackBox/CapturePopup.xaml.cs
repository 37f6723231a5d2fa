/*
 * Displays the static desPath in a window closed by OK; desPath must be set before construction,
 * as only the constructor reads it.
 */
namespace Lorvotro.BlackBox {
    using System.Windows;

    /// <summary>
    /// Tells where the capture was saved.
    /// </summary>
    public partial class CapturePopup : Window {

        public static string desPath;

        public CapturePopup() {
            InitializeComponent();
            this.tbPath.Text = desPath;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e) {
            this.Close();
        }
    }
}

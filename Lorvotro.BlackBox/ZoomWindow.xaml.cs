namespace Lorvotro.BlackBox {
    using System;
    using System.Windows;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Shows a rectangle of the player's capture zoomcap.jpg enlarged.
    /// </summary>
    public partial class ZoomWindow : Window {

        /// <summary>
        /// The capture, read from a FileStream kept as StreamSource: MainWindow disposes it before
        /// the player writes zoomcap.jpg again.
        /// </summary>
        public BitmapImage myBitmap;

        private Int32Rect zoomRect;

        public ZoomWindow(int startX, int startY, int endX, int endY, int width, int height) {
            InitializeComponent();
            this.zoomRect = new Int32Rect(startX, startY, width, height);
            SetBitmapCnt();
        }

        public void SetBitmapCnt() {
            myBitmap = new BitmapImage();
            myBitmap.BeginInit();
            myBitmap.CacheOption = BitmapCacheOption.OnLoad;
            myBitmap.StreamSource = new System.IO.FileStream("zoomcap.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read);
            myBitmap.EndInit();

            this.zoomImage.Source = new CroppedBitmap(myBitmap, zoomRect);
        }

        private void Window_Closed(object sender, EventArgs e) {
            myBitmap.StreamSource.Dispose();
            MainWindow.zoomWindowOn = false;
        }
    }
}

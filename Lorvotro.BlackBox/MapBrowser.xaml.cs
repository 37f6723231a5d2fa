namespace Lorvotro.BlackBox {
    using System;
    using System.Globalization;
    using System.Windows;
    using HD_BlackBoxSensorData;

    /// <summary>
    /// Shows the recording's GPS position of a second on an OpenStreetMap page.
    /// </summary>
    public partial class MapBrowser : Window {

        public delegate void MapBrowser_MapClosed(bool value);

        public event MapBrowser_MapClosed MapClosedEvent;

        private string mapUrl;

        public MapBrowser() {
            InitializeComponent();
        }

        public void mapInfo(HD_SensorData bbdParse, int sec) {
            if (sec < 0 || sec >= bbdParse.gpsdataList.Count) return;

            // Empty fields: no fix in that second, the map keeps the last position.
            if (string.IsNullOrEmpty(bbdParse.gpsdataList[sec].GPS_latitude) ||
                string.IsNullOrEmpty(bbdParse.gpsdataList[sec].GPS_longitude)) return;

            double latitude = ToDegrees(bbdParse.gpsdataList[sec].GPS_latitude, bbdParse.gpsdataList[sec].GPS_latitude_NS);
            double longitude = ToDegrees(bbdParse.gpsdataList[sec].GPS_longitude, bbdParse.gpsdataList[sec].GPS_longitude_EW);

            string url = string.Format(CultureInfo.InvariantCulture,
                "https://www.openstreetmap.org/?mlat={0:0.000000}&mlon={1:0.000000}&zoom=16", latitude, longitude);
            if (url == mapUrl) return;

            mapUrl = url;
            this.webBrowser.Navigate(url);
        }

        // (d)ddmm.mmmm and N/S or E/W -> decimal degrees, negative to the south and west.
        private static double ToDegrees(string ddmm, string hemisphere) {
            double value = double.Parse(ddmm, CultureInfo.InvariantCulture);
            double degrees = Math.Floor(value / 100);
            degrees += (value - degrees * 100) / 60;

            if (hemisphere == "S" || hemisphere == "W") return -degrees;
            return degrees;
        }

        private void Window_Closed(object sender, EventArgs e) {
            if (MapClosedEvent != null) MapClosedEvent(false);
        }
    }
}

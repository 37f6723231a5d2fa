/*
 * Hosts an H264Ocx player in a WPF window and reports back where playback stopped.
 * GetMouseEventInfo must run before the window loads, because Window_Loaded installs the message
 * filter and opens mediaFileName. The media-opened message then seeks, sets sound and pause, and
 * starts a 100 ms timer that tracks the position and, while the map is visible, moves it once per
 * new second. Closing stops the timer, removes the filter, reads the last position and stops the
 * player, and Window_Closed then raises SendMediaTime.
 */
namespace Lorvotro.BlackBox {
    using System;
    using System.Windows;
    using HD_BlackBoxSensorData;

    /// <summary>
    /// Plays one recording large, in its own player. A double-click on the video closes it and
    /// sends the position; the end of the file closes it and sends -1.
    /// </summary>
    public partial class MediaWindow : Window {

        public delegate void MediaWindow_SendTimeEventHandler(long time, bool paused);

        public event MediaWindow_SendTimeEventHandler SendMediaTime;

        private H264Ocx.H264OcxControl ocx;

        /// <summary>
        /// Only the control returned by GetOcxControl is listed, so the filter reacts only to
        /// messages for that control's windows.
        /// </summary>
        private GlobalMouseHandler globalClick;

        private System.Windows.Threading.DispatcherTimer timer;

        /// <summary>
        /// Fixed at construction: when true, the player is paused right after opening, and the same
        /// value is sent back on close.
        /// </summary>
        private bool mediaPause;

        private bool mediaEnded;

        private string mediaFileName;

        private int startTime;

        private int currentTime;

        private double volume;

        private MapBrowser mb;

        private bool mapVisible;

        /// <summary>
        /// Starts at -1 so the first tick always differs from it and updates the map, even at
        /// second 0.
        /// </summary>
        private int mapSec = -1;

        private HD_SensorData sensorData = new HD_SensorData();

        public MediaWindow(bool mediaPause) {
            InitializeComponent();
            this.mediaPause = mediaPause;

            ocx = new H264Ocx.H264OcxControl();
            System.Windows.Forms.Integration.WindowsFormsHost host =
                new System.Windows.Forms.Integration.WindowsFormsHost();
            host.Child = ocx;
            grid_ocx.Children.Add(host);

            globalClick = new GlobalMouseHandler();
            globalClick.controlList.Add(ocx.GetOcxControl());
            globalClick.OcxDoubleClick += new GlobalMouseHandler.OCX_DoubleClickEventHandler(globalClick_OcxDoubleClick);
            globalClick.OcxMediaOpen += new GlobalMouseHandler.OCX_MediaOpenEventHandler(globalClick_OcxMediaOpen);
            globalClick.OcxMediaEnd += new GlobalMouseHandler.OCX_MediaEndEventHandler(globalClick_OcxMediaEnd);

            timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(100);
            timer.Tick += new EventHandler(timer_Tick);
        }

        /// <summary>
        /// file from time (ms), at volume (0 = sound off); the map follows the video while it is visible.
        /// </summary>
        public void GetMouseEventInfo(string file, int time, double volume, ref MapBrowser mb, bool mapVisible) {
            this.mediaFileName = file;
            this.startTime = time;
            this.currentTime = time;
            this.volume = volume;
            this.mb = mb;
            this.mapVisible = mapVisible;

            // The sensor data is read and the close handler attached only when the map is visible
            // at start; mb_MapClosedEvent sets mapVisible to false, which stops later map updates.
            if (mapVisible) {
                sensorData.ReadData(file);
                mb.MapClosedEvent += new MapBrowser.MapBrowser_MapClosed(mb_MapClosedEvent);
            }
        }

        private void mb_MapClosedEvent(bool value) {
            mapVisible = value;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            // Installed before the file is opened so that the media-opened message reaches
            // globalClick_OcxMediaOpen; Window_Closing removes it again.
            System.Windows.Forms.Application.AddMessageFilter(globalClick);
            ocx.H264_OpenFile(mediaFileName);
        }

        private void globalClick_OcxMediaOpen(object sender, EventArgs e) {
            ocx.H264_SetPositionByTime(startTime);

            // A volume of 0 turns audio off instead of setting the level. Any other value is
            // truncated to int, so 37.9 becomes 37.
            if (volume == 0) {
                ocx.H264_SetAudioOut(0);
            }
            else {
                ocx.H264_SetAudioOut(1);
                ocx.H264_SetVolumeOut((int)volume);
            }

            if (mediaPause) {
                ocx.H264_Pause();
            }
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e) {
            int time = ocx.H264_GetPositionTime();
            // A reading of 0 or less keeps the last good position, so with a start of 5000 and a
            // read of 0, currentTime stays 5000.
            if (time > 0) currentTime = time;

            // Integer division gives whole seconds, so 12,345 ms gives second 12, and the map is
            // asked only when that second changes.
            if (mapVisible && currentTime / 1000 != mapSec) {
                mapSec = currentTime / 1000;
                mb.mapInfo(sensorData, mapSec);
            }
        }

        private void globalClick_OcxDoubleClick(object sender, EventArgs e) {
            this.Close();
        }

        private void globalClick_OcxMediaEnd(object sender, EventArgs e) {
            mediaEnded = true;
            this.Close();
        }

        // The player still exists while the window is closing; it is gone once the window is closed.
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            timer.Stop();
            System.Windows.Forms.Application.RemoveMessageFilter(globalClick);
            if (mapVisible) mb.MapClosedEvent -= new MapBrowser.MapBrowser_MapClosed(mb_MapClosedEvent);

            // Reads the position before Stop, with the same rule as the timer, so the time sent on
            // close is the last positive reading.
            int time = ocx.H264_GetPositionTime();
            if (time > 0) currentTime = time;
            ocx.H264_Stop();
        }

        private void Window_Closed(object sender, EventArgs e) {
            // MainWindow reopens the file only for a time above 0, so the very start is sent as 1 ms.
            if (SendMediaTime != null) SendMediaTime(mediaEnded ? -1 : Math.Max(currentTime, 1), mediaPause);
        }
    }
}

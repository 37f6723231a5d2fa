#pragma warning disable 1591

namespace Lorvotro.BlackBox {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Shapes;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        private static bool mapVisible = false;
        
        public static bool zoomWindowOn = false;
        
        private const int WM_DEVICECHANGE = 537;
        
        private const int DBT_DEVICEARRIVAL = 32768;
        
        private const int DBT_DEVICEREMOVECOMPLETE = 32772;
        
        private const int DBT_DEVTYP_VOLUME = 2;

        private GlobalMouseHandler globalClick;

        private File fileRead;

        private MediaWindow mw1;

        private MapBrowser mb1;

        private ZoomWindow zw;

        public H264Ocx.H264OcxControl[] m_axOcx;

        public enum BlackBox_CurrentChannel {

            ONE_CHANNEL,

            TWO_CHANNEL,
        }

        public enum BlackBox_ViewType {

            ONE_CHANNEL_VIEW,

            TWO_CHANNEL_FRONT_VIEW,

            TWO_CHANNEL_REAR_VIEW,
        }

        public struct DEV_BROADCAST_VOLUME {

            public int dbcv_size;

            public int dbcv_devicetype;

            public int dbcv_reserved;

            public int dbcv_unitmask;
        }
        
        private string capturePath;
        
        private bool nowPlaying;
        
        private bool mediaPause;
        
        private bool mediaVolumeMute;

        private bool actRestart;

        private int zoomCnt;
        
        private int currentTime;

        private int oldValueTime;

        private int gpsTime;
        
        private int captureCount;
        
        private int currentIndex;
        
        private long totalTime;

        private bool isSliderDragging;

        private bool bOpenedMediaWindow;
        
        public static bool cfgFileExist;

        private System.Windows.Threading.DispatcherTimer timer;

        private System.Windows.Threading.DispatcherTimer map_timer;

        private int ptsec;

        private bool isZoom;
        
        private bool hdMediaZoom;
                       
        private bool mouseDown;
        
        private int twoCH_zoom;
        
        private int start_X;
        
        private int start_Y;
        
        private int end_X;
        
        private int end_Y;
        
        private int zoom_Width;
        
        private int zoom_Height;

        private bool currentCH;

        private HD_BlackBoxSensorData.HD_SensorData hdParsingSensor = new HD_BlackBoxSensorData.HD_SensorData();

        private string spdType = "km";
        
        private System.Windows.Interop.HwndSourceHook g_WindowMessageHook;
        
        private string mediaFileName = "";
        
        private string media2ch = "";

        internal System.Windows.Controls.Grid titleBar;

        internal System.Windows.Controls.Button oneChannel;

        internal System.Windows.Controls.Image oneChannel_sel;

        internal System.Windows.Controls.Button twoChannel;

        internal System.Windows.Controls.Image twoChannel_sel;

        internal System.Windows.Controls.Button btnPrint;

        internal System.Windows.Controls.Button btnFolder;

        internal System.Windows.Controls.Button btnJpeg;

        internal System.Windows.Controls.Button btnConfig;

        internal System.Windows.Controls.Button btnZoom;

        internal System.Windows.Controls.Button btnZoom_sel;

        internal System.Windows.Controls.Button titleClose;

        internal System.Windows.Controls.Button titleMinimize;

        internal System.Windows.Controls.TextBlock titleVer;

        internal System.Windows.Controls.Grid timeBar;

        internal System.Windows.Controls.Image timeBar_1ch;

        internal System.Windows.Controls.Image timeBar_2ch;

        internal System.Windows.Controls.TextBlock FrontFileName;

        internal System.Windows.Controls.TextBlock RearFileName;

        internal System.Windows.Controls.Grid media_play;

        internal System.Windows.Controls.Grid grid_ocx_1ch;

        internal System.Windows.Shapes.Rectangle rctOneCH;

        internal System.Windows.Controls.Grid grid_ocx_2ch_front;

        internal System.Windows.Shapes.Rectangle rctTwoCH;

        internal System.Windows.Controls.Grid grid_ocx_2ch_rear;

        internal System.Windows.Controls.Grid media_control;

        internal System.Windows.Controls.Button btnStop;

        internal System.Windows.Controls.Button btnPreviousFile;

        internal System.Windows.Controls.Button btnPlay;

        internal System.Windows.Controls.Button btnPause;

        internal System.Windows.Controls.Button btnNext;

        internal System.Windows.Controls.Button btnNextFile;

        internal System.Windows.Controls.TextBlock tbCurrentTime;

        internal System.Windows.Controls.TextBlock tbTotalTime;

        internal System.Windows.Controls.Grid gridVolume;

        internal System.Windows.Controls.Slider volumeSlider;

        internal System.Windows.Controls.Button btnVolume;

        internal System.Windows.Controls.Button btnVolume_mute;

        internal System.Windows.Controls.Grid gridSlider;

        internal System.Windows.Controls.Slider mediaSlider;

        internal polyGraph.GraphControl pg1;

        internal GPSInfo.GPSWindow gps1;

        internal System.Windows.Controls.Grid mapViewer;

        internal Lorvotro.MAP_LIST_DLL.UserControl1 FileList;

        private bool _contentLoaded;

        public BlackBox_CurrentChannel GetCurrentChannel(bool ch) {
            if (ch) {
                return BlackBox_CurrentChannel.TWO_CHANNEL;
            }
            return BlackBox_CurrentChannel.ONE_CHANNEL;
        }
        
        /// <summary>
        /// MainWindow
        /// </summary>
        public MainWindow() {
            this.InitializeComponent();
            this.Loaded += new System.Windows.RoutedEventHandler(this.MainWindow_Loaded);
           
            timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(100);
            timer.Tick += new EventHandler(timer_Tick);

            Ocx_Visibility(currentCH);

            map_timer = new System.Windows.Threading.DispatcherTimer();
            map_timer.Interval = TimeSpan.FromMilliseconds(10);
            map_timer.Tick += new EventHandler(map_timer_Tick);
        }

        private void map_timer_Tick(object sender, EventArgs e) {
            gps1.dataInfo(hdParsingSensor, ptsec, spdType);
            mb1.mapInfo(hdParsingSensor, ptsec);
            map_timer.Stop();
        }        

        private void MainWindow_Loaded(object sender, RoutedEventArgs e) {
           
            this.bOpenedMediaWindow = false;
            m_axOcx = new H264Ocx.H264OcxControl[3];            

            m_axOcx[0] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_1ch);
            m_axOcx[1] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_2ch_front);
            m_axOcx[2] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_2ch_rear);
           
            fileRead = new File();
            captureCount = fileRead.LoadFileToCount(ref capturePath);
            this.volumeSlider.Value = 100;

            globalClick = new GlobalMouseHandler();

            System.Windows.Forms.Application.AddMessageFilter(globalClick);
            globalClick.controlList.Add(m_axOcx[0].GetOcxControl());           
            globalClick.controlList.Add(m_axOcx[1].GetOcxControl());
            globalClick.controlList.Add(m_axOcx[2].GetOcxControl());          

            globalClick.OcxLeftMouseDown += new GlobalMouseHandler.OCX_LeftMouseDownEventHandler(this.H264Control_MouseDown2);
            globalClick.OcxLeftMouseUp += new GlobalMouseHandler.OCX_LeftMouseUpEventHandler(this.H264Control_MouseUp2);            
            globalClick.OcxDoubleClick += new GlobalMouseHandler.OCX_DoubleClickEventHandler(globalClick_OcxDoubleClick);
            globalClick.OcxMediaOpen += new GlobalMouseHandler.OCX_MediaOpenEventHandler(globalClick_OcxMediaOpen);
            globalClick.OcxMediaEnd += new GlobalMouseHandler.OCX_MediaEndEventHandler(globalClick_OcxMediaEnd);

            FileList.FilelistDoubleClick += new Lorvotro.MAP_LIST_DLL.UserControl1.Control_FileListEventHandler(FileList_FilelistDoubleClick);
            FileList.IndexSend += new Lorvotro.MAP_LIST_DLL.UserControl1.Control_IndexSendEventHandler(FileList_IndexSend);
            FileList.SendConfigFileName += new Lorvotro.MAP_LIST_DLL.UserControl1.Control_SendConfigFileNameEventHandler(FileList_SendConfigFileName);
            FileList.MapButtonClick += new Lorvotro.MAP_LIST_DLL.UserControl1.Control_MapButtonClick(FileList_MapButtonClick);
            gps1.spd_MouseLeftButtonDown += new GPSInfo.GPSWindow.Control_SPDButtonClick(gps1_spd_MouseLeftButtonDown);

            System.Windows.Interop.WindowInteropHelper helper = new System.Windows.Interop.WindowInteropHelper(this);

            System.Windows.Interop.HwndSource hwndSource = System.Windows.Interop.HwndSource.FromHwnd(helper.Handle);
            hwndSource.AddHook(HwndSourceHookHandler);
        }

        private void gps1_spd_MouseLeftButtonDown() {
            if (spdType.Equals("km")) {
                spdType = "mph";
            }
            else {
                spdType = "km";
            }
        }

        private System.IntPtr HwndSourceHookHandler(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled) {
            if ((WM_DEVICECHANGE == msg) && (wParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)) {
                int devType = System.Runtime.InteropServices.Marshal.ReadInt32(lParam, 4);
                if (devType == DBT_DEVTYP_VOLUME) {
                    DEV_BROADCAST_VOLUME bv = (DEV_BROADCAST_VOLUME)System.Runtime.InteropServices.Marshal.PtrToStructure(lParam, typeof(DEV_BROADCAST_VOLUME));
                    if (FileList.CheckDevice(bv.dbcv_unitmask) == true) {
                        this.CloseAllMedia();
                    }
                }
            }

            return System.IntPtr.Zero;
        }

        private void CloseAllMedia() {
            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                if (nowPlaying) {
                    m_axOcx[0].H264_Stop();
                    nowPlaying = false;
                }
                InitialValue();
                ResetCameraAll();
                FileList.cfgFileExist = 0;
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                if (nowPlaying) {
                    m_axOcx[1].H264_Stop();
                    m_axOcx[2].H264_Stop();
                    nowPlaying = false;
                }
                InitialValue();
                ResetCameraAll();
                FileList.cfgFileExist = 0;
            }
        }

        private void mb1_MapClosedEvent(bool value) {
            mapVisible = value;
        }

        private void FileList_MapButtonClick() {

            bool bNetworkState = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();

            if ( bNetworkState ) {
                if (mapVisible) {
                    mb1.Focus();
                }
                else {
                    mb1 = new MapBrowser();
                    mb1.MapClosedEvent += new MapBrowser.MapBrowser_MapClosed(mb1_MapClosedEvent);
                    mapVisible = true;

                    if (hdParsingSensor.gpsdataList.Count > 0) {
                        map_timer.Start();
                    }

                    mb1.Show();
                }
            }
            else {
                System.Windows.Forms.MessageBox.Show("Internet connection failed", "",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
            }         
        }       

        private void FileList_SendConfigFileName(string strFileName) {
            ConfigurationWindow.cfgFileName = strFileName;
        }
        private void FileList_IndexSend(int index) {
            currentIndex = index;
        }

        public int GetResolutionRatioHeight(int width, int t_width) {
            int retValue = 0;
            if (width == 1280) {              
                retValue = t_width / 16 * 9;
            }
            else if (width == 720) {
                
                retValue = t_width / 9 * 6;
            }
            else if (width == 640) {
                retValue = t_width / 4 * 3;
            }
            return retValue;
        }
        public int GetResolutionRatioWidth(int Width, int Height) {
            int retValue = 0;
            if (Width == 1280) {
                retValue = Height / 9 * 16;
            }
            else if (Width == 720) {
                retValue = Height / 6 * 9;
            }
            else if (Width == 640) {
                retValue = Height / 3 * 4;
            }
            return retValue;
        }

        private void checkVideoSize
            (ref int width_, ref int height_,BlackBox_ViewType channelType)
        {
            if (channelType < BlackBox_ViewType.ONE_CHANNEL_VIEW ||
                   channelType > BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW) return;

       
            m_axOcx[(int)channelType].H264_GetVideoSize(
                                  ref width_,ref height_);
           
            if (height_ != 0 && width_ != 0)
            {         
                return;
            }

            if (height_ == 0 || width_ == 0)
            {
                for (int cnt = 0; true; ++cnt)
                {
                    m_axOcx[(int)channelType].H264_GetVideoSize(
                                   ref width_, ref height_);

                    if (height_ != 0 && width_ != 0)
                    {
                        
                        break;
                    }
                    if (cnt > 5)
                    {
                        height_ = 480;
                        width_ = 1280;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
        
        private void FileList_FilelistDoubleClick(System.Windows.Controls.ListView sender, int listViewNum) {

            currentIndex = sender.SelectedIndex;
            string strTemp = "";

            if (currentIndex == -1) return;

            int height = 0;
            int width = 0;

            switch (listViewNum) {
                
                case 0:
                    strTemp = FileList.fileListNormal[currentIndex].currentPath +
                                    FileList.fileListNormal[currentIndex].frontfileName;

                    if (FileList.fileListNormal[currentIndex].rearfileName == null) {
                        media2ch = null;
                    }
                    else{
                        media2ch = FileList.fileListNormal[currentIndex].currentPath +
                            FileList.fileListNormal[currentIndex].rearfileName;
                    }

                    break;

                case 1:
                    strTemp = FileList.fileListMotion[currentIndex].currentPath +
                                    FileList.fileListMotion[currentIndex].frontfileName;

                    if (FileList.fileListMotion[currentIndex].rearfileName == null) {
                        media2ch = null;
                    }
                    else{
                        media2ch = FileList.fileListMotion[currentIndex].currentPath +
                            FileList.fileListMotion[currentIndex].rearfileName;
                    }
                    
                    break;

                case 2:

                    strTemp = FileList.fileListEvent[currentIndex].currentPath +
                                    FileList.fileListEvent[currentIndex].frontfileName;

                    if (FileList.fileListEvent[currentIndex].rearfileName == null) {
                        media2ch = null;
                    }
                    else{
                        media2ch = FileList.fileListEvent[currentIndex].currentPath +
                            FileList.fileListEvent[currentIndex].rearfileName;
                    }

                    break;
            }

            int width_1ch = 0;
            int height_1ch = 0;
          
            if (nowPlaying == false) {
                mediaFileName = strTemp;
                FileList.playing_filename = strTemp;
                BBD_Parsing(strTemp);
                if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                    m_axOcx[0].H264_OpenFile(mediaFileName);
                    checkVideoSize(
                           ref width_1ch, ref height_1ch, BlackBox_ViewType.ONE_CHANNEL_VIEW);

                    if (width_1ch > 800) {
                        grid_ocx_1ch.Width = 800;
                        grid_ocx_1ch.Height = GetResolutionRatioHeight(width_1ch, (int)grid_ocx_1ch.Width);                  
                    }else if (height_1ch > 450)
                    {
                        grid_ocx_1ch.Height = 450;                        
                        grid_ocx_1ch.Width = GetResolutionRatioWidth(width_1ch, (int)grid_ocx_1ch.Height);
                    }else
                    {
                        grid_ocx_1ch.Width = width_1ch;
                        grid_ocx_1ch.Height = height_1ch;                       
                    }
                    SetDisplayFileName(mediaFileName, null);
                }
                else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                    if (media2ch == null) {
                        m_axOcx[1].H264_OpenFile(mediaFileName);
                        checkVideoSize(
                               ref width, ref height, BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);

                        if (width > 398)
                        {
                            grid_ocx_2ch_front.Width = 398;
                            grid_ocx_2ch_front.Height=GetResolutionRatioHeight(
                                                       width, (int)grid_ocx_2ch_front.Width);
                        }
                        else if (height > 216)
                        {
                            grid_ocx_2ch_front.Height = 216;
                            grid_ocx_2ch_front.Width = GetResolutionRatioWidth(
                                                       width, (int)grid_ocx_2ch_front.Height);
                        }else
                        {
                            grid_ocx_2ch_front.Width = width;
                            grid_ocx_2ch_front.Height = height;
                        }
                        SetDisplayFileName(mediaFileName, null);
                    }
                    else {
                        m_axOcx[1].H264_OpenFile(mediaFileName);
                        checkVideoSize(
                           ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);
                       
                        if (width > 398)
                        {
                            grid_ocx_2ch_front.Width = 398;
                            grid_ocx_2ch_front.Height = GetResolutionRatioHeight(
                                                      width, (int)grid_ocx_2ch_front.Width);
                        }else if (height > 216)
                        {
                            grid_ocx_2ch_front.Height = 216;
                            grid_ocx_2ch_front.Width = GetResolutionRatioWidth(
                                                       width, (int)grid_ocx_2ch_front.Height);
                        }else
                        {
                            grid_ocx_2ch_front.Width = width;
                            grid_ocx_2ch_front.Height = height;
                        }

                        m_axOcx[2].H264_OpenFile(media2ch);
                        checkVideoSize(
                            ref width, ref height, BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW);

                        if (width > 398)
                        {
                            grid_ocx_2ch_rear.Width = 398;
                            grid_ocx_2ch_rear.Height = GetResolutionRatioHeight(
                                                       width, (int)grid_ocx_2ch_rear.Width);
                        }else if (height > 216)
                        {
                            grid_ocx_2ch_rear.Height = 216;
                            grid_ocx_2ch_rear.Width = GetResolutionRatioWidth(
                                                       width, (int)grid_ocx_2ch_rear.Height);
                        }else
                        {
                            grid_ocx_2ch_rear.Width = width;
                            grid_ocx_2ch_rear.Height = height;
                        }

                        SetDisplayFileName(mediaFileName, media2ch);
                    }
                }
            }
            else {                
                if (mediaFileName != strTemp) {
                    mediaFileName = strTemp;
                    FileList.playing_filename = strTemp;
                    if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                        m_axOcx[0].H264_Stop();
                        ResetCameraAll();
                        InitialValue();
                        BBD_Parsing(strTemp);
                        m_axOcx[0].H264_OpenFile(mediaFileName);

                        checkVideoSize(
                            ref width_1ch, ref height_1ch, BlackBox_ViewType.ONE_CHANNEL_VIEW);
                        if (width_1ch > 800)
                        {
                            grid_ocx_1ch.Width = 800;
                            grid_ocx_1ch.Height = GetResolutionRatioHeight(width_1ch, (int)grid_ocx_1ch.Width);
                        }else if (height_1ch > 450)
                        {
                            grid_ocx_1ch.Height = 450;
                            grid_ocx_1ch.Width = GetResolutionRatioWidth(width_1ch, (int)grid_ocx_1ch.Height);
                        }else
                        {
                            grid_ocx_1ch.Width = width_1ch;
                            grid_ocx_1ch.Height = height_1ch;
                        }

                        SetDisplayFileName(mediaFileName, null);
                    }
                    else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                        m_axOcx[1].H264_Stop();
                        m_axOcx[2].H264_Stop();
                        ResetCameraAll();
                        InitialValue();
                        BBD_Parsing(strTemp);
                        if (media2ch == null) {
                            m_axOcx[1].H264_OpenFile(mediaFileName);
                            checkVideoSize(
                              ref width, ref height, BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);
                            if (width > 398)
                            {
                                grid_ocx_2ch_front.Width = 398;
                                grid_ocx_2ch_front.Height = GetResolutionRatioHeight(
                                                          width, (int)grid_ocx_2ch_front.Width);
                            }else if (height > 216)
                            {
                                grid_ocx_2ch_front.Height = 216;
                                grid_ocx_2ch_front.Width = GetResolutionRatioWidth(
                                                           width, (int)grid_ocx_2ch_front.Height);
                            }else
                            {
                                grid_ocx_2ch_front.Width = width;
                                grid_ocx_2ch_front.Height = height;
                            }

                            SetDisplayFileName(mediaFileName, null);
                        }
                        else {
                            m_axOcx[1].H264_OpenFile(mediaFileName);
                            checkVideoSize(
                               ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);
                          
                            if (width > 398)
                            {
                                grid_ocx_2ch_front.Width = 398;
                                grid_ocx_2ch_front.Height = GetResolutionRatioHeight(
                                                          width, (int)grid_ocx_2ch_front.Width);
                            }else if (height > 216)
                            {
                                grid_ocx_2ch_front.Height = 216;
                                grid_ocx_2ch_front.Width = GetResolutionRatioWidth(
                                                           width, (int)grid_ocx_2ch_front.Height);
                            }else
                            {
                                grid_ocx_2ch_front.Width = width;
                                grid_ocx_2ch_front.Height = height;
                            }

                            m_axOcx[2].H264_OpenFile(media2ch);
                            checkVideoSize(
                              ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW);
                            
                            if (width > 398)
                            {
                                grid_ocx_2ch_rear.Width = 398;
                                grid_ocx_2ch_rear.Height = GetResolutionRatioHeight(
                                                           width, (int)grid_ocx_2ch_rear.Width);
                            }else if (height > 216)
                            {
                                grid_ocx_2ch_rear.Height = 216;
                                grid_ocx_2ch_rear.Width = GetResolutionRatioWidth(
                                                            width, (int)grid_ocx_2ch_rear.Height);
                            }else
                            {
                                grid_ocx_2ch_rear.Width = width;
                                grid_ocx_2ch_rear.Height = height;
                            }

                            SetDisplayFileName(mediaFileName, media2ch);
                        }
                    }
                }
                else {
                    if (mediaSlider.Value > 0) System.Windows.MessageBox.Show("File on replaying");
                }
            }
        }
        public void InitialValue() {
            this.timer.Stop();
            this.tbCurrentTime.Text = "00:00 /";
            this.tbTotalTime.Text = "00:00";
            this.mediaSlider.Value = 0;
            
            FileList.nowPlaying = false;
            this.isZoom = false;
            this.mediaPause = false;
            this.twoCH_zoom = 0;

            this.btnPause.Visibility = System.Windows.Visibility.Hidden;
            this.btnPlay.Visibility = System.Windows.Visibility.Visible;

            this.btnZoom.Visibility = System.Windows.Visibility.Visible;
            this.btnZoom_sel.Visibility = System.Windows.Visibility.Hidden;

            hdParsingSensor = new HD_BlackBoxSensorData.HD_SensorData();
            gps1.ResetData();
            this.pg1.ResetDrawGraph();
        }
        private void timer_Tick(object sender, EventArgs e) {
            int m, s;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                currentTime = m_axOcx[0].H264_GetPositionTime();
                if (currentTime > 0)
                {
                    oldValueTime = currentTime;
                }
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                currentTime = m_axOcx[1].H264_GetPositionTime();
                if (currentTime > 0)
                {
                    oldValueTime = currentTime;
                }
            }

            if (currentTime < 0)
            {
                currentTime = oldValueTime;
            }
            else this.mediaSlider.Value = currentTime;        

            m = currentTime / 60000;
            s = (currentTime - m * 60000) / 1000;
            ptsec = currentTime / 1000;
            this.tbCurrentTime.Text = string.Format("{0:00}:{1:00} /", m, s);
            gps1.dataInfo(hdParsingSensor, ptsec, spdType);
            if (MainWindow.mapVisible == true && mediaPause == false && ptsec - gpsTime >= 1) {
                mb1.mapInfo(hdParsingSensor, ptsec);
            }
            gpsTime = ptsec;

            this.pg1.PositionLine(this.mediaSlider.Value / this.mediaSlider.Maximum * this.pg1.canvas_Width);
        }

        private void mediaSlider_DragStarted(object sender, DragStartedEventArgs e) {
            isSliderDragging = true;
        }

        private void mediaSlider_ValueChanged
            (object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (isSliderDragging) {
                if (this.mediaSlider.Value < this.mediaSlider.Maximum - 300) {
                    if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                        m_axOcx[0].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Value));
                    }
                    else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                        m_axOcx[1].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Value));
                        m_axOcx[2].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Value));
                    }
                }

                gps1.dataInfo(hdParsingSensor, ptsec, spdType);
                if (MainWindow.mapVisible == true && mediaPause == true) {
                    mb1.mapInfo(hdParsingSensor, ptsec);
                }
            }
        }

        private void mediaSlider_DragCompleted(object sender, DragCompletedEventArgs e) {
            if (this.mediaSlider.Value > this.mediaSlider.Maximum - 300) {
                if (this.mediaPause) {
                    if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                        this.m_axOcx[0].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Maximum));
                    }
                    else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                        this.m_axOcx[1].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Maximum));
                        this.m_axOcx[2].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Maximum));
                    }
                }
                else {
                    if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL)
                        this.m_axOcx[0].H264_Stop();
                    else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL)
                    {
                        this.m_axOcx[1].H264_Stop();
                        this.m_axOcx[2].H264_Stop();
                    }                    

                    this.AutoPlayNextFile();
                }
                this.isSliderDragging = false;
            }
            else {
                if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                    this.m_axOcx[0].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Value));
                }
                else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                    this.m_axOcx[1].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Value));
                    this.m_axOcx[2].H264_SetPositionByTime((int)Math.Floor(this.mediaSlider.Value));
                }
                this.isSliderDragging = false;
            }
        }

        private Ax addAxObject<Ax>(Grid container) where Ax : System.Windows.Forms.Control, new() {
            Ax control = new Ax();
            System.Windows.Forms.Integration.WindowsFormsHost host =
                new System.Windows.Forms.Integration.WindowsFormsHost();
            host.Child = control;
            container.Children.Add(host);

            return control;
        }

        private void ResetCameraAll() {
            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                this.grid_ocx_1ch.Children.Clear();
                globalClick.controlList.Remove(m_axOcx[0].GetOcxControl());
                m_axOcx[0].Dispose();

                m_axOcx[0] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_1ch);

                globalClick.controlList.Add(m_axOcx[0].GetOcxControl());                
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                this.grid_ocx_2ch_front.Children.Clear();
                this.grid_ocx_2ch_rear.Children.Clear();
                globalClick.controlList.Remove(m_axOcx[1].GetOcxControl());
                globalClick.controlList.Remove(m_axOcx[2].GetOcxControl());
                m_axOcx[1].Dispose();
                m_axOcx[2].Dispose();

                m_axOcx[1] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_2ch_front);
                m_axOcx[2] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_2ch_rear);

                globalClick.controlList.Add(m_axOcx[1].GetOcxControl());
                globalClick.controlList.Add(m_axOcx[2].GetOcxControl());                
            }
        }
        private void ResetRearCamera()
        {            
                this.grid_ocx_2ch_rear.Children.Clear();                
                globalClick.controlList.Remove(m_axOcx[2].GetOcxControl());
                m_axOcx[2].Dispose();
                m_axOcx[2] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_2ch_rear);
                globalClick.controlList.Add(m_axOcx[2].GetOcxControl());
        }
        
        private void H264Control_MouseDown2(object sender,System.Windows.Forms.MouseEventArgs e) {
            Zoom_MouseDown(sender, e.X, e.Y);
        }
        
        private void Zoom_MouseDown(object sender, int X, int Y) {            
            if (nowPlaying == true && mediaPause == true) {
                if (isZoom == false) return;

                int height = 0;
                int width = 0;
               
                if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                    if (sender != m_axOcx[0].GetOcxControl()) return;

                    m_axOcx[0].H264_GetVideoSize(ref width,ref height);

                    switch (width)
                    {
                        case 640:
                            if (X < 100) return;
                            if (X > 700) return;

                            start_X = X - 100;
                            start_Y = Y;
                            break;

                        case 720:
                            if (X < 60) return;
                            if (X > 735) return;

                            start_X = X - 60;
                            start_Y = Y;
                            break;

                        case 1280:                                

                            start_X = X;
                            start_Y = Y;
                            break;

                        default:
                            System.Windows.MessageBox.Show
                                ("Zoom function support only VGA(640*480), D1(720*480), HD(1280*720).");
                            return;
                    }
                }
                else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {

                    if (sender == m_axOcx[1].GetOcxControl()) {
                        m_axOcx[1].H264_GetVideoSize(ref width,ref height);
                    }
                    else if (sender == m_axOcx[2].GetOcxControl()) {
                        m_axOcx[2].H264_GetVideoSize(ref width,ref height);
                    }
                    else 
                    {
                        return;
                    }

                    switch (width)
                    {
                        case 640:
                            start_X = X;
                            start_Y = Y;
                            break;

                        case 720:
                            start_X = X;

                            if (Y < 15) return;
                            if (Y > 280) return;
                            start_Y = Y - 15;
                            break;

                        case 1280:
                            start_X = X;

                            if (Y < 38) return;
                            if (Y > 262) return;
                            start_Y = Y - 38;

                            break;

                        default:
                            return;
                    }
                }
                mouseDown = true;
            }
        }

        private void Zoom_MouseDown_Old_Version(int X, int Y) {
            if (nowPlaying == true && mediaPause == true) {
                if (isZoom == false) return;

                string[] checkArray;
                string tempCheck;
                int position;

                checkArray = this.mediaFileName.Split('.');
                position = checkArray[checkArray.Length - 2].Length;
                tempCheck = checkArray[checkArray.Length - 2].Remove(0, position - 1);

                if (tempCheck == "I" || tempCheck == "i" ||
                    tempCheck == "P" || tempCheck == "p" ||
                    tempCheck == "E" || tempCheck == "e"
                    )
                    hdMediaZoom = true;

                if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                    if (hdMediaZoom == true) {
                        start_X = X;
                        start_Y = Y;
                    }
                    else {
                        if (X < 100) return;
                        if (X > 700) return;

                        start_X = X - 100;
                        start_Y = Y;
                    }
                }
                else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                    if (hdMediaZoom == true) {
                        start_X = X;
                        if (Y < 38) return;
                        if (Y > 262) return;
                        start_Y = Y - 38;
                    }
                    else {
                        start_X = X;
                        start_Y = Y;
                    }
                }
                mouseDown = true;
            }
        }

        private void H264Control_MouseUp2(object sender, System.Windows.Forms.MouseEventArgs e) {

            Zoom_MouseUp(sender, e.X, e.Y);
        }

        private void Zoom_MouseUp(object sender, int X, int Y)  {            
            if (this.nowPlaying == true && this.mediaPause == true) {
                
                if (this.isZoom == false || mouseDown == false) return;
                if (zoomWindowOn == true) return;

                int height = 0;
                int width = 0;

                int _width = 0;
                int _height = 0;

                if (this.GetCurrentChannel(this.currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL)
                {
                        if (sender != this.m_axOcx[0].GetOcxControl()) return;

                        this.m_axOcx[0].H264_Capture("zoomcap.jpg");

                        this.m_axOcx[0].H264_GetVideoSize(
                            ref width, ref height);

                        _width = 0;
                        _height = 0;

                        switch (width) {
                            case 640:
                                _width = 600;
                                _height = 450;

                                this.end_X = X - 100;
                                this.end_Y = Y;

                                break;

                            case 720:
                                _width = 700;
                                _height = 450;

                                this.end_X = X - 60;
                                this.end_Y = Y;
                                

                                break;

                            case 1280:
                            {
                                _width = 800;
                                _height = 450;

                                this.end_X = X;
                                this.end_Y = Y;

                                break;
                            }

                            default:
                                return;
                        }

                        this.start_X = (this.start_X * width) / _width;
                        this.start_Y = (this.start_Y * height) / _height;

                        this.end_X = (this.end_X * width) / _width;
                        this.end_Y = (this.end_Y * height) / _height;
                        

                        this.zoom_Width = this.end_X - this.start_X;
                        this.zoom_Height = this.end_Y - this.start_Y;

                        if (start_X + zoom_Width > width)
                        {
                            zoom_Width = width - start_X - 2;
                        }

                        if(start_Y+zoom_Height>height)
                        {
                            zoom_Height = height-start_Y-2;
                        }
                        if (zoom_Width < 0 || zoom_Height < 0)
                        {
                            System.Windows.MessageBox.Show(
                                "Zoom-in Error. Please drag an Image from top left to bottom right.");
                            return;
                        }

                        this.zw = new ZoomWindow(
                                        this.start_X, this.start_Y,
                                        this.end_X, this.end_Y,
                                        this.zoom_Width, this.zoom_Height);

                        zw.Owner = this;
                        zoomWindowOn = true;
                        zw.Show();
                }
                else if (this.GetCurrentChannel(this.currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL)
                {                       
                        if (sender == this.m_axOcx[1].GetOcxControl()) {
                            this.m_axOcx[1].H264_Capture("zoomcap.jpg");
                            this.m_axOcx[1].H264_GetVideoSize(
                                 ref width,ref height);
                            twoCH_zoom = 1;
                        }
                        else if (sender == this.m_axOcx[2].GetOcxControl()) {
                            this.m_axOcx[2].H264_Capture("zoomcap.jpg");
                            this.m_axOcx[2].H264_GetVideoSize(
                                 ref width,ref height);
                            twoCH_zoom = 2;
                        }
                        else 
                        {
                            return;
                        }

                        _width = 0;
                        _height = 0;

                        switch (width) {
                            case 640:

                                _width = 398;
                                _height = 298;

                                this.end_X = X;
                                this.end_Y = Y;

                                break;

                            case 720:

                                _width = 398;
                                _height = 266;

                                this.end_X = X;
                                this.end_Y = Y - 15;
                                

                                break;

                            case 1280:

                                _width = 398;
                                _height = 224;

                                this.end_X = X;
                                this.end_Y = Y - 38;
                                

                                break;
                           
                            default:
                                return;
                        }

                        this.start_X = (this.start_X * width) / _width;
                        this.start_Y = (this.start_Y * height) / _height;

                        this.end_X = (this.end_X * width) / _width;
                        this.end_Y = (this.end_Y * height) / _height;

                        this.zoom_Width = this.end_X - this.start_X;
                        this.zoom_Height = this.end_Y - this.start_Y;

                        if (start_X + zoom_Width > width)
                        {
                            zoom_Width = width - start_X - 2;
                        }

                        if (start_Y + zoom_Height > height)
                        {
                            zoom_Height = height - start_Y - 2;
                        }
                        if (zoom_Width < 0 || zoom_Height < 0)
                        {
                            System.Windows.MessageBox.Show(
                                "Zoom-in Error. Please drag an Image from top left to bottom right.");
                            return;
                        }

                        this.zw = new ZoomWindow(
                                        this.start_X, this.start_Y,
                                        this.end_X, this.end_Y,
                                        this.zoom_Width, this.zoom_Height);

                        zw.Owner = this;
                        zoomWindowOn = true;
                        zw.Show();
                   
                }

                this.zoomCnt++;
                this.mouseDown = false;
            }
        }

        private void Zoom_MouseUp_Old_Version(object sender, int X, int Y) {
            if (this.nowPlaying == true && this.mediaPause == true) {
                if (this.isZoom == false || mouseDown == false) return;
                if (zoomWindowOn == true) return;

                if (this.GetCurrentChannel(this.currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                    this.m_axOcx[0].H264_Capture("zoomcap.jpg");

                    int height = 0;
                    int width = 0;

                    this.m_axOcx[0].H264_GetVideoSize(ref width,ref height);

                    int _width = 0;
                    int _height = 0;

                    switch (width)
                    {
                        case 640:
                            _width = 600;
                            _height = 450;

                            this.end_X = X-100;
                            this.end_Y = Y;
                            break;

                        case 720:
                            _width = 600;
                            _height = 450;

                            this.end_X = X-100;
                            this.end_Y = Y;
                            break;

                        case 1280:
                            _width = 800;
                            _height = 450;

                            this.end_X = X;
                            this.end_Y = Y;
                            break;

                        default:
                            System.Windows.MessageBox.Show
                                ("Zoom function support only VGA(640*480), D1(720*480), HD(1280*720).");
                            return;
                    }

                    this.start_X = (this.start_X * width) / _width;
                    this.start_Y = (this.start_Y * height) / _height;

                    this.end_X = (this.end_X * width) / _width;
                    this.end_Y = (this.end_Y * height) / _height;

                    this.zoom_Width = this.end_X - this.start_X;
                    this.zoom_Height = this.end_Y - this.start_Y;

                    if (start_X + zoom_Width > width)
                    {
                        zoom_Width = width - start_X - 2;
                    }

                    if (start_Y + zoom_Height > height)
                    {
                        zoom_Height = height - start_Y - 2;
                    }

                    if (zoom_Width < 0 || zoom_Height < 0)
                    {
                        System.Windows.MessageBox.Show(
                            "Zoom-in Error. Please drag an Image from top left to bottom right.");
                        return;
                    }

                    this.zw = new ZoomWindow(
                                    this.start_X, this.start_Y,
                                    this.end_X, this.end_Y,
                                    this.zoom_Width, this.zoom_Height);                    
                    zw.Owner = this;
                    zoomWindowOn = true;
                    zw.Show();
                }
                else if (this.GetCurrentChannel(this.currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                    if (sender == this.m_axOcx[1].GetOcxControl()) {
                        this.m_axOcx[1].H264_Capture("zoomcap.jpg");
                        twoCH_zoom = 1;
                    }
                    else if (sender == this.m_axOcx[2].GetOcxControl()) {
                        this.m_axOcx[2].H264_Capture("zoomcap.jpg");
                        twoCH_zoom = 2;
                    }

                    if (hdMediaZoom == true) {
                        this.end_X = X;
                        this.end_Y = Y-38;


                        this.start_X = (this.start_X * 1280) / 398;
                        this.start_Y = (this.start_Y * 720) / 224;
                        this.end_X = (this.end_X * 1280) / 398;
                        this.end_Y = (this.end_Y * 720) / 224;

                        this.zoom_Width = this.end_X - this.start_X;
                        this.zoom_Height = this.end_Y - this.start_Y;

                        hdMediaZoom = false;
                    }
                    else {
                        this.end_X = X;
                        this.end_Y = Y;

                        this.start_X = (this.start_X * 640) / 398;
                        this.start_Y = (this.start_Y * 480) / 298;
                        this.end_X = (this.end_X * 640) / 398;
                        this.end_Y = (this.end_Y * 480) / 298;

                        this.zoom_Width = this.end_X - this.start_X;
                        this.zoom_Height = this.end_Y - this.start_Y;
                    }

                    if (zoom_Width < 0 || zoom_Height < 0)
                    {
                        System.Windows.MessageBox.Show(
                            "Zoom-in Error. Please drag an Image from top left to bottom right.");
                        return;
                    }

                    this.zw = new ZoomWindow(
                                    this.start_X, this.start_Y,
                                    this.end_X, this.end_Y,
                                    this.zoom_Width, this.zoom_Height);
                    zw.Owner = this;                   
                    zoomWindowOn = true;
                    zw.Show();
                }

                this.zoomCnt++;
                this.mouseDown = false;
            }
        }


        private void globalClick_OcxDoubleClick(object sender,EventArgs e) {            
            int channel = 0;

            if (sender == m_axOcx[0].GetOcxControl()) {
                channel = 0;
            }
            else if (sender == m_axOcx[1].GetOcxControl()) {
                channel = 1;
            }
            else if (sender == m_axOcx[2].GetOcxControl()) {
                channel = 2;
            }

            if (this.bOpenedMediaWindow == false) {
                if(channel == 2 && media2ch == null){
                    return;
                }
                this.bOpenedMediaWindow = true; 
            }
            else {                
               return;
            }

            this.mw1 = new MediaWindow(this.mediaPause);
            
            this.mw1.SendMediaTime += new MediaWindow.MediaWindow_SendTimeEventHandler(mw1_SendMediaTime);

            if (channel == 0) {
                if (nowPlaying == false) {
                    this.bOpenedMediaWindow = false;
                    return;
                }
                else {
                    this.IsHitTestVisible = false;
                }

                m_axOcx[0].H264_Stop();
                InitialValue();
                
                switch (FileList.SelectedTabItem()) {
                    case 0:
                        this.mw1.GetMouseEventInfo(
                                FileList.fileListNormal[this.currentIndex].currentPath +
                                FileList.fileListNormal[this.currentIndex].frontfileName,
                        this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                        break;

                    case 1:
                        this.mw1.GetMouseEventInfo(
                                FileList.fileListMotion[this.currentIndex].currentPath +
                                FileList.fileListMotion[this.currentIndex].frontfileName,
                        this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                        break;

                    case 2:
                        this.mw1.GetMouseEventInfo(
                                FileList.fileListEvent[this.currentIndex].currentPath +
                                FileList.fileListEvent[this.currentIndex].frontfileName,
                        this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                        break;
                }

                this.mw1.Owner = this;
                this.mw1.Show();
            }
            else if (channel == 1) {
                if (nowPlaying == false) {
                    this.bOpenedMediaWindow = false;
                    return;
                }
                else {
                    this.IsHitTestVisible = false;
                }

                m_axOcx[1].H264_Stop();
                m_axOcx[2].H264_Stop();
                InitialValue();
                switch (FileList.SelectedTabItem()) {
                    case 0:
                        this.mw1.GetMouseEventInfo(
                                FileList.fileListNormal[this.currentIndex].currentPath +
                                FileList.fileListNormal[this.currentIndex].frontfileName,
                        this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                        break;

                    case 1:
                        this.mw1.GetMouseEventInfo(
                                FileList.fileListMotion[this.currentIndex].currentPath +
                                FileList.fileListMotion[this.currentIndex].frontfileName,
                        this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                        break;

                    case 2:
                        this.mw1.GetMouseEventInfo(
                                FileList.fileListEvent[this.currentIndex].currentPath +
                                FileList.fileListEvent[this.currentIndex].frontfileName,
                        this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                        break;
                }

                this.mw1.Owner = this;
                this.mw1.Show();
                
            }
            else if (channel == 2) {
                try {
                    if (nowPlaying == false || media2ch == null) {
                        this.bOpenedMediaWindow = false;
                        return;
                    }
                    else {
                        this.IsHitTestVisible = false;
                    }

                    switch (FileList.SelectedTabItem()){
                        case 0:
                            m_axOcx[2].H264_Stop();
                            m_axOcx[1].H264_Stop();
                            InitialValue();

                            this.mw1.GetMouseEventInfo(
                                    FileList.fileListNormal[this.currentIndex].currentPath +
                                    FileList.fileListNormal[this.currentIndex].rearfileName,
                            this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                            break;

                        case 1:
                            m_axOcx[2].H264_Stop();
                            m_axOcx[1].H264_Stop();
                            InitialValue();

                            this.mw1.GetMouseEventInfo(
                                    FileList.fileListMotion[this.currentIndex].currentPath +
                                    FileList.fileListMotion[this.currentIndex].rearfileName,
                            this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                            break;

                        case 2:
                            m_axOcx[2].H264_Stop();
                            m_axOcx[1].H264_Stop();
                            InitialValue();

                            this.mw1.GetMouseEventInfo(
                                    FileList.fileListEvent[this.currentIndex].currentPath +
                                    FileList.fileListEvent[this.currentIndex].rearfileName,
                            this.currentTime, this.mediaVolumeMute ? 0 : this.volumeSlider.Value, ref this.mb1, MainWindow.mapVisible);
                            break;
                    }
                    
                    this.mw1.Owner = this;
                    this.mw1.ShowDialog();
                }
                catch (Exception) {
                    this.IsHitTestVisible = true;
                    this.bOpenedMediaWindow = false;
                }
            }
        }

        private void globalClick_OcxMediaOpen(object sender, EventArgs e) {
            if (sender == this.m_axOcx[2].GetOcxControl()) return;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                this.totalTime = this.m_axOcx[0].H264_GetEndTime();
                if (this.mediaVolumeMute == false) {
                    this.m_axOcx[0].H264_SetAudioOut(1);
                    this.m_axOcx[0].H264_SetVolumeOut((int)this.volumeSlider.Value);
                }
                else {
                    this.m_axOcx[0].H264_SetAudioOut(0);
                }
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                this.totalTime = this.m_axOcx[1].H264_GetEndTime();
                if (media2ch != null)
                {
                    long otherTime = this.m_axOcx[2].H264_GetEndTime();
                    this.totalTime = this.totalTime < otherTime ? this.totalTime : otherTime;
                }
                if (this.mediaVolumeMute == false) {
                    this.m_axOcx[1].H264_SetAudioOut(1);
                    this.m_axOcx[1].H264_SetVolumeOut((int)this.volumeSlider.Value);
                }
                else {
                    this.m_axOcx[1].H264_SetAudioOut(0);
                }
            }

            string str = string.Format("{0:00}:{1:00}",
                                                this.totalTime / 60000, ((this.totalTime % 60000) / 1000));
            this.tbTotalTime.Text = str;

            this.mediaSlider.Maximum = this.totalTime;
            this.mediaSlider.SmallChange = 1;
            this.mediaSlider.LargeChange = Math.Min(10, this.mediaSlider.Maximum / 10);

            this.nowPlaying = true;
            FileList.nowPlaying = true;

            if (this.mediaPause == false) {
                this.btnPlay.Visibility = System.Windows.Visibility.Hidden;
                this.btnPause.Visibility = System.Windows.Visibility.Visible;
            }
            else {
                this.m_axOcx[0].H264_Pause();
                this.m_axOcx[1].H264_Pause();
                this.m_axOcx[2].H264_Pause();
                this.btnPlay.Visibility = System.Windows.Visibility.Visible;
                this.btnPause.Visibility = System.Windows.Visibility.Hidden;

            }
            this.timer.Start();
        }

        private void mw1_SendMediaTime(long time,bool bPaused) {
            this.IsHitTestVisible = true;
            ResetCameraAll();

            int listCount = FileList.SelectedTabItem() == 1 ? FileList.fileListMotion.Count :
                            FileList.SelectedTabItem() == 2 ? FileList.fileListEvent.Count : FileList.fileListNormal.Count;

            int height = 0;
            int width = 0;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                if (time < 0) {
                    if (this.currentIndex == listCount - 1) {
                        this.currentIndex = 0;
                    }
                    else if (this.currentIndex < listCount - 1) {
                        this.currentIndex++;
                    }

                    switch (FileList.SelectedTabItem()) {
                        case 0:
                            this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                            FileList.fileListNormal[this.currentIndex].frontfileName;
                            this.BBD_Parsing(mediaFileName);
                            this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            FileList.SetCurrentTabItemPosition(0, this.currentIndex);
                            break;

                        case 1:
                            this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                            FileList.fileListMotion[this.currentIndex].frontfileName;
                            this.BBD_Parsing(mediaFileName);
                            this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                             break;

                        case 2:
                            this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                            FileList.fileListEvent[this.currentIndex].frontfileName;
                            this.BBD_Parsing(mediaFileName);
                            this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                            break;
                    }

                   
                    checkVideoSize(
                          ref width, ref height, BlackBox_ViewType.ONE_CHANNEL_VIEW);

                    if (width > 800)
                    {
                        grid_ocx_1ch.Width = 800;
                        grid_ocx_1ch.Height = GetResolutionRatioHeight(width, (int)grid_ocx_1ch.Width);
                    }
                    else if (height > 450)
                    {
                        grid_ocx_1ch.Height = 450;
                        grid_ocx_1ch.Width = GetResolutionRatioWidth(width, (int)grid_ocx_1ch.Height);
                    }
                    else
                    {
                        grid_ocx_1ch.Width = width;
                        grid_ocx_1ch.Height = height;
                    }

                    SetDisplayFileName(mediaFileName, null);
                }
                else if (time > 0) {
                    switch (FileList.SelectedTabItem()) {
                        case 0:
                            this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                            FileList.fileListNormal[this.currentIndex].frontfileName;
                            this.BBD_Parsing(mediaFileName);
                            this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            FileList.SetCurrentTabItemPosition(0, this.currentIndex);

                            break;

                        case 1:
                            this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                            FileList.fileListMotion[this.currentIndex].frontfileName;
                            this.BBD_Parsing(mediaFileName);
                            this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                            break;

                        case 2:
                            this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                            FileList.fileListEvent[this.currentIndex].frontfileName;
                            this.BBD_Parsing(mediaFileName);
                            this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                            break;
                    }

                   
                    checkVideoSize(
                        ref width, ref height, BlackBox_ViewType.ONE_CHANNEL_VIEW);

                    if (width > 800)
                    {
                        grid_ocx_1ch.Width = 800;
                        grid_ocx_1ch.Height = GetResolutionRatioHeight(width, (int)grid_ocx_1ch.Width);
                    }else if (height > 450)
                    {
                        grid_ocx_1ch.Height = 450;
                        grid_ocx_1ch.Width = GetResolutionRatioWidth(width, (int)grid_ocx_1ch.Height);
                    }else
                    {
                        grid_ocx_1ch.Width = width;
                        grid_ocx_1ch.Height = height;
                    }

                    SetDisplayFileName(this.mediaFileName, null);

                    if (bPaused == true) {
                        this.m_axOcx[0].H264_SetPositionByTime((int)time);
                        this.mediaPause = true;
                        this.btnPlay.Visibility = System.Windows.Visibility.Visible;
                        this.btnPause.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else {
                        this.m_axOcx[0].H264_SetPositionByTime((int)time);
                    }
                }
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                if (time < 0) {
                    if (this.currentIndex == listCount - 1) {
                        this.currentIndex = 0;
                    }
                    else if (this.currentIndex < listCount - 1) {
                        this.currentIndex++;
                    }

                    switch (FileList.SelectedTabItem()) {
                        case 0:
                            this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                            FileList.fileListNormal[this.currentIndex].frontfileName;

                            this.BBD_Parsing(mediaFileName);

                            if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                                ResetRearCamera();
                                this.media2ch = null;
                            }
                            else
                            {
                                this.media2ch = FileList.fileListNormal[this.currentIndex].currentPath +
                                            FileList.fileListNormal[this.currentIndex].rearfileName;
                            }

                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            if (this.media2ch != null) {

                                this.m_axOcx[2].H264_OpenFile(this.media2ch);
                                System.Threading.Thread.Sleep(100);
                            }

                            FileList.SetCurrentTabItemPosition(0, this.currentIndex);
                            break;

                        case 1:
                            this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                            FileList.fileListMotion[this.currentIndex].frontfileName;

                            this.BBD_Parsing(mediaFileName);

                            if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                                ResetRearCamera();
                                this.media2ch = null;
                            }
                            else {
                                this.media2ch = FileList.fileListMotion[this.currentIndex].currentPath +
                                            FileList.fileListMotion[this.currentIndex].rearfileName;
                            }

                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            if (this.media2ch != null) {

                                this.m_axOcx[2].H264_OpenFile(this.media2ch);
                                System.Threading.Thread.Sleep(100);
                            }

                            FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                            break;

                        case 2:
                            this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                            FileList.fileListEvent[this.currentIndex].frontfileName;

                            this.BBD_Parsing(mediaFileName);

                            if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                                ResetRearCamera();
                                this.media2ch = null;
                            }
                            else {
                                this.media2ch = FileList.fileListEvent[this.currentIndex].currentPath +
                                            FileList.fileListEvent[this.currentIndex].rearfileName;
                            }

                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            if (this.media2ch != null) {

                                this.m_axOcx[2].H264_OpenFile(this.media2ch);
                                System.Threading.Thread.Sleep(100);
                            }

                            FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                            break;
                    }

                    checkVideoSize(
                         ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);
                    if (width > 398)
                    {
                        grid_ocx_2ch_front.Width = 398;
                        grid_ocx_2ch_front.Height = GetResolutionRatioHeight(width, (int)grid_ocx_2ch_front.Width);
                    }else if (height > 216)
                    {
                        grid_ocx_2ch_front.Height = 216;
                        grid_ocx_2ch_front.Width = GetResolutionRatioWidth(width, (int)grid_ocx_2ch_front.Height);
                    }else
                    {
                        grid_ocx_2ch_front.Width = width;
                        grid_ocx_2ch_front.Height = height;
                    }

                    if (media2ch != null) {
                        checkVideoSize(
                      ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW);
                        
                        if (width > 398)
                        {
                            grid_ocx_2ch_rear.Width = 398;
                            grid_ocx_2ch_rear.Height = GetResolutionRatioHeight(
                                                       width, (int)grid_ocx_2ch_rear.Width);
                        }else if (height > 216)
                        {
                            grid_ocx_2ch_rear.Height = 216;
                            grid_ocx_2ch_rear.Width = GetResolutionRatioWidth(
                                                      width, (int)grid_ocx_2ch_rear.Height);
                        }else
                        {
                            grid_ocx_2ch_rear.Width = width;
                            grid_ocx_2ch_rear.Height = height;
                        }
                    }

                    SetDisplayFileName(this.mediaFileName, this.media2ch);
                }

                else if (time > 0) {
                    switch (FileList.SelectedTabItem()) {
                        case 0:
                            this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                            FileList.fileListNormal[this.currentIndex].frontfileName;

                            this.BBD_Parsing(mediaFileName);

                            if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                                ResetRearCamera();
                                this.media2ch = null;
                            }
                            else {
                                this.media2ch = FileList.fileListNormal[this.currentIndex].currentPath +
                                            FileList.fileListNormal[this.currentIndex].rearfileName;
                            }

                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            if (this.media2ch != null) {

                                this.m_axOcx[2].H264_OpenFile(this.media2ch);
                                System.Threading.Thread.Sleep(100);
                            }

                            FileList.SetCurrentTabItemPosition(0, this.currentIndex);

                            if (bPaused == true) {
                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_Pause();
                                    System.Threading.Thread.Sleep(100);
                                }
                                this.m_axOcx[1].H264_SetPositionByTime((int)time);
                                System.Threading.Thread.Sleep(100);

                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_SetPositionByTime((int)time);
                                }

                                this.mediaPause = true;
                                this.btnPlay.Visibility = System.Windows.Visibility.Visible;
                                this.btnPause.Visibility = System.Windows.Visibility.Hidden;
                            }
                            else {
                                this.m_axOcx[1].H264_SetPositionByTime((int)time);
                                System.Threading.Thread.Sleep(100);
                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_SetPositionByTime((int)time);
                                }
                            }

                            break;

                        case 1:
                            this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                            FileList.fileListMotion[this.currentIndex].frontfileName;

                            this.BBD_Parsing(mediaFileName);

                            if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                                ResetRearCamera();
                                this.media2ch = null;
                            }
                            else {
                                this.media2ch = FileList.fileListMotion[this.currentIndex].currentPath +
                                            FileList.fileListMotion[this.currentIndex].rearfileName;
                            }

                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            if (this.media2ch != null) {

                                this.m_axOcx[2].H264_OpenFile(this.media2ch);
                                System.Threading.Thread.Sleep(100);
                            }

                            FileList.SetCurrentTabItemPosition(1, this.currentIndex);

                            if (bPaused == true) {
                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_Pause();
                                    System.Threading.Thread.Sleep(100);
                                }
                                this.m_axOcx[1].H264_SetPositionByTime((int)time);
                                System.Threading.Thread.Sleep(100);

                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_SetPositionByTime((int)time);
                                }

                                this.mediaPause = true;
                                this.btnPlay.Visibility = System.Windows.Visibility.Visible;
                                this.btnPause.Visibility = System.Windows.Visibility.Hidden;
                            }
                            else {
                                this.m_axOcx[1].H264_SetPositionByTime((int)time);
                                System.Threading.Thread.Sleep(100);
                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_SetPositionByTime((int)time);
                                }
                            }

                            break;

                        case 2:
                            this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                            FileList.fileListEvent[this.currentIndex].frontfileName;

                            this.BBD_Parsing(mediaFileName);

                            if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                                ResetRearCamera();
                                this.media2ch = null;
                            }
                            else {
                                this.media2ch = FileList.fileListEvent[this.currentIndex].currentPath +
                                            FileList.fileListEvent[this.currentIndex].rearfileName;
                            }

                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            if (this.media2ch != null) {

                                this.m_axOcx[2].H264_OpenFile(this.media2ch);
                                System.Threading.Thread.Sleep(100);
                            }

                            FileList.SetCurrentTabItemPosition(2, this.currentIndex);

                            if (bPaused == true) {
                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_Pause();
                                    System.Threading.Thread.Sleep(100);
                                }
                                this.m_axOcx[1].H264_SetPositionByTime((int)time);
                                System.Threading.Thread.Sleep(100);

                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_SetPositionByTime((int)time);
                                }

                                this.mediaPause = true;
                                this.btnPlay.Visibility = System.Windows.Visibility.Visible;
                                this.btnPause.Visibility = System.Windows.Visibility.Hidden;
                            }
                            else {
                                this.m_axOcx[1].H264_SetPositionByTime((int)time);
                                System.Threading.Thread.Sleep(100);
                                if (this.media2ch != null) {
                                    this.m_axOcx[2].H264_SetPositionByTime((int)time);
                                }
                            }

                            break;
                    }

                    checkVideoSize(
                      ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);
                    if (width > 398)
                    {
                        grid_ocx_2ch_front.Width = 398;
                        grid_ocx_2ch_front.Height = GetResolutionRatioHeight(width, (int)grid_ocx_2ch_front.Width);
                    }else if (height > 216)
                    {
                        grid_ocx_2ch_front.Height = 216;
                        grid_ocx_2ch_front.Width = GetResolutionRatioWidth(width, (int)grid_ocx_2ch_front.Height);
                    }else
                    {
                        grid_ocx_2ch_front.Width = width;
                        grid_ocx_2ch_front.Height = height;
                    }

                    if (media2ch != null) {
                        checkVideoSize(
                          ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW);

                        if (width > 398)
                        {
                            grid_ocx_2ch_rear.Width = 398;
                            grid_ocx_2ch_rear.Height = GetResolutionRatioHeight(
                                                       width, (int)grid_ocx_2ch_rear.Width);
                        }else if (height > 216)
                        {
                            grid_ocx_2ch_rear.Height = 216;
                            grid_ocx_2ch_rear.Width = GetResolutionRatioWidth(
                                                      width, (int)grid_ocx_2ch_rear.Height);
                        }else
                        {
                            grid_ocx_2ch_rear.Width = width;
                            grid_ocx_2ch_rear.Height = height;
                        }
                    }

                    SetDisplayFileName(this.mediaFileName, this.media2ch);
                }
            }

            this.bOpenedMediaWindow = false;
        }

        private void globalClick_OcxMediaEnd(object sender, EventArgs e) {
            if (zoomWindowOn == true) { 
                this.zw.Close(); 
                zoomWindowOn = false; 
            }
            if (sender == this.m_axOcx[2].GetOcxControl()) {
                return;
            }

            if (sender == this.m_axOcx[0].GetOcxControl() ||
                 sender == this.m_axOcx[1].GetOcxControl())
            {
                if (this.timer.IsEnabled == false) return;
                if (this.mediaPause == true) return;                

                this.timer.Stop();

                this.nowPlaying = false;
                FileList.nowPlaying = false;

                if (this.currentTime + 200 > this.totalTime) {
                    this.AutoPlayNextFile();
                }
            }         
           
        }

        private void AutoPlayNextFile() {
            ResetCameraAll();
         
            int height = 0;
            int width = 0;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                switch (FileList.SelectedTabItem()) {
                    case 0:
                        if (FileList.fileListNormal.Count <= 0) return;

                        if (this.currentIndex == FileList.fileListNormal.Count - 1) {
                            this.currentIndex = 0;
                        }
                        else if (this.currentIndex < FileList.fileListNormal.Count - 1) {
                            this.currentIndex++;
                        }

                        this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                                    FileList.fileListNormal[this.currentIndex].frontfileName;

                        if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else
                        {
                            this.media2ch = FileList.fileListNormal[this.currentIndex].currentPath +
                                                        FileList.fileListNormal[this.currentIndex].rearfileName;
                        }                        
                        FileList.playing_filename = mediaFileName;
                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.SetCurrentTabItemPosition(0, this.currentIndex);

                        break;

                    case 1:
                        if (FileList.fileListMotion.Count <= 0) return;

                        if (this.currentIndex == FileList.fileListMotion.Count - 1) {
                            this.currentIndex = 0;
                        }
                        else if (this.currentIndex < FileList.fileListMotion.Count - 1) {
                            this.currentIndex++;
                        }

                        this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                                    FileList.fileListMotion[this.currentIndex].frontfileName;

                        if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else {
                            this.media2ch = FileList.fileListMotion[this.currentIndex].currentPath +
                                                        FileList.fileListMotion[this.currentIndex].rearfileName;                        
                        }
                        FileList.playing_filename = mediaFileName;
                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                        break;

                    case 2:
                        if (FileList.fileListEvent.Count <= 0) return;

                        if (this.currentIndex == FileList.fileListEvent.Count - 1) {
                            this.currentIndex = 0;
                        }
                        else if (this.currentIndex < FileList.fileListEvent.Count - 1) {
                            this.currentIndex++;
                        }

                        this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                                    FileList.fileListEvent[this.currentIndex].frontfileName;
                            
                        if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else {
                            this.media2ch = FileList.fileListEvent[this.currentIndex].currentPath +
                                                        FileList.fileListEvent[this.currentIndex].rearfileName;
                        }
                        FileList.playing_filename = mediaFileName;
                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                        break;
                }

               
                checkVideoSize(
                    ref width, ref height, BlackBox_ViewType.ONE_CHANNEL_VIEW);
                if (width > 800)
                {
                    grid_ocx_1ch.Width = 800;
                    grid_ocx_1ch.Height = GetResolutionRatioHeight(width, (int)grid_ocx_1ch.Width);
                }else if (height > 450)
                {
                    grid_ocx_1ch.Height = 450;
                    grid_ocx_1ch.Width = GetResolutionRatioWidth(width, (int)grid_ocx_1ch.Height);
                }else
                {
                    grid_ocx_1ch.Width = width;
                    grid_ocx_1ch.Height = height;
                }
                
                SetDisplayFileName(this.mediaFileName, null);
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                switch (FileList.SelectedTabItem()) {
                    case 0:
                        if (FileList.fileListNormal.Count <= 0) return;

                        if (this.currentIndex == FileList.fileListNormal.Count - 1) {
                            this.currentIndex = 0;
                        }
                        else if (this.currentIndex < FileList.fileListNormal.Count - 1) {
                            this.currentIndex++;
                        }

                        this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                                    FileList.fileListNormal[this.currentIndex].frontfileName;
                        FileList.playing_filename = mediaFileName;
                        this.BBD_Parsing(mediaFileName);

                        if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            this.media2ch = FileList.fileListNormal[this.currentIndex].currentPath +
                                                        FileList.fileListNormal[this.currentIndex].rearfileName;
                        
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }

                        FileList.SetCurrentTabItemPosition(0, this.currentIndex);
                        break;

                    case 1:
                        if (FileList.fileListMotion.Count <= 0) return;

                        if (this.currentIndex == FileList.fileListMotion.Count - 1) {
                            this.currentIndex = 0;
                        }
                        else if (this.currentIndex < FileList.fileListMotion.Count - 1) {
                            this.currentIndex++;
                        }

                        this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                                    FileList.fileListMotion[this.currentIndex].frontfileName;
                        FileList.playing_filename = mediaFileName;
                        this.BBD_Parsing(mediaFileName);

                        if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            this.media2ch = FileList.fileListMotion[this.currentIndex].currentPath +
                                                        FileList.fileListMotion[this.currentIndex].rearfileName;
                        
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }
                        FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                        break;
                    case 2:
                        if (FileList.fileListEvent.Count <= 0) return;

                        if (this.currentIndex == FileList.fileListEvent.Count - 1) {
                            this.currentIndex = 0;
                        }
                        else if (this.currentIndex < FileList.fileListEvent.Count - 1) {
                            this.currentIndex++;
                        }

                        this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                                    FileList.fileListEvent[this.currentIndex].frontfileName;
                        FileList.playing_filename = mediaFileName;
                        this.BBD_Parsing(mediaFileName);

                        if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            this.media2ch = FileList.fileListEvent[this.currentIndex].currentPath +
                                                        FileList.fileListEvent[this.currentIndex].rearfileName;
                        
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }

                        FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                        break;
                }

                checkVideoSize(
                    ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);
                if (width > 398)
                {
                    grid_ocx_2ch_front.Width = 398;
                    grid_ocx_2ch_front.Height = GetResolutionRatioHeight(width, (int)grid_ocx_2ch_front.Width);
                }else if (height > 216)
                {
                    grid_ocx_2ch_front.Height = 216;
                    grid_ocx_2ch_front.Width = GetResolutionRatioWidth(width, (int)grid_ocx_2ch_front.Height);
                }else
                {
                    grid_ocx_2ch_front.Width = width;
                    grid_ocx_2ch_front.Height = height;
                }
             
                if (media2ch != null) {
                    checkVideoSize(
                       ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW);
                    if (width > 398)
                    {
                        grid_ocx_2ch_rear.Width = 398;
                        grid_ocx_2ch_rear.Height = GetResolutionRatioHeight(width, (int)grid_ocx_2ch_rear.Width);
                    }else if (height > 216)
                    {
                        grid_ocx_2ch_rear.Height = 216;
                        grid_ocx_2ch_rear.Width = GetResolutionRatioWidth(width, (int)grid_ocx_2ch_rear.Height);
                    }else
                    {
                        grid_ocx_2ch_rear.Width = width;
                        grid_ocx_2ch_rear.Height = height;
                    }
                }

                SetDisplayFileName(this.mediaFileName, this.media2ch);
            }            
           
        }
        

        private void BBD_Parsing(string str) {
            hdParsingSensor = new HD_BlackBoxSensorData.HD_SensorData();
            InitialValue();
            try {

                if (hdParsingSensor != null &&
                    hdParsingSensor.ReadData(str) == HD_BlackBoxSensorData.HD_SensorData.BlackBoxMetaData_Error.NoError) {
                    this.pg1.DrawYLine();

                    if (hdParsingSensor.gsensorList.Count > 0) {
                        this.pg1.DrawGraph(hdParsingSensor);
                    }
                    else {
                        this.pg1.DrawGraphForSensorDataCountZero();
                    }
                }
            }
            catch (Exception) {
            }
        }

        

        private void btnNext_Click(object sender, RoutedEventArgs e) {
            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                this.m_axOcx[0].H264_Next();
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                this.m_axOcx[1].H264_Next();
                this.m_axOcx[2].H264_Next();
            }

            if (zoomWindowOn == true) {
                this.zw.myBitmap.StreamSource.Dispose();

                if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {

                    this.m_axOcx[0].H264_Capture("zoomcap.jpg");
                    this.zw.SetBitmapCnt();
                    this.zoomCnt++;
                }
                else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                    if (twoCH_zoom == 1) {

                        this.m_axOcx[1].H264_Capture("zoomcap.jpg");
                        this.zw.SetBitmapCnt();
                        this.zoomCnt++;
                    }
                    else if (twoCH_zoom == 2) {

                        this.m_axOcx[2].H264_Capture("zoomcap.jpg");
                        this.zw.SetBitmapCnt();
                        zoomCnt++;
                    }
                }
            }


            gps1.dataInfo(hdParsingSensor, ptsec, spdType);
            if (MainWindow.mapVisible == true && mediaPause == true) {
                mb1.mapInfo(hdParsingSensor, ptsec);
            }
            
        }

        private void btnStop_Click(object sender, RoutedEventArgs e) {
            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                this.m_axOcx[0].H264_Stop();
                this.grid_ocx_1ch.Children.Clear();

                this.m_axOcx[0] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_1ch);

                globalClick.controlList.Add(m_axOcx[0].GetOcxControl());                
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                this.m_axOcx[1].H264_Stop();
                this.m_axOcx[2].H264_Stop();

                this.grid_ocx_2ch_front.Children.Clear(); 
                this.grid_ocx_2ch_rear.Children.Clear();

                this.m_axOcx[1] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_2ch_front);
                this.m_axOcx[2] = this.addAxObject<H264Ocx.H264OcxControl>(this.grid_ocx_2ch_rear);

                globalClick.controlList.Add(m_axOcx[1].GetOcxControl());
                globalClick.controlList.Add(m_axOcx[2].GetOcxControl());                
            }
            this.nowPlaying = false;
            InitialValue();
        }

        private void btnPlay_Click(object sender, RoutedEventArgs e) {
            if (this.nowPlaying == false) return;
            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                if (mediaPause) {
                    if (zoomWindowOn == true) {
                        this.zw.Close();
                        zoomWindowOn = false;
                    }

                    mediaPause = false;
                    if(totalTime <= (currentTime+300)) m_axOcx[0].H264_Stop();
                    this.m_axOcx[0].H264_Pause();
                    this.btnPlay.Visibility = System.Windows.Visibility.Hidden;
                    this.btnPause.Visibility = System.Windows.Visibility.Visible;
                }
                
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                if (mediaPause) {
                    if (zoomWindowOn == true) {
                        this.zw.Close();
                        zoomWindowOn = false;
                    }

                    mediaPause = false;
                    if (totalTime <= (currentTime + 300)) {
                        m_axOcx[1].H264_Stop();
                        m_axOcx[2].H264_Stop();
                    }
                    this.m_axOcx[1].H264_Pause();
                    this.m_axOcx[2].H264_Pause();
                    this.btnPlay.Visibility = System.Windows.Visibility.Hidden;
                    this.btnPause.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        private void btnPause_Click(object sender, RoutedEventArgs e) {
            if (this.nowPlaying == false) return;
            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                if (mediaPause == false) {
                    this.m_axOcx[0].H264_Pause();
                    this.mediaPause = true;
                    this.btnPlay.Visibility = System.Windows.Visibility.Visible;
                    this.btnPause.Visibility = System.Windows.Visibility.Hidden;
                }
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                if (mediaPause == false) {
                    this.m_axOcx[1].H264_Pause();
                    this.m_axOcx[2].H264_Pause();
                    this.mediaPause = true;
                    this.btnPlay.Visibility = System.Windows.Visibility.Visible;
                    this.btnPause.Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }


        private void btnPreviousFile_Click(object sender, RoutedEventArgs e) {
            int height = 0;
            int width = 0;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL && FileList.isDataLoad == true) {
                if (this.currentIndex == 0) return;
                m_axOcx[0].H264_Stop();
                ResetCameraAll();
              
                InitialValue();
               
                this.currentIndex--;

                switch (FileList.SelectedTabItem()) {
                    case 0:
                        this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                                    FileList.fileListNormal[this.currentIndex].frontfileName;

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(0, this.currentIndex);
                        break;

                    case 1:
                        this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                                    FileList.fileListMotion[this.currentIndex].frontfileName;

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                        break;

                    case 2:
                        this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                                    FileList.fileListEvent[this.currentIndex].frontfileName;

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                        break;
                }
             
                checkVideoSize(
                    ref width, ref height, BlackBox_ViewType.ONE_CHANNEL_VIEW);
                if (width > 800)
                {
                    grid_ocx_1ch.Width = 800;
                    grid_ocx_1ch.Height = GetResolutionRatioHeight(width, (int)grid_ocx_1ch.Width);
                }else if (height > 450)
                {
                    grid_ocx_1ch.Height = 450;
                    grid_ocx_1ch.Width = GetResolutionRatioWidth(width, (int)grid_ocx_1ch.Height);
                }else
                {
                    grid_ocx_1ch.Width = width;
                    grid_ocx_1ch.Height = height;
                }

                SetDisplayFileName(this.mediaFileName, null);
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL && FileList.isDataLoad == true) {
                if (this.currentIndex == 0) return;
                m_axOcx[1].H264_Stop();
                m_axOcx[2].H264_Stop();
                ResetCameraAll();
                
                InitialValue();

                this.currentIndex--;

                switch (FileList.SelectedTabItem()) {
                    case 0:
                        this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                                    FileList.fileListNormal[this.currentIndex].frontfileName;

                        if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else {
                            this.media2ch = FileList.fileListNormal[this.currentIndex].currentPath +
                                                        FileList.fileListNormal[this.currentIndex].rearfileName;
                        }

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                        System.Threading.Thread.Sleep(100);

                        if (this.media2ch != null) {

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(0, this.currentIndex);
                        break;

                    case 1:
                        this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                                    FileList.fileListMotion[this.currentIndex].frontfileName;

                        if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else {
                            this.media2ch = FileList.fileListMotion[this.currentIndex].currentPath +
                                                        FileList.fileListMotion[this.currentIndex].rearfileName;
                        }

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                        System.Threading.Thread.Sleep(100);

                        if (this.media2ch != null) {

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                        break;

                    case 2:
                        this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                                    FileList.fileListEvent[this.currentIndex].frontfileName;

                        if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else {
                            this.media2ch = FileList.fileListEvent[this.currentIndex].currentPath +
                                                        FileList.fileListEvent[this.currentIndex].rearfileName;
                        }

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                        System.Threading.Thread.Sleep(100);

                        if (this.media2ch != null) {

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                        break;
                }

                checkVideoSize(
                         ref width, ref height, BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);
                if (width > 398)
                {
                    grid_ocx_2ch_front.Width = 398;
                    grid_ocx_2ch_front.Height = GetResolutionRatioHeight(
                                             width, (int)grid_ocx_2ch_front.Width);
                }else if (height > 216)
                {
                    grid_ocx_2ch_front.Height = 216;
                    grid_ocx_2ch_front.Width = GetResolutionRatioWidth(
                                              width, (int)grid_ocx_2ch_front.Height);
                }else
                {
                    grid_ocx_2ch_front.Width = width;
                    grid_ocx_2ch_front.Height = height;
                }
                
                if (media2ch != null) {
                    checkVideoSize(
                       ref width, ref height, BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW);
                    if (width > 398)
                    {
                        grid_ocx_2ch_rear.Width = 398;
                        grid_ocx_2ch_rear.Height = GetResolutionRatioHeight(
                                                 width, (int)grid_ocx_2ch_rear.Width);
                    }else if (height > 216)
                    {
                        grid_ocx_2ch_rear.Height = 216;
                        grid_ocx_2ch_rear.Width = GetResolutionRatioWidth(
                                                 width, (int)grid_ocx_2ch_rear.Height);
                    }else
                    {
                        grid_ocx_2ch_rear.Width = width;
                        grid_ocx_2ch_rear.Height = height;
                    }
                }

                SetDisplayFileName(this.mediaFileName, this.media2ch);
            }
        }

        private void btnNextFile_Click(object sender, RoutedEventArgs e) {
            int height = 0;
            int width = 0;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL && FileList.isDataLoad == true) {

                switch (FileList.SelectedTabItem()) {
                    case 0:
                        if (this.currentIndex == FileList.fileListNormal.Count - 1) return;
                        m_axOcx[0].H264_Stop();
                        ResetCameraAll();

                        InitialValue();

                        this.currentIndex++;

                        this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                                    FileList.fileListNormal[this.currentIndex].frontfileName;

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(0, this.currentIndex);
                        break;

                    case 1:
                        if (this.currentIndex == FileList.fileListMotion.Count - 1) return;
                        m_axOcx[0].H264_Stop();
                        ResetCameraAll();

                        InitialValue();

                        this.currentIndex++;

                        this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                                    FileList.fileListMotion[this.currentIndex].frontfileName;

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                        break;

                    case 2:
                        if (this.currentIndex == FileList.fileListEvent.Count - 1) return;
                        m_axOcx[0].H264_Stop();
                        ResetCameraAll();

                        InitialValue();

                        this.currentIndex++;

                        this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                                    FileList.fileListEvent[this.currentIndex].frontfileName;

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[0].H264_OpenFile(this.mediaFileName);
                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                        break;
                }

                
                checkVideoSize(
                    ref width, ref height, BlackBox_ViewType.ONE_CHANNEL_VIEW);
                if (width > 800)
                {
                    grid_ocx_1ch.Width = 800;
                    grid_ocx_1ch.Height = GetResolutionRatioHeight(width, (int)grid_ocx_1ch.Width);
                }else if (height > 450)
                {
                    grid_ocx_1ch.Height = 450;
                    grid_ocx_1ch.Width = GetResolutionRatioWidth(width, (int)grid_ocx_1ch.Height);
                }else
                {
                    grid_ocx_1ch.Width = width;
                    grid_ocx_1ch.Height = height;
                }

                SetDisplayFileName(this.mediaFileName, null);
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL && FileList.isDataLoad == true) {

                switch (FileList.SelectedTabItem()) {
                    case 0:
                        if (this.currentIndex == FileList.fileListNormal.Count - 1) return;
                        m_axOcx[1].H264_Stop();
                        m_axOcx[2].H264_Stop();
                        ResetCameraAll();

                        InitialValue();

                        this.currentIndex++;

                        this.mediaFileName = FileList.fileListNormal[this.currentIndex].currentPath +
                                                    FileList.fileListNormal[this.currentIndex].frontfileName;

                        if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else {
                            this.media2ch = FileList.fileListNormal[this.currentIndex].currentPath +
                                                        FileList.fileListNormal[this.currentIndex].rearfileName;
                        }

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                        System.Threading.Thread.Sleep(100);

                        if (this.media2ch != null) {

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }

                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(0, this.currentIndex);
                        break;

                    case 1:
                        if (this.currentIndex == FileList.fileListMotion.Count - 1) return;
                        m_axOcx[1].H264_Stop();
                        m_axOcx[2].H264_Stop();
                        ResetRearCamera();

                        InitialValue();

                        this.currentIndex++;

                        this.mediaFileName = FileList.fileListMotion[this.currentIndex].currentPath +
                                                    FileList.fileListMotion[this.currentIndex].frontfileName;

                        if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else {
                            this.media2ch = FileList.fileListMotion[this.currentIndex].currentPath +
                                                        FileList.fileListMotion[this.currentIndex].rearfileName;
                        }

                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                        System.Threading.Thread.Sleep(100);

                        if (this.media2ch != null) {

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }

                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(1, this.currentIndex);
                        break;

                    case 2:
                        if (this.currentIndex == FileList.fileListEvent.Count - 1) return;
                        m_axOcx[1].H264_Stop();
                        m_axOcx[2].H264_Stop();
                        ResetRearCamera();

                        InitialValue();

                        this.currentIndex++;

                        this.mediaFileName = FileList.fileListEvent[this.currentIndex].currentPath +
                                                    FileList.fileListEvent[this.currentIndex].frontfileName;

                        if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                            this.media2ch = null;
                        }
                        else {
                            this.media2ch = FileList.fileListEvent[this.currentIndex].currentPath +
                                                        FileList.fileListEvent[this.currentIndex].rearfileName;
                        }
                        this.BBD_Parsing(mediaFileName);
                        this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                        System.Threading.Thread.Sleep(100);

                        if (this.media2ch != null) {

                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }

                        FileList.playing_filename = mediaFileName;
                        FileList.SetCurrentTabItemPosition(2, this.currentIndex);
                        break;
                }

                checkVideoSize(
                    ref width, ref height, BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);
                if (width > 398)
                {
                    grid_ocx_2ch_front.Width = 398;
                    grid_ocx_2ch_front.Height = GetResolutionRatioHeight(
                                              width, (int)grid_ocx_2ch_front.Width);
                }else if (height > 216)
                {
                    grid_ocx_2ch_front.Height = 216;
                    grid_ocx_2ch_front.Width = GetResolutionRatioWidth(
                                               width, (int)grid_ocx_2ch_front.Height);
                }else
                {
                    grid_ocx_2ch_front.Width = width;
                    grid_ocx_2ch_front.Height = height;
                }
              
                if (media2ch != null) {
                    checkVideoSize(
                      ref width, ref height, BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW);
                    if (width > 398)
                    {
                        grid_ocx_2ch_rear.Width = 398;
                        grid_ocx_2ch_rear.Height = GetResolutionRatioHeight(
                                                 width, (int)grid_ocx_2ch_rear.Width);
                    }else if (height > 216)
                    {
                        grid_ocx_2ch_rear.Height = 216;
                        grid_ocx_2ch_rear.Width = GetResolutionRatioWidth(
                                                 width, (int)grid_ocx_2ch_rear.Height);
                    }else
                    {
                        grid_ocx_2ch_rear.Width = width;
                        grid_ocx_2ch_rear.Height = height;
                    }
                }

                SetDisplayFileName(this.mediaFileName, this.media2ch);
            }
        }

        private void Ocx_Visibility(bool CH) {
            if (GetCurrentChannel(CH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                this.grid_ocx_1ch.Visibility = System.Windows.Visibility.Visible;
                this.grid_ocx_2ch_front.Visibility = System.Windows.Visibility.Collapsed;
                this.grid_ocx_2ch_rear.Visibility = System.Windows.Visibility.Collapsed;

                this.rctOneCH.Visibility = System.Windows.Visibility.Hidden;
                this.rctTwoCH.Visibility = System.Windows.Visibility.Hidden;

                this.twoChannel_sel.Visibility = System.Windows.Visibility.Hidden;
                this.oneChannel_sel.Visibility = System.Windows.Visibility.Visible;

                this.timeBar_1ch.Visibility = System.Windows.Visibility.Visible;
                this.timeBar_2ch.Visibility = System.Windows.Visibility.Hidden;
            }
            if (GetCurrentChannel(CH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                this.grid_ocx_1ch.Visibility = System.Windows.Visibility.Collapsed;
                this.grid_ocx_2ch_front.Visibility = System.Windows.Visibility.Visible;
                this.grid_ocx_2ch_rear.Visibility = System.Windows.Visibility.Visible;

                this.oneChannel_sel.Visibility = System.Windows.Visibility.Hidden;
                this.twoChannel_sel.Visibility = System.Windows.Visibility.Visible;

                this.rctOneCH.Visibility = System.Windows.Visibility.Visible;
                this.rctTwoCH.Visibility = System.Windows.Visibility.Visible;

                this.timeBar_2ch.Visibility = System.Windows.Visibility.Visible;
                this.timeBar_1ch.Visibility = System.Windows.Visibility.Hidden;
            }
        }
       
        private void oneChannel_Click(object sender, RoutedEventArgs e) {
            int currentTime = 0;
            bool bMediaPause = mediaPause;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL && FileList.isDataLoad == true && nowPlaying == true) {
                this.currentCH = false;

                switch (FileList.SelectedTabItem()) {
                    case 0:
                        currentTime=m_axOcx[1].H264_GetPositionTime();
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                            m_axOcx[1].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            m_axOcx[1].H264_Stop();
                            m_axOcx[2].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        break;

                    case 1:
                        currentTime = m_axOcx[1].H264_GetPositionTime();
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                            m_axOcx[1].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            m_axOcx[1].H264_Stop();
                            m_axOcx[2].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }

                        break;

                    case 2:
                        currentTime = m_axOcx[1].H264_GetPositionTime();
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                            m_axOcx[1].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            m_axOcx[1].H264_Stop();
                            m_axOcx[2].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        break;
                }

                int _height = 0;
                int _width = 0;

                checkVideoSize(
                      ref _width, ref _height, BlackBox_ViewType.ONE_CHANNEL_VIEW);
                if (_width > 800)
                {
                    grid_ocx_1ch.Width = 800;
                    grid_ocx_1ch.Height = GetResolutionRatioHeight(
                                             _width, (int)grid_ocx_1ch.Width);
                }else if (_height > 450)
                {
                    grid_ocx_1ch.Height = 450;
                    grid_ocx_1ch.Width = GetResolutionRatioWidth(
                                                 _width, (int)grid_ocx_1ch.Height);
                }else
                {
                    grid_ocx_1ch.Width = _width;
                    grid_ocx_1ch.Height = _height;
                }

                SetDisplayFileName(this.mediaFileName, null);

                if (bMediaPause) {
                    m_axOcx[0].H264_SetPositionByTime(currentTime);
                    btnPause.Visibility = System.Windows.Visibility.Hidden;
                    btnPlay.Visibility = System.Windows.Visibility.Visible;
                    this.mediaPause = true;
                }
                else {
                    m_axOcx[0].H264_SetPositionByTime(currentTime);
                }
            }
            else {
                this.currentCH = false;
                Ocx_Visibility(currentCH);
            }
        }

        private void waitOpenedMessage() {
            for (int cnt = 0; cnt < 10; ++cnt) {
                System.Threading.Thread.Sleep(100);
                if (mediaSlider.Value > 0) return;
            }
        }

        private void twoChannel_Click(object sender, RoutedEventArgs e) {
            int currentTime = 0;
            bool bMediaPause = mediaPause;
            bool checkedRearCh = false;
            int height = 0;
            int width = 0;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL && FileList.isDataLoad == true && nowPlaying == true) {
                this.currentCH = true;
                switch (FileList.SelectedTabItem()) {
                    case 0:
                        currentTime = m_axOcx[0].H264_GetPositionTime();
                        m_axOcx[0].H264_Stop();

                        InitialValue();
                        BBD_Parsing(mediaFileName);
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                            ResetRearCamera();
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            checkedRearCh = true;
                            this.media2ch = FileList.fileListNormal[this.currentIndex].currentPath +
                                        FileList.fileListNormal[this.currentIndex].rearfileName;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }
                        break;

                    case 1:
                        currentTime = m_axOcx[0].H264_GetPositionTime();
                        m_axOcx[0].H264_Stop();

                        InitialValue();
                        BBD_Parsing(mediaFileName);
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                            ResetRearCamera();
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            checkedRearCh = true;
                            this.media2ch = FileList.fileListMotion[this.currentIndex].currentPath +
                                        FileList.fileListMotion[this.currentIndex].rearfileName;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }

                        break;

                    case 2:
                        currentTime = m_axOcx[0].H264_GetPositionTime();
                        m_axOcx[0].H264_Stop();

                        InitialValue();
                        BBD_Parsing(mediaFileName);
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                            ResetRearCamera();
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            checkedRearCh = true;
                            this.media2ch = FileList.fileListEvent[this.currentIndex].currentPath +
                                        FileList.fileListEvent[this.currentIndex].rearfileName;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            System.Threading.Thread.Sleep(100);
                        }
                        break;
                } 
                checkVideoSize(
                     ref width, ref height, BlackBox_ViewType.TWO_CHANNEL_FRONT_VIEW);


                if (width > 398)
                {
                    grid_ocx_2ch_front.Width = 398;
                    grid_ocx_2ch_front.Height = GetResolutionRatioHeight(
                                              width, (int)grid_ocx_2ch_front.Width);
                }else if (height > 216)
                {
                    grid_ocx_2ch_front.Height = 216;
                    grid_ocx_2ch_front.Width = GetResolutionRatioWidth(
                                               width, (int)grid_ocx_2ch_front.Height);
                }else
                {
                    grid_ocx_2ch_front.Width = width;
                    grid_ocx_2ch_front.Height = height;
                }

                if (media2ch != null) {
                    checkVideoSize(
                        ref width, ref height,BlackBox_ViewType.TWO_CHANNEL_REAR_VIEW);
                    if (width > 398)
                    {
                        grid_ocx_2ch_rear.Width = 398;
                        grid_ocx_2ch_rear.Height = GetResolutionRatioHeight(
                                                 width, (int)grid_ocx_2ch_rear.Width);
                    }else if (height > 216)
                    {
                        grid_ocx_2ch_rear.Height = 216;
                        grid_ocx_2ch_rear.Width = GetResolutionRatioWidth(
                                                 width, (int)grid_ocx_2ch_rear.Height);
                    }else
                    {
                        grid_ocx_2ch_rear.Width = width;
                        grid_ocx_2ch_rear.Height = height;
                    }
                }

                SetDisplayFileName(this.mediaFileName, this.media2ch);

                if (bMediaPause) {
                    if (!checkedRearCh) {                       
                        m_axOcx[1].H264_SetPositionByTime(currentTime);
                    }
                    else {
                        m_axOcx[1].H264_SetPositionByTime(currentTime);
                        m_axOcx[2].H264_SetPositionByTime(currentTime);
                    }
                    btnPause.Visibility = System.Windows.Visibility.Hidden;
                    btnPlay.Visibility = System.Windows.Visibility.Visible;
                    this.mediaPause = true;
                }
                else {
                    if (!checkedRearCh) {                      
                        m_axOcx[1].H264_SetPositionByTime(currentTime);
                    }
                    else {                        
                        m_axOcx[1].H264_SetPositionByTime(currentTime);
                        System.Threading.Thread.Sleep(100);                        
                        m_axOcx[2].H264_SetPositionByTime(currentTime);
                    }
                }
                
            }
            else {
                this.currentCH = true;
                Ocx_Visibility(currentCH);
            }
        }

        private void oneChannel_Click_old(object sender, RoutedEventArgs e) {
            int currentTime = 0;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL && FileList.isDataLoad == true && nowPlaying == true) {
                this.currentCH = false;

                switch (FileList.SelectedTabItem()) {
                    case 0:
                        currentTime = m_axOcx[1].H264_GetPositionTime();
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                            m_axOcx[1].H264_Stop();
                            
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            m_axOcx[1].H264_Stop();
                            m_axOcx[2].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        m_axOcx[0].H264_SetPositionByTime(currentTime);

                        break;

                    case 1:
                        currentTime = m_axOcx[1].H264_GetPositionTime();
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                            m_axOcx[1].H264_Stop();
                            
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            m_axOcx[1].H264_Stop();
                            m_axOcx[2].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        m_axOcx[0].H264_SetPositionByTime(currentTime);

                        break;

                    case 2:
                        currentTime = m_axOcx[1].H264_GetPositionTime();
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                            m_axOcx[1].H264_Stop();
                           
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        else {
                            m_axOcx[1].H264_Stop();
                            m_axOcx[2].H264_Stop();
                            InitialValue();
                            BBD_Parsing(mediaFileName);
                            m_axOcx[0].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                        }
                        m_axOcx[0].H264_SetPositionByTime(currentTime);

                        break;
                }

                SetDisplayFileName(this.mediaFileName, null);
            }
            else {
                this.currentCH = false;
                Ocx_Visibility(currentCH);
            }
        }

        private void twoChannel_Click_old(object sender, RoutedEventArgs e) {
            int currentTime = 0;
            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL && FileList.isDataLoad == true && nowPlaying == true) {
                this.currentCH = true;

                switch (FileList.SelectedTabItem()) {
                    case 0:
                        currentTime = m_axOcx[0].H264_GetPositionTime();
                        m_axOcx[0].H264_Stop();
                        
                        InitialValue();
                        BBD_Parsing(mediaFileName);
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListNormal[this.currentIndex].rearfileName == null) {
                            ResetRearCamera();
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            m_axOcx[1].H264_SetPositionByTime(currentTime);
                        }
                        else {
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            m_axOcx[1].H264_SetPositionByTime(currentTime);
                            System.Threading.Thread.Sleep(100);
                            m_axOcx[2].H264_SetPositionByTime(currentTime);
                        }
                        break;

                    case 1:
                        currentTime = m_axOcx[0].H264_GetPositionTime();
                        m_axOcx[0].H264_Stop();
                        InitialValue();
                        BBD_Parsing(mediaFileName);
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListMotion[this.currentIndex].rearfileName == null) {
                            ResetRearCamera();
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            m_axOcx[1].H264_SetPositionByTime(currentTime);
                        }
                        else {
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            m_axOcx[1].H264_SetPositionByTime(currentTime);
                            System.Threading.Thread.Sleep(100);
                            m_axOcx[2].H264_SetPositionByTime(currentTime);
                        }

                        break;

                    case 2:
                        currentTime = m_axOcx[0].H264_GetPositionTime();
                        m_axOcx[0].H264_Stop();
                       
                        InitialValue();
                        BBD_Parsing(mediaFileName);
                        Ocx_Visibility(currentCH);

                        if (FileList.fileListEvent[this.currentIndex].rearfileName == null) {
                            ResetRearCamera();
                            this.media2ch = null;
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            m_axOcx[1].H264_SetPositionByTime(currentTime);
                        }
                        else {
                            this.m_axOcx[1].H264_OpenFile(this.mediaFileName);
                            System.Threading.Thread.Sleep(100);
                            this.m_axOcx[2].H264_OpenFile(this.media2ch);
                            m_axOcx[1].H264_SetPositionByTime(currentTime);
                            System.Threading.Thread.Sleep(100);
                            m_axOcx[2].H264_SetPositionByTime(currentTime);
                        }
                        break;
                }

                SetDisplayFileName(this.mediaFileName, this.media2ch);
            }
            else {
                this.currentCH = true;
                Ocx_Visibility(currentCH);
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e) {
            if (nowPlaying == false) {
                System.Windows.MessageBox.Show("No Replaying Video");
                return;
            }
            if (mediaPause == false) {
                System.Windows.MessageBox.Show
                       ("Click the pause button to print-out and press pause button again to replay.");
                return;
            }

            double gSensorIndex = Convert.ToDouble(hdParsingSensor.gsensorList.Count);

            gSensorIndex = (gSensorIndex / 60.0f) * ptsec;

            int gSensorTemp = (int)gSensorIndex;

            float gSensorTemp1 = 0;
            float gSensorTemp2 = 0;
            float gSensorTemp3 = 0;

            if (gSensorTemp >= 0 && gSensorTemp < hdParsingSensor.gsensorList.Count) {
                gSensorTemp1 = hdParsingSensor.gsensorList[gSensorTemp].GSensorX;
                gSensorTemp2 = hdParsingSensor.gsensorList[gSensorTemp].GSensorY;
                gSensorTemp3 = hdParsingSensor.gsensorList[gSensorTemp].GSensorZ;
            }

            bool noGpsData = ptsec >= hdParsingSensor.gpsdataList.Count || hdParsingSensor.gpsdataList[ptsec].GPS_latitude == "";

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                string capFileName = "printingimage0.jpg";
                m_axOcx[0].H264_Capture(capFileName);

                string strCurrPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string strCurrentPath = System.IO.Path.GetDirectoryName(strCurrPath);

                string print_image_path = strCurrentPath + "\\" + capFileName;

                if (noGpsData && hdParsingSensor.gsensorList.Count == 0) {
                    PrintOneChannel(mediaFileName, print_image_path, 0, 0, 0, 0, 0);
                }
                else if (noGpsData && hdParsingSensor.gsensorList.Count != 0) {
                    PrintOneChannel(mediaFileName, print_image_path, 0, 0,
                              gSensorTemp1, gSensorTemp2, gSensorTemp3);
                }
                else if (!noGpsData && hdParsingSensor.gsensorList.Count == 0) {
                    PrintOneChannel(mediaFileName, print_image_path,
                              Convert.ToDouble(hdParsingSensor.gpsdataList[ptsec].GPS_latitude),
                              Convert.ToDouble(hdParsingSensor.gpsdataList[ptsec].GPS_longitude),
                              0, 0, 0);
                }
                else if (!noGpsData && hdParsingSensor.gsensorList.Count != 0) {
                    PrintOneChannel(mediaFileName, print_image_path,
                              Convert.ToDouble(hdParsingSensor.gpsdataList[ptsec].GPS_latitude),
                              Convert.ToDouble(hdParsingSensor.gpsdataList[ptsec].GPS_longitude),
                              gSensorTemp1, gSensorTemp2, gSensorTemp3);
                }
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                string capFileName1 = "printingimage1.jpg";
                string capFileName2 = "printingimage2.jpg";

                m_axOcx[1].H264_Capture(capFileName1);
                m_axOcx[2].H264_Capture(capFileName2);

                string strCurrPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string strCurrentPath = System.IO.Path.GetDirectoryName(strCurrPath);

                string print_image_path1 = strCurrentPath + "\\" + capFileName1;
                string print_image_path2 = strCurrentPath + "\\" + capFileName2;

                if (noGpsData && hdParsingSensor.gsensorList.Count == 0) {
                    PrintTwoChannel(mediaFileName, print_image_path1, print_image_path2,
                                    0, 0, 0, 0, 0);
                }
                else if (!noGpsData && hdParsingSensor.gsensorList.Count == 0) {
                    PrintTwoChannel(mediaFileName, print_image_path1, print_image_path2,
                                    Convert.ToDouble(hdParsingSensor.gpsdataList[ptsec].GPS_latitude),
                                    Convert.ToDouble(hdParsingSensor.gpsdataList[ptsec].GPS_longitude), 0, 0, 0);
                }
                else if (noGpsData && hdParsingSensor.gsensorList.Count != 0) {
                    PrintTwoChannel(mediaFileName, print_image_path1, print_image_path2,
                                                  0, 0, gSensorTemp1, gSensorTemp2, gSensorTemp3);
                }
                else if (!noGpsData && hdParsingSensor.gsensorList.Count != 0) {
                    PrintTwoChannel(mediaFileName, print_image_path1, print_image_path2,
                                       Convert.ToDouble(hdParsingSensor.gpsdataList[ptsec].GPS_latitude),
                                       Convert.ToDouble(hdParsingSensor.gpsdataList[ptsec].GPS_longitude),
                                       gSensorTemp1, gSensorTemp2, gSensorTemp3);
                }
            }
        }

        private void PrintOneChannel(
          string strVideoName, string strImagePath,
          double latitude, double longitude, float g_x, float g_y, float g_z)
        {
            System.Windows.Controls.PrintDialog pd = new System.Windows.Controls.PrintDialog();

            if (pd.ShowDialog() != true) return;

            System.Printing.PrintCapabilities pc = pd.PrintQueue.GetPrintCapabilities(pd.PrintTicket);

            System.Windows.Controls.StackPanel panelMain = new System.Windows.Controls.StackPanel();
            panelMain.Margin = new Thickness(0, 0, 0, 0);

            System.Windows.Controls.Image printingImage = new System.Windows.Controls.Image();
            printingImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(strImagePath, UriKind.Absolute));
            printingImage.Stretch = Stretch.Uniform;

            printingImage.Width = pc.PageImageableArea.ExtentWidth - pc.PageImageableArea.OriginWidth;
            printingImage.Margin = new Thickness(pc.PageImageableArea.OriginWidth, 0, 0, 0);

            panelMain.Children.Add(printingImage);

            System.Windows.Controls.StackPanel panelDescription1 = new System.Windows.Controls.StackPanel();
            panelDescription1.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panelMain.Children.Add(panelDescription1);

            System.Windows.Controls.TextBlock desc1 = new System.Windows.Controls.TextBlock();
            desc1.Text = "    Video Name : " + strVideoName;
            desc1.TextAlignment = TextAlignment.Center;
            desc1.FontSize = 18;
            desc1.FontStyle = System.Windows.FontStyles.Normal;
            panelDescription1.Children.Add(desc1);

            System.Windows.Controls.StackPanel panelDescription2 = new System.Windows.Controls.StackPanel();
            panelDescription2.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panelMain.Children.Add(panelDescription2);

            System.Windows.Controls.TextBlock desc2 = new System.Windows.Controls.TextBlock();
            desc2.Text = "    Latitude : " + latitude.ToString();
            desc2.TextAlignment = TextAlignment.Center;
            desc2.FontSize = 18;
            desc2.FontStyle = System.Windows.FontStyles.Normal;
            panelDescription2.Children.Add(desc2);

            System.Windows.Controls.StackPanel panelDescription3 = new System.Windows.Controls.StackPanel();
            panelDescription3.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panelMain.Children.Add(panelDescription3);

            System.Windows.Controls.TextBlock desc3 = new System.Windows.Controls.TextBlock();
            desc3.Text = "    Longitude : " + longitude.ToString();
            desc3.TextAlignment = TextAlignment.Center;
            desc3.FontSize = 18;
            desc3.FontStyle = System.Windows.FontStyles.Normal;
            panelDescription3.Children.Add(desc3);
            

            Size sizeofMargin = new Size(pc.PageImageableArea.ExtentWidth, pc.PageImageableArea.ExtentHeight);

            panelMain.Measure(sizeofMargin);

            panelMain.Arrange(new Rect(new System.Windows.Point(pc.PageImageableArea.OriginWidth, pc.PageImageableArea.OriginHeight),
                                        sizeofMargin));

            pd.PrintVisual(panelMain, "Blackbox Image.");
        }

        private void PrintTwoChannel(
               string strVideoName, string strImagePath, string strImagePath2,
                 double latitude, double longitude, float g_x, float g_y, float g_z) {

            System.Windows.Controls.PrintDialog pd = new System.Windows.Controls.PrintDialog();

            if (pd.ShowDialog() != true) return;

            System.Printing.PrintCapabilities pc = pd.PrintQueue.GetPrintCapabilities(pd.PrintTicket);
            double dPrintWidth = pc.PageImageableArea.ExtentWidth - pc.PageImageableArea.OriginWidth;

            System.Windows.Controls.StackPanel panelMain = new System.Windows.Controls.StackPanel();

            System.Windows.Controls.StackPanel panelImage = new System.Windows.Controls.StackPanel();
            panelImage.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panelMain.Children.Add(panelImage);

            System.Windows.Controls.Image printingImage1 = new System.Windows.Controls.Image();
            printingImage1.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(strImagePath, UriKind.Absolute));
            printingImage1.Stretch = Stretch.UniformToFill;

            printingImage1.Width = dPrintWidth / 2;
            panelImage.Children.Add(printingImage1);


            System.Windows.Controls.Image printingImage2 = new System.Windows.Controls.Image();
            printingImage2.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(strImagePath2, UriKind.Absolute));
            printingImage2.Stretch = Stretch.UniformToFill;

            printingImage2.Width = dPrintWidth / 2;
            panelImage.Children.Add(printingImage2);            

            panelImage.InvalidateMeasure();
            panelImage.InvalidateArrange();
            panelImage.UpdateLayout();

            System.Windows.Controls.StackPanel panelDescription1 = new System.Windows.Controls.StackPanel();
            panelDescription1.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panelMain.Children.Add(panelDescription1);

            System.Windows.Controls.TextBlock desc1 = new System.Windows.Controls.TextBlock();
            desc1.Text = "    Video Name : " + strVideoName;
            desc1.TextAlignment = TextAlignment.Center;
            desc1.FontSize = 18;
            desc1.FontStyle = System.Windows.FontStyles.Normal;
            panelDescription1.Children.Add(desc1);

            System.Windows.Controls.StackPanel panelDescription2 = new System.Windows.Controls.StackPanel();
            panelDescription2.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panelMain.Children.Add(panelDescription2);

            System.Windows.Controls.TextBlock desc2 = new System.Windows.Controls.TextBlock();
            desc2.Text = "    Latitude : " + latitude.ToString();
            desc2.TextAlignment = TextAlignment.Center;
            desc2.FontSize = 18;
            desc2.FontStyle = System.Windows.FontStyles.Normal;
            panelDescription2.Children.Add(desc2);

            System.Windows.Controls.StackPanel panelDescription3 = new System.Windows.Controls.StackPanel();
            panelDescription3.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panelMain.Children.Add(panelDescription3);

            System.Windows.Controls.TextBlock desc3 = new System.Windows.Controls.TextBlock();
            desc3.Text = "    Longitude : " + longitude.ToString();
            desc3.TextAlignment = TextAlignment.Center;
            desc3.FontSize = 18;
            desc3.FontStyle = System.Windows.FontStyles.Normal;
            panelDescription3.Children.Add(desc3);            

            Size sizeofMargin = new Size(pc.PageImageableArea.ExtentWidth, pc.PageImageableArea.ExtentHeight);
                       
            panelMain.Measure(sizeofMargin);
            panelMain.Arrange(new Rect(new System.Windows.Point(pc.PageImageableArea.OriginWidth, pc.PageImageableArea.OriginHeight),
                                        sizeofMargin));

            pd.PrintVisual(panelMain, "Blackbox Image.");
        }

        private void btnJpeg_Click(object sender, RoutedEventArgs e) {
            if (nowPlaying == false) {
                System.Windows.MessageBox.Show("No Replaying Video");
                return;
            }

            if (nowPlaying == true && mediaPause == false) {
                System.Windows.MessageBox.Show("It won’t capture screen during replaying");
                return;
            }

            if (nowPlaying == true && mediaPause == true) {
                string strCurrPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string strCurrentPath = System.IO.Path.GetDirectoryName(strCurrPath);

                if (capturePath == "Jpeg") {
                    CapturePopup.desPath = strCurrentPath + "\\" + capturePath;
                }
                else {
                    CapturePopup.desPath = capturePath;
                }

                try {
                    if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                        string fileName;
                        fileName = MakeCaptureFileName(this.mediaFileName);

                        fileName = string.Format("{0}_{1:000}.jpeg", fileName, ++this.captureCount);
                        m_axOcx[0].H264_Capture(fileName);

                        if (System.IO.File.Exists(fileName)) {
                            string destFileName = string.Format("{0}\\{1}", capturePath, fileName);
                            System.IO.File.Move(fileName, destFileName);
                        }

                        CapturePopup cp = new CapturePopup();
                        cp.Owner = this;
                        cp.ShowDialog();
                    }

                    if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                        string fileName1, fileName2;
                        string destFileName1, destFileName2;

                        fileName1 = MakeCaptureFileName(this.mediaFileName);

                        fileName1 = string.Format("{0}_{1:000}.jpeg", fileName1, ++this.captureCount);

                        m_axOcx[1].H264_Capture(fileName1);

                        if (System.IO.File.Exists(fileName1)) {
                            destFileName1 = string.Format("{0}\\{1}", capturePath, fileName1);
                            System.IO.File.Move(fileName1, destFileName1);
                        }

                        if (this.media2ch != null) {
                            fileName2 = MakeCaptureFileName(this.media2ch);
                            fileName2 = string.Format("{0}_{1:000}.jpeg", fileName2, ++this.captureCount);

                            m_axOcx[2].H264_Capture(fileName2);

                            if (System.IO.File.Exists(fileName2)) {
                                destFileName2 = string.Format("{0}\\{1}", capturePath, fileName2);
                                System.IO.File.Move(fileName2, destFileName2);
                            }
                        }

                        CapturePopup cp = new CapturePopup();
                        cp.Owner = this;
                        cp.ShowDialog();
                    }

                    {
                        File fileCount = new File();
                        fileCount.SaveCountToFile(this.captureCount, this.capturePath);
                    }
                }
                catch (Exception e2) {
                    System.Windows.MessageBox.Show(e2.Message);
                }
            }
        }

        private string MakeCaptureFileName(string filename) {
            string[] strArray;

            strArray = filename.Split('\\');
            int count = strArray.Length;

            string deleteExtStr = strArray[count - 1];
            count = deleteExtStr.Length;

            deleteExtStr = deleteExtStr.Remove(count - 4, 4);

            return deleteExtStr;
        }

        private void btnFolder_Click(object sender, RoutedEventArgs e) {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.None;

            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();

            if (nowPlaying == true && mediaPause == false) {
                new System.Threading.Thread(
                    delegate () {
                        System.Windows.Forms.MessageBox.Show(
                             new System.Windows.Forms.Form { TopMost = true },
                              "Save a file first and change location of target file.");
                    }).Start();

                return;
            }

            result = fbd.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK) {
                this.capturePath = fbd.SelectedPath;
            }
        }

        private void btnConfig_Click(object sender, RoutedEventArgs e) {
            ConfigurationWindow cw = new ConfigurationWindow();

            cw.Owner = this;

            if (FileList.cfgFileExist == 1) {
                cfgFileExist = true;

                if ((System.IO.File.Exists(
                    ConfigurationWindow.cfgFileName.EndsWith("setup.cfg") == true ?
                    ConfigurationWindow.cfgFileName :
                    ConfigurationWindow.cfgFileName.EndsWith("\\") == true ?
                    ConfigurationWindow.cfgFileName + "setup.cfg" : ConfigurationWindow.cfgFileName) == false)) {
                    cfgFileExist = false;
                }
                cw.ShowDialog();
            }
            else if (FileList.cfgFileExist == -1) {
                cfgFileExist = false;

                if (System.IO.File.Exists(
                    ConfigurationWindow.cfgFileName.EndsWith("setup.cfg") == true ?
                    ConfigurationWindow.cfgFileName :
                    ConfigurationWindow.cfgFileName.EndsWith("\\") == true ?
                    ConfigurationWindow.cfgFileName + "setup.cfg" : ConfigurationWindow.cfgFileName)) {
                    cfgFileExist = true;
                }
                cw.ShowDialog();
            }
            else if (FileList.cfgFileExist == 0) {
                System.Windows.MessageBox.Show("Please click “find” and select a location of target file.");
            }
        }

        private void btnZoom_Click(object sender, RoutedEventArgs e) {
            if (nowPlaying == true && mediaPause == false) {
                if (isZoom == false) {
                    this.isZoom = true;
                    this.btnZoom.Visibility = System.Windows.Visibility.Hidden;
                    this.btnZoom_sel.Visibility = System.Windows.Visibility.Visible;
                }
            }
            else if (nowPlaying == true && mediaPause == true) {
                if (isZoom == false) {
                    this.isZoom = true;
                    this.btnZoom.Visibility = System.Windows.Visibility.Hidden;
                    this.btnZoom_sel.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        private void btnZoom_sel_Click(object sender, RoutedEventArgs e) {
            if (isZoom == true) {
                this.isZoom = false;
                this.btnZoom.Visibility = System.Windows.Visibility.Visible;
                this.btnZoom_sel.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        private void titleBar_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            this.DragMove();
        }

        private void titleMinimize_Click(object sender, RoutedEventArgs e) {
            this.WindowState = System.Windows.WindowState.Minimized;
        }

        private void titleClose_Click(object sender, RoutedEventArgs e) {
            File fileCount = new File();
            fileCount.SaveCountToFile(captureCount, this.capturePath);
            if (MainWindow.mapVisible == true) {
                mb1.Close();
            }
            this.Close();
        }

        private void volumeSlider_ValueChanged
             (object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (this.mediaVolumeMute == false) {
                if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                    this.m_axOcx[0].H264_SetVolumeOut((int)e.NewValue);
                }
                else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                    this.m_axOcx[1].H264_SetVolumeOut((int)e.NewValue);
                }
            }
            else {
                if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                    if (e.NewValue != e.OldValue) {
                        this.mediaVolumeMute = false;
                        this.btnVolume.Visibility = System.Windows.Visibility.Visible;
                        this.btnVolume_mute.Visibility = System.Windows.Visibility.Hidden;
                        this.m_axOcx[0].H264_SetAudioOut(1);
                    }
                }
                else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                    if (e.NewValue != e.OldValue) {
                        this.mediaVolumeMute = false;
                        this.btnVolume.Visibility = System.Windows.Visibility.Visible;
                        this.btnVolume_mute.Visibility = System.Windows.Visibility.Hidden;
                        this.m_axOcx[1].H264_SetAudioOut(1);
                    }
                }
            }
        }

        private void btnVolume_mute_Click(object sender, RoutedEventArgs e) {
            this.mediaVolumeMute = false;
            this.btnVolume.Visibility = System.Windows.Visibility.Visible;
            this.btnVolume_mute.Visibility = System.Windows.Visibility.Hidden;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                this.m_axOcx[0].H264_SetAudioOut(1);
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                this.m_axOcx[1].H264_SetAudioOut(1);
            }
        }

        private void btnVolume_Click(object sender, RoutedEventArgs e) {
            this.mediaVolumeMute = true;
            this.btnVolume.Visibility = System.Windows.Visibility.Hidden;
            this.btnVolume_mute.Visibility = System.Windows.Visibility.Visible;

            if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.ONE_CHANNEL) {
                this.m_axOcx[0].H264_SetAudioOut(0);
            }
            else if (GetCurrentChannel(currentCH) == BlackBox_CurrentChannel.TWO_CHANNEL) {
                this.m_axOcx[1].H264_SetAudioOut(0);
            }
        }

        private void Window_Activated(object sender, EventArgs e) {            
        }
        private void Window_Deactivated(object sender, EventArgs e) {           
        }

        public void SetDisplayFileName(string nameOne, string nameTwo) {
            int tokenIdx;
            string fileName;

            if (nameOne != null) {
                tokenIdx = nameOne.LastIndexOf("\\");
                fileName = nameOne.Substring(tokenIdx + 1);
                this.FrontFileName.Text = ": " + fileName;
            }
            else {
                this.FrontFileName.Text = "";
            }

            if (nameTwo != null) {
                tokenIdx = nameTwo.LastIndexOf("\\");
                fileName = nameTwo.Substring(tokenIdx + 1);
                this.RearFileName.Text = ": " + fileName;
            }
            else {
                this.RearFileName.Text = "";
            }
        }
                
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/ObbeTec;component/mainwindow.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Activated += new System.EventHandler(this.Window_Activated);
            this.Deactivated += new System.EventHandler(this.Window_Deactivated);
            return;
            case 2:
            this.titleBar = ((System.Windows.Controls.Grid)(target));
            this.titleBar.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.titleBar_MouseLeftButtonDown);
            return;
            case 3:
            this.oneChannel = ((System.Windows.Controls.Button)(target));
            this.oneChannel.Click += new System.Windows.RoutedEventHandler(this.oneChannel_Click);
            return;
            case 4:
            this.oneChannel_sel = ((System.Windows.Controls.Image)(target));
            return;
            case 5:
            this.twoChannel = ((System.Windows.Controls.Button)(target));
            this.twoChannel.Click += new System.Windows.RoutedEventHandler(this.twoChannel_Click);
            return;
            case 6:
            this.twoChannel_sel = ((System.Windows.Controls.Image)(target));
            return;
            case 7:
            this.btnPrint = ((System.Windows.Controls.Button)(target));
            this.btnPrint.Click += new System.Windows.RoutedEventHandler(this.btnPrint_Click);
            return;
            case 8:
            this.btnFolder = ((System.Windows.Controls.Button)(target));
            this.btnFolder.Click += new System.Windows.RoutedEventHandler(this.btnFolder_Click);
            return;
            case 9:
            this.btnJpeg = ((System.Windows.Controls.Button)(target));
            this.btnJpeg.Click += new System.Windows.RoutedEventHandler(this.btnJpeg_Click);
            return;
            case 10:
            this.btnConfig = ((System.Windows.Controls.Button)(target));
            this.btnConfig.Click += new System.Windows.RoutedEventHandler(this.btnConfig_Click);
            return;
            case 11:
            this.btnZoom = ((System.Windows.Controls.Button)(target));
            this.btnZoom.Click += new System.Windows.RoutedEventHandler(this.btnZoom_Click);
            return;
            case 12:
            this.btnZoom_sel = ((System.Windows.Controls.Button)(target));
            this.btnZoom_sel.Click += new System.Windows.RoutedEventHandler(this.btnZoom_sel_Click);
            return;
            case 13:
            this.titleClose = ((System.Windows.Controls.Button)(target));
            this.titleClose.Click += new System.Windows.RoutedEventHandler(this.titleClose_Click);
            return;
            case 14:
            this.titleMinimize = ((System.Windows.Controls.Button)(target));
            this.titleMinimize.Click += new System.Windows.RoutedEventHandler(this.titleMinimize_Click);
            return;
            case 15:
            this.titleVer = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 16:
            this.timeBar = ((System.Windows.Controls.Grid)(target));
            return;
            case 17:
            this.timeBar_1ch = ((System.Windows.Controls.Image)(target));
            return;
            case 18:
            this.timeBar_2ch = ((System.Windows.Controls.Image)(target));
            return;
            case 19:
            this.FrontFileName = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 20:
            this.RearFileName = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 21:
            this.media_play = ((System.Windows.Controls.Grid)(target));
            return;
            case 22:
            this.grid_ocx_1ch = ((System.Windows.Controls.Grid)(target));
            return;
            case 23:
            this.rctOneCH = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 24:
            this.grid_ocx_2ch_front = ((System.Windows.Controls.Grid)(target));
            return;
            case 25:
            this.rctTwoCH = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 26:
            this.grid_ocx_2ch_rear = ((System.Windows.Controls.Grid)(target));
            return;
            case 27:
            this.media_control = ((System.Windows.Controls.Grid)(target));
            return;
            case 28:
            this.btnStop = ((System.Windows.Controls.Button)(target));
            this.btnStop.Click += new System.Windows.RoutedEventHandler(this.btnStop_Click);
            return;
            case 29:
            this.btnPreviousFile = ((System.Windows.Controls.Button)(target));
            this.btnPreviousFile.Click += new System.Windows.RoutedEventHandler(this.btnPreviousFile_Click);
            return;
            case 30:
            this.btnPlay = ((System.Windows.Controls.Button)(target));
            this.btnPlay.Click += new System.Windows.RoutedEventHandler(this.btnPlay_Click);
            return;
            case 31:
            this.btnPause = ((System.Windows.Controls.Button)(target));
            this.btnPause.Click += new System.Windows.RoutedEventHandler(this.btnPause_Click);
            return;
            case 32:
            this.btnNext = ((System.Windows.Controls.Button)(target));
            this.btnNext.Click += new System.Windows.RoutedEventHandler(this.btnNext_Click);
            return;
            case 33:
            this.btnNextFile = ((System.Windows.Controls.Button)(target));
            this.btnNextFile.Click += new System.Windows.RoutedEventHandler(this.btnNextFile_Click);
            return;
            case 34:
            this.tbCurrentTime = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 35:
            this.tbTotalTime = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 36:
            this.gridVolume = ((System.Windows.Controls.Grid)(target));
            return;
            case 37:
            this.volumeSlider = ((System.Windows.Controls.Slider)(target));
            this.volumeSlider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.volumeSlider_ValueChanged);
            return;
            case 38:
            this.btnVolume = ((System.Windows.Controls.Button)(target));
            this.btnVolume.Click += new System.Windows.RoutedEventHandler(this.btnVolume_Click);
            return;
            case 39:
            this.btnVolume_mute = ((System.Windows.Controls.Button)(target));
            this.btnVolume_mute.Click += new System.Windows.RoutedEventHandler(this.btnVolume_mute_Click);
            return;
            case 40:
            this.gridSlider = ((System.Windows.Controls.Grid)(target));
            return;
            case 41:
            this.mediaSlider = ((System.Windows.Controls.Slider)(target));
            this.mediaSlider.AddHandler(System.Windows.Controls.Primitives.Thumb.DragStartedEvent, new System.Windows.Controls.Primitives.DragStartedEventHandler(this.mediaSlider_DragStarted));
            this.mediaSlider.AddHandler(System.Windows.Controls.Primitives.Thumb.DragCompletedEvent, new System.Windows.Controls.Primitives.DragCompletedEventHandler(this.mediaSlider_DragCompleted));
            this.mediaSlider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.mediaSlider_ValueChanged);
            return;
            case 42:
            this.pg1 = ((polyGraph.GraphControl)(target));
            return;
            case 43:
            this.gps1 = ((GPSInfo.GPSWindow)(target));
            return;
            case 44:
            this.mapViewer = ((System.Windows.Controls.Grid)(target));
            return;
            case 45:
            this.FileList = ((Lorvotro.MAP_LIST_DLL.UserControl1)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591

/*
 * Hosts an ActiveX video control, docked to fill this user control, and exposes it through H264_
 * methods that forward each call to it and pass its results back. The control's mouse-down and
 * mouse-up events are re-raised through two public delegate fields as standard WinForms
 * MouseEventArgs. Only some wrappers check the control field for null first, and those return -1
 * or do nothing when it is null.
 */
using System;
using System.Windows.Forms;
using AxsolbeVik;

namespace H264Ocx
{
    public partial class H264OcxControl : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the inner control and hooks the two mouse handlers, so the
        /// delegates below can only fire after construction.
        /// </summary>
        public H264OcxControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only e.x and e.y are passed through. The button is always reported as Left, and clicks
        /// and delta as 0, whatever the control sent. The sender is the inner control, not this
        /// user control.
        /// </summary>
        private void axgic_h2641_MouseDownEvent(object sender, AxsolbeVik._Dgic_h264Events_MouseDownEvent e)
        {
            if (null != H264MouseDown)
            {
                H264MouseDown(this.axgic_h2641, new MouseEventArgs(MouseButtons.Left, 0, e.x, e.y, 0));
            }
        }

        public delegate void H264MouseDownHandler(object sender, MouseEventArgs e);
        /// <summary>
        /// This is a public delegate field, not an event, so assigning it with = replaces any
        /// earlier handlers. While it is null, mouse-down notifications are dropped.
        /// </summary>
        public H264MouseDownHandler H264MouseDown;

        /// <summary>
        /// This uses the same translation as mouse-down, with a fixed Left button and only the x
        /// and y coordinates kept.
        /// </summary>
        private void axgic_h2641_MouseUpEvent(object sender, AxsolbeVik._Dgic_h264Events_MouseUpEvent e)
        {
            if (null != H264MouseUp)
            {
                H264MouseUp(this.axgic_h2641, new MouseEventArgs(MouseButtons.Left, 0, e.x, e.y, 0));
            }
        }

        public delegate void H264MouseUpHandler(object sender, MouseEventArgs e);
        public H264MouseUpHandler H264MouseUp;

        /// <summary>
        /// The returned control is the same object passed as sender to H264MouseDown and
        /// H264MouseUp.
        /// </summary>
        public Control GetOcxControl()
        {
            return this.axgic_h2641;
        }

        private void H264OcxControl_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// When the control field is null this returns -1; otherwise it returns the control's own
        /// result as a long.
        /// </summary>
        public long H264_OpenFile(String strFileName)
        {
            if (null == this.axgic_h2641)
            {
                return -1;
            }
            return axgic_h2641.OpenFile(strFileName);
        }

        public void H264_Capture(String fileName)
        {
            if (this.axgic_h2641 == null)
            {
                return;
            }
            axgic_h2641.Capture(fileName);
        }

        /// <summary>
        /// All arguments reach the control unchanged; bTcpUdp follows the parameter note, 0 for TCP
        /// and 1 for UDP. A null control field gives -1.
        /// </summary>
        public long H264_OpenCamera(
            String strIP,	//IP地址
            int lPortNum,	//端口号
            String strUserName,//用户名
            String strPassword,//密码
            int lFrameRate,//帧率
            String strSecID,//SecID
            int bTcpUdp	//0-TCP 1-UDP
            )
        {
            if (null == this.axgic_h2641)
            {
                return -1;
            }
            return axgic_h2641.OpenCamera(strIP, lPortNum, strUserName, strPassword, lFrameRate, strSecID, bTcpUdp);
        }

        public void H264_Close()
        {
            if (null == this.axgic_h2641)
            {
                return;
            }
            axgic_h2641.Close();
        }

        public void H264_Play()
        {
            if (null == this.axgic_h2641)
            {
                return;
            }
            axgic_h2641.Play();
        }

        public void H264_Pause()
        {
            if (null == this.axgic_h2641)
            {
                return;
            }
            axgic_h2641.Pause();
        }

        /// <summary>
        /// From here on the wrappers call the control directly, without the null check used above.
        /// </summary>
        public void H264_SetVolumeOut(int vol)
        {
            this.axgic_h2641.SetVolumeOut(vol);
        }

        public int H264_GetPositionTime()
        {
            return this.axgic_h2641.GetPositionByTime();
        }
        public void H264_Stop()
        {
            this.axgic_h2641.Stop();
        }
        public long H264_GetEndTime()
        {
            return this.axgic_h2641.GetEndTime();
        }
        public void H264_SetPositionByTime(int time)
        {
            this.axgic_h2641.SetPositionByTime(time);
        }
        public void H264_Previous()
        {
            axgic_h2641.Previous();
        }
        public void H264_Next()
        {
            axgic_h2641.Next();
        }
        public int H264_GetPositionByPercent()
        {
            return axgic_h2641.GetPositionByPercent();
        }
        public void H264_SkipNext()
        {
            axgic_h2641.SkipNext();
        }
        public void H264_SetAudioOut(int enable) { this.axgic_h2641.SetAudioOut(enable); }

        /// <summary>
        /// This always passes the fixed arguments 0 and 1, so callers cannot choose other values.
        /// </summary>
        public void H264_SetRescale() {  this.axgic_h2641.SetRescale(0,1);  }
        public void H264_SetZoom(int x, int y, int width, int height) { this.axgic_h2641.SetZoom(x, y, width, height); }
        /// <summary>
        /// Both ref arguments are handed straight to the control, so whatever it assigns reaches
        /// the caller's variables.
        /// </summary>
        public void H264_GetVideoSize(ref int width, ref int height) { this.axgic_h2641.GetVideoSize(ref width, ref height); }
        public void H264_ResetZoom() { this.axgic_h2641.ResetZoom(); }

        public void H264_FastForward()
        {
            this.axgic_h2641.FastForward();
        }

        /// <summary>
        /// The control's speed value is cast to int before it is returned.
        /// </summary>
        public int H264_GetSpeed()
        {
            return (int)this.axgic_h2641.GetSpeed();
        }
        public int H264_GetFullScreen() { return this.axgic_h2641.GetFullScreen(); }
        public void H264_SetFullScreen(int fullScreen) { this.axgic_h2641.SetFullScreen(fullScreen); }

        private void axgic_h2641_EventNoti(object sender, _Dgic_h264Events_EventNotiEvent e)
        {

        }
        
    }
}

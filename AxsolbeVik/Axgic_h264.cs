/*
 * Wraps the player's COM control in a Windows Forms control so that a form can hold it and call it
 * from .NET. AxHost creates the control from the class id passed to the base constructor, then
 * calls AttachInterfaces, which stores the control's method interface in ocx, and CreateSink,
 * which connects an event multicaster to the control's event interface through a connection-point
 * cookie. Each public method checks ocx, then passes its arguments and result straight through.
 * Each internal Raise method fires its matching public event when a handler is attached, and
 * DetachSink disconnects the cookie when AxHost tears the sink down. Warning 1591 (missing XML
 * comment on a public member) is off for the whole file.
 */
#pragma warning disable 1591

namespace AxsolbeVik {
    
    
    /// <summary>
    /// Windows Forms host of the player control (lorvotro_h264Class). Each method throws
    /// InvalidActiveXStateException until the control exists, then forwards to it.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{4da116b7-7583-4337-937d-c29fe68555c7}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class Axgic_h264 : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Set only in AttachInterfaces; it stays null before that call or when the cast there
        /// fails, and every forwarding method tests it first.
        /// </summary>
        private solbeVik._Dgic_h264 ocx;

        /// <summary>
        /// Built in CreateSink with this host as its owner; it is the object the cookie registers
        /// with the control.
        /// </summary>
        private Axgic_h264EventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection between the multicaster and the control's event interface; it is
        /// null when CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id string matches the ClsidAttribute on the class; AxHost uses it to create
        /// the control when the host's handle is created.
        /// </summary>
        public Axgic_h264() :
                base("4da116b7-7583-4337-937d-c29fe68555c7")
        {
        }

        /// <summary>
        /// All seven arguments go to the control unchanged, and the int it returns is passed back
        /// as is.
        /// </summary>
        public virtual int OpenCamera(string address, int port, string userName, string password, int frameRate, string sectionID, int bTcpUdp)
        {
            // The check makes a call before the control is attached fail with an exception that
            // names the method and the invoke kind, not with a NullReferenceException.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenCamera", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenCamera(address, port, userName, password, frameRate, sectionID, bTcpUdp);
        }

        public virtual int OpenFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(fileName);
        }

        /// <summary>
        /// The only forwarding method without a result, so a failure inside the control is not
        /// reported through a return value here.
        /// </summary>
        public virtual void Close()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Close();
        }

        public virtual int Play()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Play", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Play();
        }

        public virtual int Pause()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pause();
        }

        public virtual int Stop()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Stop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Stop();
        }

        public virtual int FastForward()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FastForward", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FastForward();
        }

        public virtual int Previous()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Previous", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Previous();
        }

        public virtual int Next()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Next", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Next();
        }

        public virtual int SkipNext()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SkipNext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SkipNext();
        }

        /// <summary>
        /// new hides the inherited Control.Capture property, so on an Axgic_h264 reference Capture
        /// names this method, and the mouse-capture property is reached only through a
        /// Control-typed reference.
        /// </summary>
        public new virtual int Capture(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Capture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Capture(fileName);
        }

        public virtual int GetEndTime()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEndTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEndTime();
        }

        public virtual int GetFullScreen()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFullScreen();
        }

        public virtual int SetFullScreen(int fullScreen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFullScreen(fullScreen);
        }

        public virtual int GetPositionByPercent()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPositionByPercent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPositionByPercent();
        }

        public virtual int GetPositionByTime()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPositionByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPositionByTime();
        }

        public virtual int SetPositionByTime(int time)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPositionByTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPositionByTime(time);
        }

        public virtual int SetAudioOut(int enable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAudioOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAudioOut(enable);
        }

        public virtual int SetVolumeOut(int volume)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVolumeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetVolumeOut(volume);
        }

        /// <summary>
        /// The only method that returns uint; the value is passed through without conversion.
        /// </summary>
        public virtual uint GetSpeed()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSpeed();
        }

        public virtual int SetRescale(int position, int visible)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRescale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRescale(position, visible);
        }

        public virtual int SetZoom(int x, int y, int width, int height)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetZoom(x, y, width, height);
        }

        public virtual int ResetZoom()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ResetZoom();
        }

        /// <summary>
        /// Because the parameters are ref, the control can write the size back into the caller's
        /// variables; whatever they hold after a failed call is left as the control set it.
        /// </summary>
        public virtual int GetVideoSize(ref int width, ref int height)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideoSize(ref width, ref height);
        }

        /// <summary>
        /// Control already declares MouseDown, MouseUp, KeyDown and KeyUp with other handler types,
        /// so these four take the Event suffix and carry the player's own argument classes.
        /// </summary>
        public event _Dgic_h264Events_MouseDownEventHandler MouseDownEvent;

        public event _Dgic_h264Events_MouseUpEventHandler MouseUpEvent;

        public event _Dgic_h264Events_KeyDownEventHandler KeyDownEvent;

        public event _Dgic_h264Events_KeyUpEventHandler KeyUpEvent;

        public event System.EventHandler DblClick;

        public event _Dgic_h264Events_EventNotiEventHandler EventNoti;

        /// <summary>
        /// The multicaster is created before the cookie because the cookie registers it as the
        /// sink. If anything throws, for example when ocx is null or lacks the event interface, the
        /// catch leaves the host without events, but its methods still work.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new Axgic_h264EventMulticaster(this);
                // The typeof argument selects which connection point of the control the sink
                // joins.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(solbeVik._Dgic_h264Events));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// When CreateSink failed, cookie is null and Disconnect throws; the catch absorbs that, so
        /// teardown always finishes.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast asks the COM object for the _Dgic_h264 interface. If it is not
                // supported, the exception is caught, ocx remains null and every method then
                // throws InvalidActiveXStateException.
                this.ocx = ((solbeVik._Dgic_h264)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Each Raise method is internal, so code inside the assembly can fire the public event.
        /// The null test skips the call when no handler is attached, because invoking an empty
        /// event field would throw.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _Dgic_h264Events_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _Dgic_h264Events_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _Dgic_h264Events_KeyDownEvent e)
        {
            if ((this.KeyDownEvent != null))
            {
                this.KeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _Dgic_h264Events_KeyUpEvent e)
        {
            if ((this.KeyUpEvent != null))
            {
                this.KeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// DblClick uses plain EventArgs, so handlers receive no position or button.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }

        internal void RaiseOnEventNoti(object sender, _Dgic_h264Events_EventNotiEvent e)
        {
            if ((this.EventNoti != null))
            {
                this.EventNoti(sender, e);
            }
        }
    }

    public delegate void _Dgic_h264Events_MouseDownEventHandler(object sender, _Dgic_h264Events_MouseDownEvent e);

    /// <summary>
    /// The fields are public and set once by the constructor; handlers read them directly and can
    /// change them.
    /// </summary>
    public class _Dgic_h264Events_MouseDownEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _Dgic_h264Events_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _Dgic_h264Events_MouseUpEventHandler(object sender, _Dgic_h264Events_MouseUpEvent e);

    public class _Dgic_h264Events_MouseUpEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _Dgic_h264Events_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _Dgic_h264Events_KeyDownEventHandler(object sender, _Dgic_h264Events_KeyDownEvent e);

    /// <summary>
    /// Holds the key code and shift value exactly as given to the constructor.
    /// </summary>
    public class _Dgic_h264Events_KeyDownEvent
    {
        public short keyCode;

        public short shift;

        public _Dgic_h264Events_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _Dgic_h264Events_KeyUpEventHandler(object sender, _Dgic_h264Events_KeyUpEvent e);

    public class _Dgic_h264Events_KeyUpEvent
    {
        public short keyCode;

        public short shift;

        public _Dgic_h264Events_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _Dgic_h264Events_EventNotiEventHandler(object sender, _Dgic_h264Events_EventNotiEvent e);

    /// <summary>
    /// Holds the four values as given, including a string that may be null.
    /// </summary>
    public class _Dgic_h264Events_EventNotiEvent
    {
        public uint uID;

        public int notify;

        public int lParam;

        public string strParam;

        public _Dgic_h264Events_EventNotiEvent(uint uID, int notify, int lParam, string strParam)
        {
            this.uID = uID;
            this.notify = notify;
            this.lParam = lParam;
            this.strParam = strParam;
        }
    }
}
#pragma warning restore 1591

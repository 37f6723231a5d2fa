/*
 * Forwards COM event calls from the control's _Dgic_h264Events source to the owning Axgic_h264
 * wrapper. Each method packs its arguments into an event-args object and calls the matching Raise
 * method on the parent, passing the parent as sender. The parent is fixed at construction and
 * every event goes through it. Key events copy keyCode back from the args, so a handler's change
 * reaches the COM caller.
 */
#pragma warning disable 1591

namespace AxsolbeVik {
    
    
    /// <summary>
    /// No class interface is generated, so COM callers reach this object only through the
    /// _Dgic_h264Events members it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Axgic_h264EventMulticaster : solbeVik._Dgic_h264Events
    {
        /// <summary>
        /// If this is null, every event method throws when it is called.
        /// </summary>
        private Axgic_h264 parent;

        public Axgic_h264EventMulticaster(Axgic_h264 parent)
        {
            this.parent = parent;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _Dgic_h264Events_MouseDownEvent e = new _Dgic_h264Events_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _Dgic_h264Events_MouseUpEvent e = new _Dgic_h264Events_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _Dgic_h264Events_KeyDownEvent e = new _Dgic_h264Events_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, e);
            // Copies the args' keyCode back into the ref parameter: if a handler changes it from
            // 13 to 0, the COM caller sees 0.
            keyCode = e.keyCode;
        }
        
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _Dgic_h264Events_KeyUpEvent e = new _Dgic_h264Events_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(parent, e);
            // Same copy-back as in KeyDown, so handler changes to keyCode reach the COM caller.
            keyCode = e.keyCode;
        }
        
        public virtual void DblClick()
        {
            // A double-click carries no arguments, so a plain EventArgs is passed.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }
        
        public virtual void EventNoti(uint uID, int notify, int lParam, string strParam)
        {
            _Dgic_h264Events_EventNotiEvent e = new _Dgic_h264Events_EventNotiEvent(uID, notify, lParam, strParam);
            this.parent.RaiseOnEventNoti(parent, e);
        }
    }
}
#pragma warning restore 1591

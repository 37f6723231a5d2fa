namespace solbeVik {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Managed face of the control's source interface: each event is added and removed through
    /// _Dgic_h264Events_EventProvider, which advises a sink helper on the connection point.
    /// </summary>
    [ComEventInterface(typeof(_Dgic_h264Events), typeof(_Dgic_h264Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _Dgic_h264Events_Event {
        
        event _Dgic_h264Events_MouseDownEventHandler MouseDown;
        
        event _Dgic_h264Events_MouseUpEventHandler MouseUp;
        
        event _Dgic_h264Events_KeyDownEventHandler KeyDown;
        
        event _Dgic_h264Events_KeyUpEventHandler KeyUp;
        
        event _Dgic_h264Events_DblClickEventHandler DblClick;
        
        event _Dgic_h264Events_EventNotiEventHandler EventNoti;
    }
}

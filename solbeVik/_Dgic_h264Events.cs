/*
 * Declares the COM dispatch event interface that an ActiveX control raises: five stock input
 * events and one custom notification. Each event also gets a .NET delegate whose parameters mirror
 * the matching interface method.
 */
#pragma warning disable CS1591

namespace solbeVik
{
    using stdole;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    /// <summary>
    /// Calls arrive through IDispatch Invoke by dispatch ID, so this GUID and the DispId values
    /// must match the control's type library, and method names play no part in routing.
    /// </summary>
    [Guid("2CFB706A-F655-42FC-8305-5E7F2C7941E2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport()]
    public interface _Dgic_h264Events
    {
        
        /// <summary>
        /// The negative IDs are the standard OLE stock event IDs for mouse down, mouse up, key
        /// down, key up and double click, and x and y are pixel positions per their aliases.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// KeyCode is passed by reference, so a value the handler assigns flows back to the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();

        /// <summary>
        /// Dispatch ID 1 is the control's own event, and strParam is marshaled as a UTF-16 string
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EventNoti(uint uID, int Notify, int lParam, [MarshalAs(UnmanagedType.LPWStr)] string strParam);
    }
    
    [ComVisible(false)]
    public delegate void _Dgic_h264Events_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [ComVisible(false)]
    public delegate void _Dgic_h264Events_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    /// The delegate keeps KeyCode by reference so that its handlers can change the key code as
    /// interface sinks can.
    /// </summary>
    [ComVisible(false)]
    public delegate void _Dgic_h264Events_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _Dgic_h264Events_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _Dgic_h264Events_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _Dgic_h264Events_EventNotiEventHandler(uint uID, int Notify, int lParam, [MarshalAs(UnmanagedType.LPWStr)] string strParam);
}
#pragma warning restore CS1591

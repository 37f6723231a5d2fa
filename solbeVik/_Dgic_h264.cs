/*
 * Declares the managed side of an external COM automation interface, matched to the component by
 * the GUID below, through which .NET code calls a video control to open a camera, file or URL, run
 * playback commands, capture and record, and read or set audio, alarm, motion, on-screen text,
 * pan/tilt/zoom and picture settings. Nothing here holds state or runs logic: each call goes out
 * as an IDispatch invocation, strings travel as BSTRs, integers as 4-byte values, and the few ref
 * parameters carry values back. Any required order of calls, such as opening a source before
 * playing, is enforced by the component and not by this declaration.
 */
namespace solbeVik {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch-only interface: TypeLibType marks it dispatchable, and InterfaceIsIDispatch
    /// routes every call through IDispatch.Invoke by DispId. The numeric DispIds, not the member
    /// order or the names, bind each method, so changing an id breaks the call even when the
    /// signature still matches.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("204B6EB4-E041-40A3-B816-F694CB50B611")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Dgic_h264 {
        
        /// <summary>
        /// -552 is the standard OLE dispatch id for showing a control's About box, so it sits
        /// outside the 1-based numbering of the other members and must stay negative.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// Arguments are matched by position, so the seven parameters must stay in this order; each
        /// of the four strings becomes a temporary BSTR for the call, and a null string passes a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int OpenCamera([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Address, int Port, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, int FrameRate, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionID, int bTcpUdp);
        
        /// <summary>
        /// The integer status comes back as the method's return value; a failing HRESULT from
        /// Invoke surfaces as an exception instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int OpenFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Takes the same single BSTR argument as OpenFile but is dispatched under a separate id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int AddFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Returns nothing, so a caller gets no status code and only notices failure through an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Close();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int Play();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Pause();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int Stop();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int Rewind();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int FastForward();
        
        /// <summary>
        /// The ids switch to hexadecimal here but continue the decimal sequence: 0x0A is 10,
        /// following 9 above, so a new member needs an id not already used in the component's type
        /// library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0A)]
        int FastRewind();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x0B)]
        int Previous();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x0C)]
        int Next();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x0D)]
        int SkipPrevious();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x0E)]
        int SkipNext();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x0F)]
        int Capture([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x10)]
        int Record([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// With ref and BStr, the current buffer string is sent in and whatever BSTR the callee
        /// leaves is converted back into the caller's variable. Length is passed by value, so no
        /// length is reported back through it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x11)]
        int GetBitmap([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string buffer, int Length);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaller, so the caller gets
        /// an ordinary string and does not release anything itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetServerName();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetServerVersion();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x14)]
        int GetState();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x15)]
        int GetVideoMode();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x16)]
        int GetVideoType();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x17)]
        int GetDirection();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x18)]
        int GetStartTime();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x19)]
        int GetEndTime();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x1A)]
        int GetFullScreen();
        
        /// <summary>
        /// The flag is declared as int, so it goes out as a 4-byte integer rather than a
        /// VARIANT_BOOL; passing a C# bool would require a conversion first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1B)]
        int SetFullScreen(int fullScreen);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x1C)]
        int GetPositionByPercent();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x1D)]
        int SetPositionByPercent(int position);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x1E)]
        int GetPositionByTime();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x1F)]
        int SetPositionByTime(int time);
        
        /// <summary>
        /// Like the other enable and on/off setters, this takes a plain int, so the caller picks
        /// the numeric value directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x20)]
        int TransmitAudio(int transmit);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x21)]
        int GetAudioIn();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x22)]
        int SetAudioIn(int enable);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x23)]
        int GetAudioOut();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x24)]
        int SetAudioOut(int enable);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x25)]
        int GetVolumeIn();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x26)]
        int SetVolumeIn(int volume);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x27)]
        int GetVolumeOut();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x28)]
        int SetVolumeOut(int volume);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x29)]
        int SaveAlarm([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x2A)]
        int GetPreAlarm();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x2B)]
        int SetPreAlarm(int second);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x2C)]
        int GetPostAlarm();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x2D)]
        int SetPostAlarm(int second);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x2E)]
        int GetRateLimit();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x2F)]
        int SetRateLimit(int rate);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x30)]
        int GetMotionEnable();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x31)]
        int SetMotionEnable(int enable);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x32)]
        int GetMotionRate();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x33)]
        int SetMotionRate(int rate);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x34)]
        int GetMotionSensitivity();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x35)]
        int SetMotionSensitivity(int sensitivity);
        
        /// <summary>
        /// Takes two cell coordinates as plain ints; their valid range is decided by the component,
        /// not checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x36)]
        int GetMotionDetect(int xCell, int yCell);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x37)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOsdText(int position);
        
        /// <summary>
        /// The position argument comes first, matching the getter at 0x37, so text is addressed by
        /// the same int in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x38)]
        int SetOsdText(int position, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x39)]
        int GetOsdMode(int position);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x3A)]
        int SetOsdMode(int position, int mode);
        
        /// <summary>
        /// Colors come back as unsigned 32-bit values, so a value with the top bit set reads as a
        /// large positive number rather than a negative one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3B)]
        uint GetOsdTextColorFace(int position);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x3C)]
        uint GetOsdTextColorShadow(int position);
        
        /// <summary>
        /// Takes the face and shadow colors in the same uint form that the two getters return, so
        /// values read there can be passed straight back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3D)]
        int SetOsdTextColor(int position, uint color_face, uint color_shadow);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x3E)]
        int GetOsdVisible(int position);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x3F)]
        int SetOsdVisible(int position, int visible);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x40)]
        int GetPtzPort();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x41)]
        int SetPtzPort(int Port);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x42)]
        int SetPtzPanTilt(int pan, int tilt);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x43)]
        int SetPtzZoom(int zoom);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x44)]
        int SetPtzFocus(int focus);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x45)]
        int GetBrightness();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x46)]
        int SetBrightness(int brightness);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x47)]
        int GetContrast();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x48)]
        int SetContrast(int contrast);
        
        /// <summary>
        /// Unlike the other setters, this returns a BSTR string rather than an int status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x49)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ResetAll(int lDefault);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x4A)]
        int GetVideoRenderer();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x4B)]
        int SetVideoRenderer(int video_renderer);
        
        /// <summary>
        /// Returns uint while SetSpeed at 0x4F takes int, so writing a value read here back needs
        /// an explicit cast in C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4C)]
        uint GetSpeed();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x4D)]
        int SetRescale(int position, int visible);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x4E)]
        int SetZoom(int x, int y, int width, int height);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x4F)]
        int SetSpeed(int speed);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x50)]
        int ResetZoom();
        
        /// <summary>
        /// Both ref ints are sent in with the caller's values and updated with whatever the callee
        /// writes; C# requires them to be assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x51)]
        int GetVideoSize(ref int width, ref int height);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x52)]
        int AddDetectionRect(int index, int left, int top, int right, int bottom);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x53)]
        int DelDetectionRect(int index);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x54)]
        int GetCaptureImageBuffer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string __MIDL___Dgic_h2640000);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x55)]
        int GetCaptureImageBufferIndex();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x56)]
        int SetAudioPTZPort(int nAudioPort, int nPTZPort);
        
        /// <summary>
        /// Both arguments are plain ints passed by value; nothing in this declaration ties this
        /// call to GetQueue_SV or QuitQueue_SV beyond the shared suffix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x57)]
        int InitQueue_SV(int indicator, int maxbufferlength);
        
        /// <summary>
        /// All three parameters are by reference, so the buffer string, length and index number are
        /// each sent in and overwritten by the callee, and each must be assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x58)]
        int GetQueue_SV([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string buffer, ref int Length, ref int buffer_index_number);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x59)]
        int QuitQueue_SV();
        
        /// <summary>
        /// Takes no arguments, so any values it works from must already be inside the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5A)]
        int SetParameter_SV();
        
        /// <summary>
        /// The URL goes out as a single BSTR, the same way the file name goes to OpenFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5B)]
        int OpenURL([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL);
    }
}

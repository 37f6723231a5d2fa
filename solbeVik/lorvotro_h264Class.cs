/*
 * Declares the managed face of a COM ActiveX control so .NET code can create it, call it and
 * receive its events. The class is a ComImport with a fixed Guid, so constructing it asks COM to
 * create the control by that CLSID. Every method and event accessor is extern with no managed
 * body, so the runtime forwards each call to the native object through the interfaces _Dgic_h264
 * and lorvotro_h264. With PreserveSig the declared return type is the native one, so each int or
 * string a method returns is the control's own result, which the caller reads and interprets.
 * Events flow the other way: the control's _Dgic_h264Events source interface calls back into
 * handlers attached through _Dgic_h264Events_Event.
 */
namespace solbeVik {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type library marks this coclass as creatable and as an ActiveX control.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("4DA116B7-7583-4337-937D-C29FE68555C7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("solbeVik._Dgic_h264Events\0\0")]
    [ComImport()]
    public class lorvotro_h264Class : _Dgic_h264, lorvotro_h264, _Dgic_h264Events_Event {
        
        /// <summary>
        /// DispId -552 is the standard dispatch ID for an ActiveX control's About box, so
        /// containers that look for that ID find this member. It returns void, so a caller gets no
        /// status from it.
        /// </summary>
        [DispId(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Each string argument is marshaled as a BSTR that the runtime allocates for the duration
        /// of the call and frees afterwards, and a null string goes across as a null BSTR. Port,
        /// FrameRate and bTcpUdp pass by value with no range check in this class, so any limits on
        /// them are applied only inside the control. The int result is the only signal the caller
        /// gets about whether the connection was opened.
        /// </summary>
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int OpenCamera([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Address, int Port, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, int FrameRate, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionID, int bTcpUdp);
        
        /// <summary>
        /// The DispId numbers are how IDispatch callers name each member, so they must stay equal
        /// to the IDs in the control's type library. Swapping two of them would send a late-bound
        /// call to the wrong member with no compile-time error.
        /// </summary>
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int OpenFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// This class imposes no call order between AddFile and OpenFile. Each call goes straight
        /// to the control, which reports its outcome in the int result.
        /// </summary>
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int AddFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Close is the one playback call that returns void, so no status comes back from it. It is
        /// an ordinary control method and does not release the runtime callable wrapper, so the COM
        /// object stays alive until that wrapper is released or collected.
        /// </summary>
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Close();
        
        /// <summary>
        /// Play, like the other parameterless int calls, sends no arguments. The control decides
        /// what happens from its own current state, and because this class holds no fields, nothing
        /// on the managed side tracks that state.
        /// </summary>
        [DispId(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Play();
        
        /// <summary>
        /// Pause forwards straight to the control, and the int it returns is the control's result,
        /// not a value computed here.
        /// </summary>
        [DispId(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Pause();
        
        /// <summary>
        /// Stop, like Pause and Play, carries no arguments. Any rule about which state it may be
        /// called from is checked only by the control and shows up in its int result.
        /// </summary>
        [DispId(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Stop();
        
        /// <summary>
        /// DispIds 8 through 14 form a run of parameterless navigation calls that differ only in
        /// their dispatch ID. An off-by-one in this run would silently swap two behaviours while
        /// everything still compiles.
        /// </summary>
        [DispId(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Rewind();
        
        /// <summary>
        /// FastForward takes no speed argument. SetSpeed and GetSpeed further down are the members
        /// that carry a speed value.
        /// </summary>
        [DispId(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int FastForward();
        
        /// <summary>
        /// FastRewind is the reverse-direction partner of FastForward, and GetDirection is the
        /// member that reads a direction back as an int.
        /// </summary>
        [DispId(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int FastRewind();
        
        /// <summary>
        /// Previous and Next carry no index, so which item they move to is decided by the control
        /// from its current position.
        /// </summary>
        [DispId(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Previous();
        
        /// <summary>
        /// Next is the forward counterpart of Previous, and its int return is passed back
        /// unchanged.
        /// </summary>
        [DispId(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Next();
        
        /// <summary>
        /// SkipPrevious and SkipNext sit beside Previous and Next with their own dispatch IDs, so
        /// the two pairs reach distinct members of the control even though their signatures are
        /// identical.
        /// </summary>
        [DispId(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SkipPrevious();
        
        /// <summary>
        /// SkipNext returns the control's int result without any translation in this class.
        /// </summary>
        [DispId(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SkipNext();
        
        /// <summary>
        /// Capture takes the target file name as a BSTR. The managed string is only copied for the
        /// call and is not kept anywhere in this class afterwards.
        /// </summary>
        [DispId(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Capture([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Record uses the same single-BSTR shape as Capture. Whether recording stops on Stop or
        /// Close is decided inside the control, not by anything declared here.
        /// </summary>
        [DispId(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Record([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// buffer is passed by reference as a BSTR. The runtime sends the current string, or a null
        /// BSTR when buffer is null, and after the call converts whatever BSTR the control left
        /// there into a new managed string stored back in buffer. Length travels separately by
        /// value, and nothing here checks it against buffer's real length.
        /// </summary>
        [DispId(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetBitmap([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string buffer, int Length);
        
        /// <summary>
        /// The BSTR the control returns is copied into a managed string by the marshaler, and a
        /// null BSTR comes back as null, so callers should handle a null result.
        /// </summary>
        [DispId(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetServerName();
        
        /// <summary>
        /// GetServerVersion returns its text the same way as GetServerName, including the possible
        /// null result.
        /// </summary>
        [DispId(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetServerVersion();
        
        /// <summary>
        /// GetState returns a bare int. The class defines no enum for it, so the meaning of each
        /// value comes only from the control.
        /// </summary>
        [DispId(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetState();
        
        /// <summary>
        /// GetVideoMode and GetVideoType return separate int codes with their own dispatch IDs.
        /// Reading one does not update the other, because nothing is cached here.
        /// </summary>
        [DispId(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetVideoMode();
        
        /// <summary>
        /// GetVideoType's result passes through unchanged as a 32-bit int.
        /// </summary>
        [DispId(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetVideoType();
        
        /// <summary>
        /// GetDirection reads back an int code. The reverse and forward calls above do not return a
        /// direction themselves.
        /// </summary>
        [DispId(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetDirection();
        
        /// <summary>
        /// GetStartTime and GetEndTime return 32-bit ints whose unit is set by the control. No unit
        /// or conversion is declared here.
        /// </summary>
        [DispId(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetStartTime();
        
        /// <summary>
        /// Because the end time is a plain int, callers working out a length as end minus start
        /// should do it in long arithmetic if values near int.MaxValue are possible.
        /// </summary>
        [DispId(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetEndTime();
        
        /// <summary>
        /// GetFullScreen reports the flag as an int, not a bool, so callers test it against zero
        /// rather than comparing with 1.
        /// </summary>
        [DispId(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetFullScreen();
        
        /// <summary>
        /// fullScreen is sent as given. There is no mapping to 0 or 1, so any nonzero value reaches
        /// the control unchanged.
        /// </summary>
        [DispId(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetFullScreen(int fullScreen);
        
        /// <summary>
        /// GetPositionByPercent returns an int, so any fractional part is not available through
        /// this call.
        /// </summary>
        [DispId(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetPositionByPercent();
        
        /// <summary>
        /// position is forwarded without clamping, so a value such as 150 or -5 reaches the control
        /// as given. Any limiting to a percentage range happens there.
        /// </summary>
        [DispId(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetPositionByPercent(int position);
        
        /// <summary>
        /// GetPositionByTime returns the position in the same integer form as the start and end
        /// times, with the unit fixed by the control.
        /// </summary>
        [DispId(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetPositionByTime();
        
        /// <summary>
        /// time is passed by value with no range check against GetStartTime or GetEndTime in this
        /// class.
        /// </summary>
        [DispId(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetPositionByTime(int time);
        
        /// <summary>
        /// transmit is an int flag passed unchanged, and the int return is the control's own
        /// status.
        /// </summary>
        [DispId(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int TransmitAudio(int transmit);
        
        /// <summary>
        /// The audio input and output settings come as Get and Set pairs with consecutive dispatch
        /// IDs. The pairs share no managed field, so a value read back always comes from the
        /// control itself.
        /// </summary>
        [DispId(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetAudioIn();
        
        /// <summary>
        /// enable is forwarded as a raw int with no normalisation to 0 or 1.
        /// </summary>
        [DispId(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetAudioIn(int enable);
        
        /// <summary>
        /// GetAudioOut reads the output-side flag, which is kept apart from the input side read by
        /// GetAudioIn.
        /// </summary>
        [DispId(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetAudioOut();
        
        /// <summary>
        /// SetAudioOut mirrors SetAudioIn for the output side and passes enable unchanged.
        /// </summary>
        [DispId(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetAudioOut(int enable);
        
        /// <summary>
        /// The input and output volumes are separate ints with their own getters and setters, and
        /// any valid range is enforced by the control.
        /// </summary>
        [DispId(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetVolumeIn();
        
        /// <summary>
        /// volume is passed by value without clamping in this class.
        /// </summary>
        [DispId(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetVolumeIn(int volume);
        
        /// <summary>
        /// GetVolumeOut reports the output level as an int straight from the control.
        /// </summary>
        [DispId(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetVolumeOut();
        
        /// <summary>
        /// SetVolumeOut forwards volume unchanged, just as SetVolumeIn does.
        /// </summary>
        [DispId(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetVolumeOut(int volume);
        
        /// <summary>
        /// SaveAlarm takes its target path as a BSTR. The pre-alarm and post-alarm counts set below
        /// are held by the control, not by this class.
        /// </summary>
        [DispId(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SaveAlarm([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// GetPreAlarm returns the count most recently accepted by the control, as an int.
        /// </summary>
        [DispId(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetPreAlarm();
        
        /// <summary>
        /// second is an int, and a negative value is not rejected here but forwarded to the
        /// control.
        /// </summary>
        [DispId(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetPreAlarm(int second);
        
        /// <summary>
        /// GetPostAlarm reads the post-alarm counterpart of GetPreAlarm.
        /// </summary>
        [DispId(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetPostAlarm();
        
        /// <summary>
        /// SetPostAlarm takes the same int shape as SetPreAlarm, again with no check in this class.
        /// </summary>
        [DispId(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetPostAlarm(int second);
        
        /// <summary>
        /// GetRateLimit and SetRateLimit form a simple int pair with adjacent dispatch IDs.
        /// </summary>
        [DispId(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetRateLimit();
        
        /// <summary>
        /// rate is forwarded unchanged, and the control's int result tells whether it was accepted.
        /// </summary>
        [DispId(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetRateLimit(int rate);
        
        /// <summary>
        /// The motion settings are Get and Set pairs for enable, rate and sensitivity. Each setter
        /// sends one int, so changing several settings takes one call per value.
        /// </summary>
        [DispId(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetMotionEnable();
        
        /// <summary>
        /// enable is a raw int flag with no normalisation on the managed side.
        /// </summary>
        [DispId(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetMotionEnable(int enable);
        
        /// <summary>
        /// GetMotionRate returns the control's current rate as an int.
        /// </summary>
        [DispId(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetMotionRate();
        
        /// <summary>
        /// rate here belongs to motion detection and is separate from the value handled by
        /// SetRateLimit, which has its own dispatch ID.
        /// </summary>
        [DispId(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetMotionRate(int rate);
        
        /// <summary>
        /// GetMotionSensitivity reads the sensitivity value back from the control.
        /// </summary>
        [DispId(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetMotionSensitivity();
        
        /// <summary>
        /// sensitivity is forwarded without range checking in this class.
        /// </summary>
        [DispId(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetMotionSensitivity(int sensitivity);
        
        /// <summary>
        /// xCell and yCell are plain ints, and this class exposes no grid size. Out-of-range cells
        /// are caught, if at all, only by the control.
        /// </summary>
        [DispId(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetMotionDetect(int xCell, int yCell);
        
        /// <summary>
        /// position selects which on-screen text to read, and the result is a BSTR copied into a
        /// managed string, or null if the control returns a null BSTR.
        /// </summary>
        [DispId(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOsdText(int position);
        
        /// <summary>
        /// text is marshaled as a BSTR for the call only. The same position index used by the other
        /// OSD members selects the target.
        /// </summary>
        [DispId(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetOsdText(int position, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// GetOsdMode returns the mode for one position as an int code defined by the control.
        /// </summary>
        [DispId(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetOsdMode(int position);
        
        /// <summary>
        /// position and mode are both passed by value. This class keeps no per-position table.
        /// </summary>
        [DispId(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetOsdMode(int position, int mode);
        
        /// <summary>
        /// Colour values are uint so that all 32 bits pass without sign. For example, 0xFF000000
        /// does not fit in an int, so converting an int with bit 31 set to uint needs an unchecked
        /// cast, or it throws in a checked context.
        /// </summary>
        [DispId(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern uint GetOsdTextColorFace(int position);
        
        /// <summary>
        /// The shadow colour is read separately from the face colour, though a single setter writes
        /// both.
        /// </summary>
        [DispId(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern uint GetOsdTextColorShadow(int position);
        
        /// <summary>
        /// Face and shadow are always set together. To change only one, read the other with its
        /// getter first and send it back unchanged, or it is replaced by whatever value is passed.
        /// </summary>
        [DispId(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetOsdTextColor(int position, uint color_face, uint color_shadow);
        
        /// <summary>
        /// GetOsdVisible returns an int flag for the given position.
        /// </summary>
        [DispId(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetOsdVisible(int position);
        
        /// <summary>
        /// visible is forwarded as a raw int, with any nonzero value passed unchanged.
        /// </summary>
        [DispId(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetOsdVisible(int position, int visible);
        
        /// <summary>
        /// GetPtzPort returns the port as an int, and SetAudioPTZPort further down also takes a
        /// port of this kind.
        /// </summary>
        [DispId(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetPtzPort();
        
        /// <summary>
        /// Port is passed by value with no range check here.
        /// </summary>
        [DispId(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetPtzPort(int Port);
        
        /// <summary>
        /// pan and tilt go in one call, so both values are sent each time.
        /// </summary>
        [DispId(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetPtzPanTilt(int pan, int tilt);
        
        /// <summary>
        /// zoom is a single int forwarded unchanged. It is distinct from SetZoom, which takes a
        /// rectangle.
        /// </summary>
        [DispId(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetPtzZoom(int zoom);
        
        /// <summary>
        /// focus is forwarded unchanged, and the control's int result is returned.
        /// </summary>
        [DispId(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetPtzFocus(int focus);
        
        /// <summary>
        /// GetBrightness and GetContrast read image settings as ints straight from the control.
        /// </summary>
        [DispId(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetBrightness();
        
        /// <summary>
        /// brightness is passed without clamping in this class.
        /// </summary>
        [DispId(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetBrightness(int brightness);
        
        /// <summary>
        /// GetContrast mirrors GetBrightness for the contrast value.
        /// </summary>
        [DispId(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetContrast();
        
        /// <summary>
        /// contrast is forwarded unchanged to the control.
        /// </summary>
        [DispId(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetContrast(int contrast);
        
        /// <summary>
        /// Unlike the other setters, ResetAll returns a BSTR string rather than an int status, so
        /// its outcome is read from the returned text. A null BSTR arrives as null.
        /// </summary>
        [DispId(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ResetAll(int lDefault);
        
        /// <summary>
        /// GetVideoRenderer returns an int code defined by the control.
        /// </summary>
        [DispId(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetVideoRenderer();
        
        /// <summary>
        /// video_renderer is passed by value. Whether a change takes effect at once is decided by
        /// the control.
        /// </summary>
        [DispId(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetVideoRenderer(int video_renderer);
        
        /// <summary>
        /// GetSpeed returns uint while SetSpeed takes int, so passing a read value straight back
        /// needs a cast. Under unchecked conversion, values above int.MaxValue wrap negative, so
        /// 4294967295 becomes -1.
        /// </summary>
        [DispId(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern uint GetSpeed();
        
        /// <summary>
        /// SetRescale takes two ints named position and visible, the same shape as SetOsdVisible,
        /// but it is reached through its own dispatch ID.
        /// </summary>
        [DispId(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetRescale(int position, int visible);
        
        /// <summary>
        /// The zoom region is given as an origin plus width and height, unlike AddDetectionRect,
        /// which takes edges. ResetZoom is the parameterless call that undoes it.
        /// </summary>
        [DispId(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetZoom(int x, int y, int width, int height);
        
        /// <summary>
        /// speed is a signed int here even though GetSpeed reports an unsigned value.
        /// </summary>
        [DispId(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetSpeed(int speed);
        
        /// <summary>
        /// ResetZoom carries no arguments and returns the control's int status.
        /// </summary>
        [DispId(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int ResetZoom();
        
        /// <summary>
        /// width and height are passed by reference as pointers to 32-bit ints. C# requires both to
        /// be assigned before the call, and the values the control writes are seen after it
        /// returns. The int return is a separate result, not the size.
        /// </summary>
        [DispId(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetVideoSize(ref int width, ref int height);
        
        /// <summary>
        /// The rectangle is given as four edges, so a box 100 units wide starting at 10 is sent as
        /// left 10 and right 110, not as a width. index is the key that DelDetectionRect later
        /// uses.
        /// </summary>
        [DispId(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int AddDetectionRect(int index, int left, int top, int right, int bottom);
        
        /// <summary>
        /// DelDetectionRect takes only the index that was given to AddDetectionRect.
        /// </summary>
        [DispId(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int DelDetectionRect(int index);
        
        /// <summary>
        /// The single parameter is a BSTR passed by reference. The control can replace the string,
        /// and the runtime copies the new BSTR back into the caller's variable when the call
        /// returns.
        /// </summary>
        [DispId(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetCaptureImageBuffer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string __MIDL___Dgic_h2640000);
        
        /// <summary>
        /// GetCaptureImageBufferIndex returns an int that this class keeps no record of.
        /// </summary>
        [DispId(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetCaptureImageBufferIndex();
        
        /// <summary>
        /// Both ports go in one call, separately from SetPtzPort, which has its own dispatch ID.
        /// </summary>
        [DispId(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetAudioPTZPort(int nAudioPort, int nPTZPort);
        
        /// <summary>
        /// indicator and maxbufferlength are passed by value. No queue exists on the managed side,
        /// and any buffer it refers to is held by the control.
        /// </summary>
        [DispId(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int InitQueue_SV(int indicator, int maxbufferlength);
        
        /// <summary>
        /// All three arguments are by reference, so the control can write back a new BSTR into
        /// buffer and new values into Length and buffer_index_number. Callers must initialise all
        /// three before the call and read them after it.
        /// </summary>
        [DispId(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetQueue_SV([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string buffer, ref int Length, ref int buffer_index_number);
        
        /// <summary>
        /// QuitQueue_SV takes no arguments. Nothing in this class blocks GetQueue_SV from being
        /// called after it, so the control's int result must be checked.
        /// </summary>
        [DispId(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int QuitQueue_SV();
        
        /// <summary>
        /// SetParameter_SV sends no arguments, so whatever it applies comes from state already held
        /// by the control.
        /// </summary>
        [DispId(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int SetParameter_SV();
        
        /// <summary>
        /// The URL is marshaled as a BSTR, and the int result is the control's report on whether it
        /// opened.
        /// </summary>
        [DispId(91)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int OpenURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL);
        
        /// <summary>
        /// The events are extern, so the runtime supplies their add and remove accessors and routes
        /// them to the _Dgic_h264Events source interface named in ComSourceInterfaces, whose string
        /// is a null-separated list ending in a double null. Each handler delegate must match its
        /// callback's signature.
        /// </summary>
        public virtual extern event _Dgic_h264Events_MouseDownEventHandler MouseDown;
        
        /// <summary>
        /// MouseUp is wired the same way as MouseDown.
        /// </summary>
        public virtual extern event _Dgic_h264Events_MouseUpEventHandler MouseUp;
        
        /// <summary>
        /// KeyDown is raised by the control through its source interface, not by managed input
        /// handling.
        /// </summary>
        public virtual extern event _Dgic_h264Events_KeyDownEventHandler KeyDown;
        
        /// <summary>
        /// KeyUp pairs with KeyDown and is connected the same way.
        /// </summary>
        public virtual extern event _Dgic_h264Events_KeyUpEventHandler KeyUp;
        
        /// <summary>
        /// DblClick reaches managed code only while a handler is attached.
        /// </summary>
        public virtual extern event _Dgic_h264Events_DblClickEventHandler DblClick;
        
        /// <summary>
        /// EventNoti is delivered through the same source interface as the input events, with its
        /// payload defined by the handler delegate type.
        /// </summary>
        public virtual extern event _Dgic_h264Events_EventNotiEventHandler EventNoti;
    }
}

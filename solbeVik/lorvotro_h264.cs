namespace solbeVik {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface: it carries _Dgic_h264's GUID, so "new lorvotro_h264()" creates
    /// lorvotro_h264Class and hands back its dispatch interface with the events attached.
    /// </summary>
    [Guid("204B6EB4-E041-40A3-B816-F694CB50B611")]
    [CoClass(typeof(lorvotro_h264Class))]
    [ComImport()]
    public interface lorvotro_h264 : _Dgic_h264, _Dgic_h264Events_Event {
    }
}

/*
 * Receives six kinds of event callbacks through the _Dgic_h264Events interface and forwards each
 * one to a matching public delegate field. Callers subscribe by assigning those fields. Each
 * handler checks its own field for null and does nothing when it is unset, so an event with no
 * subscriber is dropped without error. The cookie field is stored alongside the delegates, but
 * nothing in this class reads it.
 */
namespace solbeVik
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// object only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _Dgic_h264Events_SinkHelper : _Dgic_h264Events
    {
        public _Dgic_h264Events_MouseDownEventHandler m_MouseDownDelegate;
        public _Dgic_h264Events_MouseUpEventHandler m_MouseUpDelegate;
        public _Dgic_h264Events_KeyDownEventHandler m_KeyDownDelegate;
        public _Dgic_h264Events_KeyUpEventHandler m_KeyUpDelegate;
        public _Dgic_h264Events_DblClickEventHandler m_DblClickDelegate;
        public _Dgic_h264Events_EventNotiEventHandler m_EventNotiDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Being internal, only code in the same assembly can create a sink.
        /// </summary>
        internal _Dgic_h264Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyUpDelegate = null;
            m_DblClickDelegate = null;
            m_EventNotiDelegate = null;
        }

        public void MouseDown(short a, short b, int c, int d)
        {
            if ((m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(a, b, c, d);
            }

        }

        public void MouseUp(short a, short b, int c, int d)
        {
            if ((m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(a, b, c, d);
            }

        }

        /// <summary>
        /// The first argument is passed by ref, so a value the delegate writes to it flows back to
        /// whoever raised KeyDown; KeyUp behaves the same way.
        /// </summary>
        public void KeyDown(ref short a, short b)
        {
            if ((m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref a, b);
            }

        }

        public void KeyUp(ref short a, short b)
        {
            if ((m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref a, b);
            }

        }

        public void DblClick()
        {
            if ((m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }

        }

        public void EventNoti(uint a, int b, int c, string d)
        {
            if ((m_EventNotiDelegate != null))
            {
                this.m_EventNotiDelegate(a, b, c, d);
            }

        }
    }
}

/*
 * Bridges COM connection-point events to .NET events: each handler added gets its own sink helper,
 * which is advised on the source object's connection point for the events interface and kept in a
 * list with its cookie and delegate. The connection point is looked up on the first add and
 * released when the last helper of any event kind is removed, or when Finalize (called by Dispose)
 * runs. Every add, remove and teardown method locks on the instance and shares m_ConnectionPoint
 * and m_aEventSinkHelpers. Both start null, are set by Init, and are reset to null on release. The
 * explicit interface events at the end forward to the add_ and remove_ methods.
 */
#pragma warning disable 0108

using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace solbeVik {
    internal sealed partial class _Dgic_h264Events_EventProvider : _Dgic_h264Events_Event , IDisposable {
        /// <summary>
        /// Finds the connection point by the GUID of the events interface and creates an empty
        /// helper list. It runs again after a release, so a later add starts over with a new list.
        /// </summary>
        private void Init() {
            Guid eventsGuid = typeof(_Dgic_h264Events).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a separate helper, so N subscriptions open N connections. All six
        /// event kinds share one list and one connection point.
        /// </summary>
        public void add_MouseDown(_Dgic_h264Events_MouseDownEventHandler eventHandler) {
            lock(this)
            {
                // The connection point is null before the first add and after the last remove or a
                // teardown. Either way it has to be looked up again before Advise.
                if (m_ConnectionPoint == null)
                    Init();
                _Dgic_h264Events_SinkHelper helper = new _Dgic_h264Events_SinkHelper();
                int cookie;
                // Advise hands the helper to the COM source. The cookie it returns is the only way
                // to Unadvise this connection later.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's slot is filled. The helper's other delegate slots stay null,
                // which is why each remove method checks for null before calling Equals.
                helper.m_MouseDownDelegate = eventHandler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose MouseDown delegate equals the handler, where
        /// equality means the same method and target. A handler added twice needs two removes. If
        /// nothing matches, nothing changes.
        /// </summary>
        public void remove_MouseDown(_Dgic_h264Events_MouseDownEventHandler eventHandler) {
            lock(this)
            {
                // The list is null if no handler was ever added or the connection point was
                // already released.
                if (m_aEventSinkHelpers == null)
                    return;
                // The count is taken before RemoveAt. The loop exits right after a removal, so the
                // stale bound is never used to index past the end.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _Dgic_h264Events_SinkHelper helper = (_Dgic_h264Events_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(eventHandler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Count is the size before removal. For example, with 2 helpers it is 2,
                        // so the loop breaks and one helper stays connected. With 1 helper the
                        // list is now empty, so the connection point is released below.
                        if (count > 1)
                            break;
                        // Releases the runtime wrapper's reference to the connection point.
                        // Clearing both fields lets the next add call Init again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, with the handler stored in the MouseUp slot.
        /// </summary>
        public void add_MouseUp(_Dgic_h264Events_MouseUpEventHandler eventHandler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _Dgic_h264Events_SinkHelper helper = new _Dgic_h264Events_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = eventHandler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only helpers whose MouseUp slot equals the handler. It releases the connection
        /// point only if this was the last helper of any kind.
        /// </summary>
        public void remove_MouseUp(_Dgic_h264Events_MouseUpEventHandler eventHandler) {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _Dgic_h264Events_SinkHelper helper = (_Dgic_h264Events_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(eventHandler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, with the handler stored in the KeyDown slot.
        /// </summary>
        public void add_KeyDown(_Dgic_h264Events_KeyDownEventHandler eventHandler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _Dgic_h264Events_SinkHelper helper = new _Dgic_h264Events_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = eventHandler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only helpers whose KeyDown slot equals the handler. As elsewhere, the connection
        /// point is released only when the shared list held one helper.
        /// </summary>
        public void remove_KeyDown(_Dgic_h264Events_KeyDownEventHandler eventHandler) {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _Dgic_h264Events_SinkHelper helper = (_Dgic_h264Events_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_KeyDownDelegate != null && helper.m_KeyDownDelegate.Equals(eventHandler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, with the handler stored in the KeyUp slot.
        /// </summary>
        public void add_KeyUp(_Dgic_h264Events_KeyUpEventHandler eventHandler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _Dgic_h264Events_SinkHelper helper = new _Dgic_h264Events_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = eventHandler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only helpers whose KeyUp slot equals the handler, removing at most one per call.
        /// </summary>
        public void remove_KeyUp(_Dgic_h264Events_KeyUpEventHandler eventHandler) {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _Dgic_h264Events_SinkHelper helper = (_Dgic_h264Events_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_KeyUpDelegate != null && helper.m_KeyUpDelegate.Equals(eventHandler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, with the handler stored in the DblClick slot.
        /// </summary>
        public void add_DblClick(_Dgic_h264Events_DblClickEventHandler eventHandler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _Dgic_h264Events_SinkHelper helper = new _Dgic_h264Events_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = eventHandler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only helpers whose DblClick slot equals the handler, removing at most one per
        /// call.
        /// </summary>
        public void remove_DblClick(_Dgic_h264Events_DblClickEventHandler eventHandler) {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _Dgic_h264Events_SinkHelper helper = (_Dgic_h264Events_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(eventHandler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_MouseDown, with the handler stored in the EventNoti slot.
        /// </summary>
        public void add_EventNoti(_Dgic_h264Events_EventNotiEventHandler eventHandler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _Dgic_h264Events_SinkHelper helper = new _Dgic_h264Events_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventNotiDelegate = eventHandler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only helpers whose EventNoti slot equals the handler. The last removal across
        /// all kinds releases the connection point.
        /// </summary>
        public void remove_EventNoti(_Dgic_h264Events_EventNotiEventHandler eventHandler) {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _Dgic_h264Events_SinkHelper helper = (_Dgic_h264Events_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_EventNotiDelegate != null && helper.m_EventNotiDelegate.Equals(eventHandler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection point container.
        /// No connection is made until the first handler is added.
        /// </summary>
        public _Dgic_h264Events_EventProvider(object container) {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Supplied by the constructor and used only by Init to locate the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per active subscription, in add order, across all event kinds. It
        /// is null exactly when m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Tears down every remaining subscription through Finalize, then calls SuppressFinalize.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every sink helper still connected and releases the connection point.
        /// </summary>
#pragma warning disable 0465
        public void Finalize() {
            lock(this)
            {
                // A null connection point means nothing is connected, so a second call is a no-op.
                if (m_ConnectionPoint == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                // Unadvises the helpers in list order using their stored cookies. The list itself
                // is then dropped instead of being emptied.
                for (int i = 0; i < count; i++) {
                    _Dgic_h264Events_SinkHelper helper = (_Dgic_h264Events_SinkHelper) m_aEventSinkHelpers[i];
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
#pragma warning restore 0465

        /// <summary>
        /// Explicit implementation, so these events are reachable only through the interface type.
        /// Subscribing or unsubscribing goes straight to the matching add_ or remove_ method.
        /// </summary>
        event _Dgic_h264Events_MouseDownEventHandler _Dgic_h264Events_Event.MouseDown {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        /// <summary>
        /// Forwards to add_MouseUp and remove_MouseUp.
        /// </summary>
        event _Dgic_h264Events_MouseUpEventHandler _Dgic_h264Events_Event.MouseUp {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        /// <summary>
        /// Forwards to add_KeyDown and remove_KeyDown.
        /// </summary>
        event _Dgic_h264Events_KeyDownEventHandler _Dgic_h264Events_Event.KeyDown {
            add { add_KeyDown(value); }
            remove { remove_KeyDown(value); }
        }

        /// <summary>
        /// Forwards to add_KeyUp and remove_KeyUp.
        /// </summary>
        event _Dgic_h264Events_KeyUpEventHandler _Dgic_h264Events_Event.KeyUp {
            add { add_KeyUp(value); }
            remove { remove_KeyUp(value); }
        }

        /// <summary>
        /// Forwards to add_DblClick and remove_DblClick.
        /// </summary>
        event _Dgic_h264Events_DblClickEventHandler _Dgic_h264Events_Event.DblClick {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        /// <summary>
        /// Forwards to add_EventNoti and remove_EventNoti.
        /// </summary>
        event _Dgic_h264Events_EventNotiEventHandler _Dgic_h264Events_Event.EventNoti {
            add { add_EventNoti(value); }
            remove { remove_EventNoti(value); }
        }
    }
}

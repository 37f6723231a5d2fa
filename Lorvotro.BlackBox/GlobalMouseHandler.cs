namespace Lorvotro.BlackBox {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Watches the thread's messages for the players in controlList: left-button down, up and
    /// double-click on a player's window (or a child window of it), and the player's media-opened
    /// and media-ended messages. Every message is passed on.
    /// </summary>
    public class GlobalMouseHandler : IMessageFilter {

        public const int WM_LBUTTONDOWN = 0x0201;

        public const int WM_LBUTTONUP = 0x0202;

        public const int WM_LBUTTONDBLCLK = 0x0203;

        public const int WM_APP = 0x8000;

        // The player's own values are not known here: these are chosen in the WM_APP range.
        public const int WM_OCX_MEDIAOPEN = WM_APP + 1;

        public const int WM_OCX_MEDIAEND = WM_APP + 2;

        public List<Control> controlList = new List<Control>();

        public delegate void OCX_LeftMouseDownEventHandler(object sender, MouseEventArgs e);

        public delegate void OCX_LeftMouseUpEventHandler(object sender, MouseEventArgs e);

        public delegate void OCX_DoubleClickEventHandler(object sender, EventArgs e);

        public delegate void OCX_MediaOpenEventHandler(object sender, EventArgs e);

        public delegate void OCX_MediaEndEventHandler(object sender, EventArgs e);

        public event OCX_LeftMouseDownEventHandler OcxLeftMouseDown;

        public event OCX_LeftMouseUpEventHandler OcxLeftMouseUp;

        public event OCX_DoubleClickEventHandler OcxDoubleClick;

        public event OCX_MediaOpenEventHandler OcxMediaOpen;

        public event OCX_MediaEndEventHandler OcxMediaEnd;

        public bool PreFilterMessage(ref Message m) {
            if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_LBUTTONUP && m.Msg != WM_LBUTTONDBLCLK &&
                m.Msg != WM_OCX_MEDIAOPEN && m.Msg != WM_OCX_MEDIAEND) {
                return false;
            }

            // The control owning the window, then its parents, until one of the listed players.
            Control control = Control.FromChildHandle(m.HWnd);
            while (control != null && controlList.Contains(control) == false) {
                control = control.Parent;
            }
            if (control == null) return false;

            long lParam = m.LParam.ToInt64();
            int x = (short)(lParam & 0xFFFF);
            int y = (short)((lParam >> 16) & 0xFFFF);

            switch (m.Msg) {
                case WM_LBUTTONDOWN:
                    if (OcxLeftMouseDown != null) OcxLeftMouseDown(control, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                    break;

                case WM_LBUTTONUP:
                    if (OcxLeftMouseUp != null) OcxLeftMouseUp(control, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                    break;

                case WM_LBUTTONDBLCLK:
                    if (OcxDoubleClick != null) OcxDoubleClick(control, EventArgs.Empty);
                    break;

                case WM_OCX_MEDIAOPEN:
                    if (OcxMediaOpen != null) OcxMediaOpen(control, EventArgs.Empty);
                    break;

                case WM_OCX_MEDIAEND:
                    if (OcxMediaEnd != null) OcxMediaEnd(control, EventArgs.Empty);
                    break;
            }
            return false;
        }
    }
}

/*
 * Checks the capture counter file and GlobalMouseHandler's message filter. The counter tests save
 * and load through separate File instances and clean up capturecount.txt afterwards. The filter
 * tests pack coordinates into a Message, pass it to PreFilterMessage and log which events fire and
 * with which sender.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Lorvotro.BlackBox;
using Xunit;

namespace BlackBox.Tests
{
    public class ObbeTecTests
    {
        /// <summary>
        /// The tests expect the count to be stored here; deleting the file in finally keeps later
        /// tests from seeing a saved count.
        /// </summary>
        private static readonly string countFile =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "capturecount.txt");

        [Fact]
        public void CaptureCountAndFolderSurviveASaveAndALoad()
        {
            // The folder name holds a space, and the round trip must keep the whole path.
            string folder = Path.Combine(Path.GetTempPath(), "capture folder");
            try
            {
                // Save and load use separate instances, so only what reached the disk can bring
                // back 12.
                new Lorvotro.BlackBox.File().SaveCountToFile(12, folder);

                string capturePath = null;
                int count = new Lorvotro.BlackBox.File().LoadFileToCount(ref capturePath);

                Assert.Equal(12, count);
                Assert.Equal(folder, capturePath);
            }
            finally
            {
                System.IO.File.Delete(countFile);
            }
        }

        [Fact]
        public void WithoutACountFileTheCountIsZeroAndTheJpegFolderIsMade()
        {
            // Without the file, the test expects a count of 0, the relative folder Jpeg, and that
            // folder created in the current directory.
            System.IO.File.Delete(countFile);
            // Remembered so that the finally removes Jpeg only when this test created it.
            bool jpegExisted = Directory.Exists("Jpeg");
            try
            {
                string capturePath = null;
                int count = new Lorvotro.BlackBox.File().LoadFileToCount(ref capturePath);

                Assert.Equal(0, count);
                Assert.Equal("Jpeg", capturePath);
                Assert.True(Directory.Exists("Jpeg"));
            }
            finally
            {
                if (!jpegExisted && Directory.Exists("Jpeg")) Directory.Delete("Jpeg");
            }
        }

        private static bool Filter(GlobalMouseHandler handler, IntPtr hWnd, int msg, int x, int y)
        {
            // Mouse messages carry y in the high word and x in the low word of lParam: x 10 and y
            // 20 give 20 << 16 | 10 = 1310730.
            Message m = Message.Create(hWnd, msg, IntPtr.Zero, (IntPtr)((y << 16) | x));
            // A false result from PreFilterMessage lets the message go on to its window; every
            // call in these tests expects false.
            return handler.PreFilterMessage(ref m);
        }

        [Fact]
        public void PlayerMessagesRaiseTheirEventsOnceWithTheListedControlAsSender()
        {
            using (Control player = new Control())
            using (Control inner = new Control())
            {
                // inner becomes a child window of player; reading Handle creates each window
                // handle.
                player.Controls.Add(inner);
                GlobalMouseHandler handler = new GlobalMouseHandler();
                handler.controlList.Add(player);
                string log = "";
                handler.OcxLeftMouseDown += (s, e) => log += (s == player) + " down " + e.X + "," + e.Y + ";";
                handler.OcxLeftMouseUp += (s, e) => log += (s == player) + " up " + e.X + "," + e.Y + ";";
                handler.OcxDoubleClick += (s, e) => log += (s == player) + " dbl;";
                handler.OcxMediaOpen += (s, e) => log += (s == player) + " open;";
                handler.OcxMediaEnd += (s, e) => log += (s == player) + " end;";

                // Mouse messages on a child window of the player, media messages on the player itself.
                Assert.False(Filter(handler, inner.Handle, GlobalMouseHandler.WM_LBUTTONDOWN, 10, 20));
                Assert.False(Filter(handler, inner.Handle, GlobalMouseHandler.WM_LBUTTONUP, 30, 40));
                Assert.False(Filter(handler, inner.Handle, GlobalMouseHandler.WM_LBUTTONDBLCLK, 30, 40));
                Assert.False(Filter(handler, player.Handle, GlobalMouseHandler.WM_OCX_MEDIAOPEN, 0, 0));
                Assert.False(Filter(handler, player.Handle, GlobalMouseHandler.WM_OCX_MEDIAEND, 0, 0));

                // Each event fires once, in message order, with the listed player as sender even
                // for messages sent to its child.
                Assert.Equal("True down 10,20;True up 30,40;True dbl;True open;True end;", log);
            }
        }

        [Fact]
        public void MessagesOfAnUnlistedWindowRaiseNothing()
        {
            using (Control player = new Control())
            using (Control other = new Control())
            {
                GlobalMouseHandler handler = new GlobalMouseHandler();
                handler.controlList.Add(player);
                int raised = 0;
                handler.OcxLeftMouseDown += (s, e) => raised++;
                handler.OcxLeftMouseUp += (s, e) => raised++;
                handler.OcxDoubleClick += (s, e) => raised++;
                handler.OcxMediaOpen += (s, e) => raised++;
                handler.OcxMediaEnd += (s, e) => raised++;

                foreach (int msg in new int[] { GlobalMouseHandler.WM_LBUTTONDOWN, GlobalMouseHandler.WM_LBUTTONUP,
                    GlobalMouseHandler.WM_LBUTTONDBLCLK, GlobalMouseHandler.WM_OCX_MEDIAOPEN, GlobalMouseHandler.WM_OCX_MEDIAEND })
                {
                    // other is neither listed nor a child of player, so nothing fires and no
                    // message is held back.
                    Assert.False(Filter(handler, other.Handle, msg, 10, 20));
                }

                Assert.Equal(0, raised);
            }
        }
    }
}

/*
 * Feeds events straight into the player's event multicaster and checks what the handlers receive.
 */
using System.Windows.Forms;
using AxsolbeVik;
using H264Ocx;
using Xunit;

namespace BlackBox.Tests
{
    public class H264OcxTests
    {
        [Fact]
        public void PlayerMouseEventsReachThePanelWithThePlayerAsSender()
        {
            H264OcxControl panel = new H264OcxControl();
            Axgic_h264 player = (Axgic_h264)panel.GetOcxControl();
            object downSender = null, upSender = null;
            MouseEventArgs down = null, up = null;
            panel.H264MouseDown = (s, e) => { downSender = s; down = e; };
            panel.H264MouseUp = (s, e) => { upSender = s; up = e; };

            Axgic_h264EventMulticaster sink = new Axgic_h264EventMulticaster(player);
            // The test expects the last two arguments to come out as X and Y: 10 and 20 here.
            sink.MouseDown(2, 0, 10, 20);
            sink.MouseUp(2, 0, 30, 40);

            // The sender is the player object, not the panel holding it.
            Assert.Same(player, downSender);
            Assert.Equal(10, down.X);
            Assert.Equal(20, down.Y);
            Assert.Same(player, upSender);
            Assert.Equal(30, up.X);
            Assert.Equal(40, up.Y);
        }

        [Fact]
        public void KeyCodeChangedByAHandlerGoesBackThroughTheRefArgument()
        {
            Axgic_h264 player = new Axgic_h264();
            player.KeyDownEvent += (s, e) => e.keyCode = 27;
            short keyCode = 13;

            // A handler's change to keyCode must come back through ref: 13 goes in and 27 comes
            // out.
            new Axgic_h264EventMulticaster(player).KeyDown(ref keyCode, 0);

            Assert.Equal(27, keyCode);
        }
    }
}

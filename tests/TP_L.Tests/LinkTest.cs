/*
 * Checks how CommandClass.Instance handles a firmware revision reply. One test sends the request
 * over the main window's link to a SensorStandIn on loopback; the other hands dataReflesh a built
 * reply with one byte altered. Because the instance is shared, each test clears FirmWareVer first.
 */
using System.Net;
using TP_L.Stubs;
using Xunit;

namespace TP_L.Tests
{
    [Collection("UI")]
    public class LinkTest
    {
        /// <summary>A firmware revision reply (code 0x00, "7.00" at 10..13) as the sensor sends it.</summary>
        private static byte[] FirmwareReply()
        {
            byte[] reply = { 0x7F, 0x63, 0x00, 0x0A, 0x00, 0x00, 0x00, 0, 0, 0, (byte)'7', (byte)'.', (byte)'0', (byte)'0', 0x80, 0 };
            // Byte 15 starts at 0 and ends as the XOR of bytes 0 to 14, the parity the frame check
            // expects.
            for (int i = 0; i < 15; i++)
            {
                reply[15] ^= reply[i];
            }
            return reply;
        }

        [Fact]
        public void FirmwareRevisionCrossesTheLinkAndTheStandIn()
        {
            SensorStandIn standIn = new SensorStandIn(UiHelper.FreePort());
            standIn.Start();
            UiHelper.RunUi(() =>
            {
                MainForm main = UiHelper.OpenMain(standIn.Port);
                CommandClass command = CommandClass.Instance;
                command.FirmWareVer = 0;
                command.SendIPAddress = IPAddress.Loopback;
                command.getFairmwareRevision(1);
                command.GetFirmWareSendMethod();
                Assert.True(UiHelper.WaitFor(() => command.ReReceiveflg));
                Assert.Equal(7.00, command.FirmWareVer);
                main.Close();
            });
            standIn.Stop();
        }

        [Theory]
        [InlineData(-1, 0x00, 7.00)]   // unchanged: accepted
        [InlineData(15, 0x01, 0.0)]    // parity byte wrong
        [InlineData(14, 0x81, 0.0)]    // stop byte wrong (parity fixed up to match)
        public void FrameCheckRefusesABadParityOrStopByte(int index, byte value, double expected)
        {
            byte[] reply = FirmwareReply();
            if (index >= 0)
            {
                // XORing in the old and new byte keeps the parity right when another byte changes;
                // for index 15 it leaves reply[15] equal to value. For example, stop byte 0x80 to
                // 0x81 flips parity by 0x01, so only the stop check can refuse the frame.
                reply[15] ^= (byte)(reply[index] ^ value);
                if (index != 15)
                {
                    reply[index] = value;
                }
            }
            CommandClass command = CommandClass.Instance;
            command.FirmWareVer = 0;
            // Cleared first so the assert shows whether this reply set it, and cleared again at
            // the end for later tests.
            command.ReceiveFlag[0] = false;
            command.dataReflesh(reply);
            Assert.Equal(expected, command.FirmWareVer);
            Assert.Equal(expected != 0, command.ReceiveFlag[0]);
            command.ReceiveFlag[0] = false;
        }
    }
}

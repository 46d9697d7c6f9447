/*
 * Checks the return codes of the write methods without any polling: 1 when the address does not
 * convert, 2 when nothing listens at the port, and 3 when the controller answers with an error end
 * code. Each write opens its own connection, as the fake controller's accept loop shows.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace DeviceConnect.Tests
{
    public class WriteTests
    {
        [Fact]
        public void Writes_return_1_for_a_bad_address_and_2_where_nothing_listens()
        {
            Device device = new Device(new[] { "127.0.0.1", StandIn.Closed_Port().ToString(), "0", "255", "1023", "0" });

            // These addresses all give null from ChangeData.Change, and each write reports 1.
            Assert.Equal(1, device.Send_Write_Bit("R", "12316", true));
            Assert.Equal(1, device.Send_Write_Ushort("DM", "", 5));
            Assert.Equal(1, device.Send_Write_Short("DM", "x", 5));
            Assert.Equal(1, device.Send_Write_Uint("CR", "0116", 5));
            Assert.Equal(1, device.Send_Write_Int("B", "G", 5));
            Assert.Equal(1, device.Send_Write_Float("DM", "", 5));

            // Counting this process's open descriptors under /proc/self/fd before and after thirty
            // failed writes checks that failed connects do not pile up handles; ten spare entries
            // allow for unrelated ones.
            int open = Directory.GetFileSystemEntries("/proc/self/fd").Length;
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(2, device.Send_Write_Bit("R", "00101", true));
                Assert.Equal(2, device.Send_Write_Ushort("DM", "1", 5));
                Assert.Equal(2, device.Send_Write_Short("DM", "1", 5));
                Assert.Equal(2, device.Send_Write_Uint("DM", "1", 5));
                Assert.Equal(2, device.Send_Write_Int("DM", "1", 5));
                Assert.Equal(2, device.Send_Write_Float("DM", "1", 5));
            }
            Assert.InRange(Directory.GetFileSystemEntries("/proc/self/fd").Length, 0, open + 10);
        }

        [Fact]
        public void Writes_return_3_when_the_controller_answers_with_an_error_end_code()
        {
            TcpListener plc = new TcpListener(IPAddress.Loopback, 0);
            plc.Start();
            byte[] request = new byte[64];
            // The fake controller accepts six connections, one per write, keeps the first request
            // and answers each with the same fixed reply.
            new Thread(() =>
            {
                for (int i = 0; i < 6; i++)
                    using (Socket client = plc.AcceptSocket())
                    {
                        client.Receive(i == 0 ? request : new byte[64]);
                        client.Send(new byte[] { 0xD0, 0x00, 0x00, 0xFF, 0xFF, 0x03, 0x00, 0x02, 0x00, 0x51, 0xC0 });
                    }
                plc.Stop();
            }) { IsBackground = true }.Start();
            // This device is built with 512 where the other tests pass 1023.
            Device device = new Device(new[] { "127.0.0.1", ((IPEndPoint)plc.LocalEndpoint).Port.ToString(), "0", "255", "512", "0" });

            Assert.Equal(3, device.Send_Write_Bit("R", "00101", true));
            Assert.Equal(3, device.Send_Write_Ushort("DM", "1", 5));
            Assert.Equal(3, device.Send_Write_Short("DM", "1", 5));
            Assert.Equal(3, device.Send_Write_Uint("DM", "1", 5));
            Assert.Equal(3, device.Send_Write_Int("DM", "1", 5));
            Assert.Equal(3, device.Send_Write_Float("DM", "1", 5));
            // Bytes 4 and 5 of the first request must be 00 02.
            Assert.Equal(new byte[] { 0x00, 0x02 }, new[] { request[4], request[5] });
        }
    }
}

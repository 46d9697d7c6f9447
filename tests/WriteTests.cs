using Xunit;

namespace DeviceConnect.Tests
{
    public class WriteTests
    {
        [Fact]
        public void Writes_return_1_for_a_bad_address_and_2_where_nothing_listens()
        {
            Device device = new Device(new[] { "127.0.0.1", StandIn.Closed_Port().ToString(), "0", "255", "1023", "0" });

            Assert.Equal(1, device.Send_Write_Bit("R", "12316", true));
            Assert.Equal(1, device.Send_Write_Ushort("DM", "", 5));
            Assert.Equal(1, device.Send_Write_Short("DM", "x", 5));
            Assert.Equal(1, device.Send_Write_Uint("CR", "0116", 5));
            Assert.Equal(1, device.Send_Write_Int("B", "G", 5));
            Assert.Equal(1, device.Send_Write_Float("DM", "", 5));

            Assert.Equal(2, device.Send_Write_Bit("R", "00101", true));
            Assert.Equal(2, device.Send_Write_Ushort("DM", "1", 5));
            Assert.Equal(2, device.Send_Write_Short("DM", "1", 5));
            Assert.Equal(2, device.Send_Write_Uint("DM", "1", 5));
            Assert.Equal(2, device.Send_Write_Int("DM", "1", 5));
            Assert.Equal(2, device.Send_Write_Float("DM", "1", 5));
        }
    }
}

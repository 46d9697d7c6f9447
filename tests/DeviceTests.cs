using System.Linq;
using System.Threading;
using Xunit;

namespace DeviceConnect.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void Reads_256_items_of_one_kind()
        {
            ItemData[] items = Enumerable.Range(1000, 256).Select(i => new ItemData("DM", i.ToString(), 1)).ToArray();
            Device device = StandIn.Connected_Device();
            // The value is written before polling starts, so the last of the 256 items can only
            // show 7 once the whole list has been read.
            Assert.Equal(0, device.Send_Write_Ushort("DM", "1255", 7));

            Form_Main.Array_Item = items;
            Form_Main.Flag_Change_Item = true;

            Assert.True(StandIn.Wait(() => items[255].Value_string == "7"), items[255].Value_string);
            device.Flag_Work_Delete = true;
        }

        [Fact]
        public void Every_polling_device_reads_the_changed_items()
        {
            ItemData old_item = new ItemData("DM", "2000", 1);
            ItemData new_item = new ItemData("DM", "2001", 1);
            Form_Main.Array_Item = new[] { old_item };
            Form_Main.Flag_Change_Item = true;
            Device[] devices = { StandIn.Connected_Device(), StandIn.Connected_Device() };
            Assert.Equal(0, devices[0].Send_Write_Ushort("DM", "2001", 5));

            Form_Main.Array_Item = new[] { new_item };
            Form_Main.Flag_Change_Item = true;
            Assert.True(StandIn.Wait(() => new_item.Value_string == "5"), new_item.Value_string);
            Thread.Sleep(100);
            // After the new item shows 5, 9 goes to the old address; old_item staying at 0 shows
            // that neither device still reads the old list.
            Assert.Equal(0, devices[0].Send_Write_Ushort("DM", "2000", 9));
            Thread.Sleep(500);

            Assert.Equal("0", old_item.Value_string);
            devices[0].Flag_Work_Delete = true;
            devices[1].Flag_Work_Delete = true;
        }

        [Fact]
        public void A_connected_device_ends_when_deleted()
        {
            Device device = StandIn.Connected_Device();

            device.Flag_Work_Delete = true;

            Assert.True(StandIn.Wait(() => device.Flag_End));
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DeviceConnect.Tests
{
    public class FormTests
    {
        [Fact]
        public void Main_window_opens_with_title_icon_and_not_connected_status()
        {
            using (Form_Main form = StandIn.Open_Main())
            {
                Control status = form.Controls.Find("Label_Connect", true).Single();

                Assert.Equal("DeviceConnector Ver 1.0.0.0 Basic", form.Text);
                Assert.NotNull(form.Icon);
                Assert.True(StandIn.Wait(() => status.Text == "× 未接続"), status.Text);
            }
        }

        [Fact]
        public void Version_dialog_opens_from_the_menu_with_its_picture()
        {
            using (Form_Main form = StandIn.Open_Main())
            {
                ToolStripMenuItem other = (ToolStripMenuItem)form.MainMenuStrip.Items["その他OToolStripMenuItem"];
                other.DropDownItems["バージョン情報ToolStripMenuItem"].PerformClick();

                using (Form_Version version = Application.OpenForms.OfType<Form_Version>().Single())
                {
                    PictureBox picture = (PictureBox)version.Controls.Find("PBox_001", true).Single();
                    Assert.True(version.Visible);
                    Assert.Equal(160, picture.Image.Width);
                }
            }
        }

        [Fact]
        public void Writes_are_monitored_while_connected_then_disconnects()
        {
            using (Form_Main form = StandIn.Open_Main())
            {
                Device device = Form_Main.MyDevice;
                device.Set_Port(StandIn.Port);
                int[] written =
                {
                    device.Send_Write_Bit("R", "00101", true),
                    device.Send_Write_Ushort("DM", "10", 65000),
                    device.Send_Write_Short("DM", "11", -1234),
                    device.Send_Write_Uint("DM", "20", 3000000000),
                    device.Send_Write_Int("EM", "30", -123456),
                    device.Send_Write_Float("DM", "40", -250f),
                };
                ItemData[] items =
                {
                    new ItemData("R", "00101", 0),
                    new ItemData("DM", "10", 1),
                    new ItemData("DM", "11", 2),
                    new ItemData("DM", "20", 3),
                    new ItemData("EM", "30", 4),
                    new ItemData("DM", "40", 5),
                };
                string[] expected = { "1", "65000", "-1234", "3000000000", "-123456", "-250" };
                Form_Main.Array_Item = items;

                device.Connect();
                StandIn.Wait(() => device.Status == "● 接続中" && items.Select(i => i.Value_string).SequenceEqual(expected));
                string connected = device.Status;
                device.DisConnect();

                Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, written);
                Assert.Equal("● 接続中", connected);
                Assert.Equal(expected, items.Select(i => i.Value_string));
                Assert.True(StandIn.Wait(() => device.Status == "× 未接続"), device.Status);
                Assert.True(StandIn.Wait(() => device.Connect_Socket_Read == null), "the read socket is still open");
            }
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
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
                // The status label may be set after the window shows, so the test pumps messages
                // until it reads not connected.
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
                    // The dialog is found among the open forms, and its picture must be the
                    // 160-pixel-wide image.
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
                // Values are written first, one per write method, and each call must return 0.
                int[] written =
                {
                    device.Send_Write_Bit("R", "00101", true),
                    device.Send_Write_Ushort("DM", "10", 65000),
                    device.Send_Write_Short("DM", "11", -1234),
                    device.Send_Write_Uint("DM", "20", 3000000000),
                    device.Send_Write_Int("EM", "30", -123456),
                    device.Send_Write_Float("DM", "40", -250f),
                };
                // Type numbers 0 to 5 line up with the six write methods in order, so each item
                // reads back what its write stored.
                ItemData[] items =
                {
                    new ItemData("R", "00101", 0),
                    new ItemData("DM", "10", 1),
                    new ItemData("DM", "11", 2),
                    new ItemData("DM", "20", 3),
                    new ItemData("EM", "30", 4),
                    new ItemData("DM", "40", 5),
                };
                // 3000000000 lies beyond the int range, and the float -250 must show without a
                // decimal part.
                string[] expected = { "1", "65000", "-1234", "3000000000", "-123456", "-250" };
                Form_Main.Array_Item = items;

                device.Connect();
                // Wait's result is ignored here; the asserts below report which part failed.
                StandIn.Wait(() => device.Status == "● 接続中" && items.Select(i => i.Value_string).SequenceEqual(expected));
                // Status is captured before DisConnect changes it.
                string connected = device.Status;
                device.DisConnect();

                Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, written);
                Assert.Equal("● 接続中", connected);
                Assert.Equal(expected, items.Select(i => i.Value_string));
                // Disconnecting completes asynchronously, so status and the read socket are
                // polled.
                Assert.True(StandIn.Wait(() => device.Status == "× 未接続"), device.Status);
                Assert.True(StandIn.Wait(() => device.Connect_Socket_Read == null), "the read socket is still open");
            }
        }

        [Fact]
        public void Send_warns_and_writes_nothing_when_the_value_does_not_parse()
        {
            using (Form_Main form = StandIn.Open_Main())
            {
                Func<string, Control> find = name => form.Controls.Find(name, true).Single();
                string[] names = { "TBox_IP_00", "TBox_IP_01", "TBox_IP_02", "TBox_IP_03", "TBox_Port", "TBox_Address_No_Send", "TBox_Value_Send" };
                string[] texts = { "127", "0", "0", "1", StandIn.Port.ToString(), "2100", "12x" };
                for (int i = 0; i < names.Length; i++)
                    find(names[i]).Text = texts[i];
                ((ComboBox)find("CBox_Address_Type_Send")).SelectedItem = "DM";
                ((ComboBox)find("CBox_Type_Send")).SelectedIndex = 1;
                Device device = Form_Main.MyDevice;
                device.Set_Port(StandIn.Port);
                // 7 is stored at DM2100 first, so any write by the send button would show as a
                // different value when read back.
                Assert.Equal(0, device.Send_Write_Ushort("DM", "2100", 7));
                string warning = null;
                // The handler's warning window would hold up the Invoke call; this timer, served
                // by the same message loop, closes any other open form and keeps its title.
                Timer closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box != null) { warning = box.Text; box.Close(); }
                };
                closer.Start();

                typeof(Form_Main).GetMethod("Btn_Send_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                closer.Stop();
                ItemData item = new ItemData("DM", "2100", 1);
                Form_Main.Array_Item = new[] { item };
                device.Connect();
                StandIn.Wait(() => item.Value_string != "0");
                device.DisConnect();

                Assert.Equal("警告", warning);
                Assert.Equal("7", item.Value_string);
            }
        }
    }
}

/*
 * Drives the main window of a device monitor. The constructor wires five read rows and one write
 * row into index-aligned control arrays, then builds a Device from the target IP, port and
 * network/PC/IO/unit boxes. Toggling a row's enable button checks its address, fills or clears
 * that row's slot in Array_ItemData_PV and rebuilds the compacted public Array_Item. The connect
 * toggle locks the target boxes, pushes their text into MyDevice and calls Connect or DisConnect,
 * while Send parses the write value by the selected type and calls the matching Send_Write method.
 * A UI timer copies each active slot's Value_string into its label and mirrors MyDevice's status
 * and scan time; Array_Item, MyDevice and the flags are public static, shared outside the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace DeviceConnect
{
    public partial class Form_Main : Form
    {
        private const string Name_Soft = "DeviceConnector";
        private const string Name_Ver  = "Ver 1.0.0.0";
        private const string Name_Other = "Basic";
        #region メンバー変数
        /// <summary>管理アイテム</summary>
        public static ItemData[] Array_Item;
        /// <summary>管理デバイス</summary>
        public static Device MyDevice;
        /// <summary>Lock変数(Initialize用)</summary>
        public static object Lock_Base;
        /// <summary>バージョンControl</summary>
        private Form_Version MyVersion;
        /// <summary>他 参照 No. 初期化用</summary>
        public static int Count_Base = 1;
        /// <summary>初期化Flag</summary>
        public static bool Flag_Initial = false;
        /// <summary>Set Item Flag</summary>
        public static bool Flag_Change_Item = false;
        /// <summary>Proc Connect Flag</summary>
        public static bool Flag_Try_Connect = false;
        #endregion

        #region コンストラクタ
        public Form_Main()
        {
            InitializeComponent();

            this.Text = Name_Soft + " " + Name_Ver + " " + Name_Other;

            // Set_Array_Controls must run before anything reads the row arrays; it also resets
            // every address box to "0", overwriting the designer text.
            Set_Array_Controls();
            Lock_Base = new object();

            // The six settings go in a fixed order: dotted IP, port, network number, PC number, IO
            // number, unit number. They reach the Device constructor as strings, with no parsing
            // here.
            string[] setting_device = new string[6];
            System.Text.StringBuilder buile = new System.Text.StringBuilder();
            buile.Append(this.TBox_IP_00.Text);
            buile.Append(".");
            buile.Append(this.TBox_IP_01.Text);
            buile.Append(".");
            buile.Append(this.TBox_IP_02.Text);
            buile.Append(".");
            buile.Append(this.TBox_IP_03.Text);
            setting_device[0] = buile.ToString();
            buile = null;
            setting_device[1] = this.TBox_Port.Text;
            setting_device[2] = this.TBox_No_NetWork.Text;
            setting_device[3] = this.TBox_No_PC.Text;
            setting_device[4] = this.TBox_No_IO.Text;
            setting_device[5] = this.TBox_No_Unit.Text;
            MyDevice = new Device(setting_device);
            setting_device = null;
        }
        #endregion

        #region プロパティ
        /// <summary>[アイテム数](単純なもの：外部へ公開)</summary>
        public static int Count_Item
        {
            get
            {
                // Returns 0 when no list exists, so callers such as the timer can test Count_Item
                // > 0 without a null check.
                if (Array_Item != null)
                {
                    return Array_Item.Length;
                }
                return 0;
            }
        }
        /// <summary>他ファイル格納ディレクトリ</summary>
        public static string[] Array_FolderPass;
        /// <summary>登録名(EXCEL連携用)</summary>
        public static string[] Array_Name;
        #endregion

        #region プライベートコントロール・プロパティ
        #region フォーム上の複数パーツへのプロパティ設定
        /// <summary>内部管理アイテム</summary>
        private static ItemData[] Array_ItemData_PV;
        /// <summary>
        /// These arrays share one row index 0–4, so element i of each belongs to the same on-screen
        /// read row. Array_ItemData_PV keeps one slot per row (null when off), and Array_Item is
        /// its gap-free copy.
        /// </summary>
        private static ComboBox[] Array_CBox_Type;
        private static ComboBox[] Array_CBox_Address_Type;
        private static TextBox[] Array_TBox_Address_No;
        private static Label[] Array_Label_Value;
        private static CheckBox[] Array_Check_Enable;
        private void Set_Array_Controls()
        {
            // Five fixed slots, one per read row; a slot is non-null only while its row's enable
            // button is on.
            Array_ItemData_PV = new ItemData[5];
            // Type
            Array_CBox_Type = new ComboBox[5];
            Array_CBox_Type[0] = this.CBox_Type_00;
            Array_CBox_Type[1] = this.CBox_Type_01;
            Array_CBox_Type[2] = this.CBox_Type_02;
            Array_CBox_Type[3] = this.CBox_Type_03;
            Array_CBox_Type[4] = this.CBox_Type_04;
            for (int i = 0; i < Array_CBox_Type.Length; i++)
			{
                // The list position is the type code: SelectedIndex 0–5 is stored into ItemData
                // and drives the switch in Btn_Send_Click, so the order here and there must stay
                // in step.
                Array_CBox_Type[i].Items.Add("[0]:Bit");
                Array_CBox_Type[i].Items.Add("[1]:16Bit 整数/符号無");
                Array_CBox_Type[i].Items.Add("[2]:16Bit 整数/符号有"); 
                Array_CBox_Type[i].Items.Add("[3]:32Bit 整数/符号無"); 
                Array_CBox_Type[i].Items.Add("[4]:32Bit 整数/符号有"); 
                Array_CBox_Type[i].Items.Add("[5]:32Bit 単精度浮動小数点");
                Array_CBox_Type[i].SelectedIndex = 0;
			}
            // Type - Send
            this.CBox_Type_Send.Items.Add("[0]:Bit");
            this.CBox_Type_Send.Items.Add("[1]:16Bit 整数/符号無");
            this.CBox_Type_Send.Items.Add("[2]:16Bit 整数/符号有");
            this.CBox_Type_Send.Items.Add("[3]:32Bit 整数/符号無");
            this.CBox_Type_Send.Items.Add("[4]:32Bit 整数/符号有");
            this.CBox_Type_Send.Items.Add("[5]:32Bit 単精度浮動小数点");
            // The Send list repeats the same six entries, so its SelectedIndex carries the same
            // type codes as the read rows.
            this.CBox_Type_Send.SelectedIndex = 0;

            // Address_Type
            Array_CBox_Address_Type = new ComboBox[5];
            Array_CBox_Address_Type[0] = this.CBox_Address_Type_00;
            Array_CBox_Address_Type[1] = this.CBox_Address_Type_01;
            Array_CBox_Address_Type[2] = this.CBox_Address_Type_02;
            Array_CBox_Address_Type[3] = this.CBox_Address_Type_03;
            Array_CBox_Address_Type[4] = this.CBox_Address_Type_04;
            for (int i = 0; i < Array_CBox_Address_Type.Length; i++)
			{
                // The address kind is passed on as the combo box Text, not its index, so these
                // strings are exactly what ChangeData.Change and ItemData receive.
                Array_CBox_Address_Type[i].Items.Add("R");
                Array_CBox_Address_Type[i].Items.Add("B");
                Array_CBox_Address_Type[i].Items.Add("MR");
                Array_CBox_Address_Type[i].Items.Add("LR");
                Array_CBox_Address_Type[i].Items.Add("CR");
                Array_CBox_Address_Type[i].Items.Add("CM");
                Array_CBox_Address_Type[i].Items.Add("DM");
                Array_CBox_Address_Type[i].Items.Add("EM");
                Array_CBox_Address_Type[i].Items.Add("FM");
                Array_CBox_Address_Type[i].Items.Add("ZF");
                Array_CBox_Address_Type[i].Items.Add("W");
                Array_CBox_Address_Type[i].Items.Add("TN");
                Array_CBox_Address_Type[i].Items.Add("TS");
                Array_CBox_Address_Type[i].Items.Add("CN");
                Array_CBox_Address_Type[i].Items.Add("CS");
                Array_CBox_Address_Type[i].SelectedIndex = 0;
			}
            // Address_Type - Send
            this.CBox_Address_Type_Send.Items.Add("R");
            this.CBox_Address_Type_Send.Items.Add("B");
            this.CBox_Address_Type_Send.Items.Add("MR");
            this.CBox_Address_Type_Send.Items.Add("LR");
            this.CBox_Address_Type_Send.Items.Add("CR");
            this.CBox_Address_Type_Send.Items.Add("CM");
            this.CBox_Address_Type_Send.Items.Add("DM");
            this.CBox_Address_Type_Send.Items.Add("EM");
            this.CBox_Address_Type_Send.Items.Add("FM");
            this.CBox_Address_Type_Send.Items.Add("ZF");
            this.CBox_Address_Type_Send.Items.Add("W");
            this.CBox_Address_Type_Send.Items.Add("TN");
            this.CBox_Address_Type_Send.Items.Add("TS");
            this.CBox_Address_Type_Send.Items.Add("CN");
            this.CBox_Address_Type_Send.Items.Add("CS");
            this.CBox_Address_Type_Send.SelectedIndex = 0;

            // TBox_Address_No
            Array_TBox_Address_No = new TextBox[5];
            Array_TBox_Address_No[0] = this.TBox_Address_No_00;
            Array_TBox_Address_No[1] = this.TBox_Address_No_01;
            Array_TBox_Address_No[2] = this.TBox_Address_No_02;
            Array_TBox_Address_No[3] = this.TBox_Address_No_03;
            Array_TBox_Address_No[4] = this.TBox_Address_No_04;
            for (int i = 0; i < Array_TBox_Address_No.Length; i++)
			{
                // Every address field starts at "0", replacing the designer's placeholder text.
                Array_TBox_Address_No[i].Text = "0";
			}
            this.TBox_Address_No_Send.Text = "0";
            // Value_Send
            this.TBox_Value_Send.Text = "0";

            // Label_Value
            Array_Label_Value = new Label[5];
            Array_Label_Value[0] = this.Label_Value_00;
            Array_Label_Value[1] = this.Label_Value_01;
            Array_Label_Value[2] = this.Label_Value_02;
            Array_Label_Value[3] = this.Label_Value_03;
            Array_Label_Value[4] = this.Label_Value_04;

            // Check_Enable
            Array_Check_Enable = new CheckBox[5];
            Array_Check_Enable[0] = this.Check_Enable_00;
            Array_Check_Enable[1] = this.Check_Enable_01;
            Array_Check_Enable[2] = this.Check_Enable_02;
            Array_Check_Enable[3] = this.Check_Enable_03;
            Array_Check_Enable[4] = this.Check_Enable_04;
            for (int i = 0; i < Array_Check_Enable.Length; i++)
            {
                // One shared handler serves all five buttons; it finds the row by comparing the
                // sender against this array.
                Array_Check_Enable[i].CheckedChanged += new EventHandler(this.Change_Check_Enable);
            }
        }
        #endregion
        #endregion

        #region メソッド
        #region プライベート
        #region イベント
        private void Change_Check_Enable(object sender, EventArgs e)
        {
            CheckBox checker = (CheckBox)sender;
            int index = 0;

            int length = Array_Check_Enable.Length;
            bool check = checker.Checked;

            // Maps the sender to its row index by reference comparison against the registered
            // buttons.
            for(int i = 0;i < length;i++)
            {
                if (checker == Array_Check_Enable[i])
                {
                    index = i;
                    break;
                }
            }

            // チェックONならデータ有効か検索
            if (check && ChangeData.Change(Array_CBox_Address_Type[index].Text,Array_TBox_Address_No[index].Text) == null)
            {
                // A null from ChangeData.Change is treated as an invalid address. The warning text
                // and caption come from Data_Alert.Message keys "15" and "10".
                MessageBox.Show(Data_Alert.Message["15"],Data_Alert.Message["10"],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                // Unchecking raises CheckedChanged again, so this handler re-runs with check false
                // and does the OFF styling and slot clearing. The return stops this outer call
                // from repeating that work.
                checker.Checked = false;
                return;
            }

            // 装飾
            if (check)
            {
                checker.BackColor = Color.Orange;
                checker.ForeColor = Color.Black;
                checker.Text = "[ON]";
                Array_Label_Value[index].ForeColor = Color.Lime;
            }
            else
            {
                checker.BackColor = Color.Black;
                checker.ForeColor = Color.White;
                checker.Text = "[OFF]";
                Array_Label_Value[index].ForeColor = Color.White;
            }

            // Array_ItemData更新
            for (int i = 0; i < Array_Check_Enable.Length; i++)
            {
                // Re-syncs every row, not only the sender. A checked row keeps its existing
                // ItemData and only refreshes its type and address; an unchecked row loses its
                // slot.
                if (Array_Check_Enable[i].Checked)
                {
                    if (Array_ItemData_PV[i] == null)
                    {
                        Array_ItemData_PV[i] = new ItemData(Array_CBox_Address_Type[i].Text, Array_TBox_Address_No[i].Text, Array_CBox_Type[i].SelectedIndex);
                    }
                    else
                    {
                        // The type code is narrowed to a byte; the list indices 0–5 fit.
                        Array_ItemData_PV[i].Type_Value = (Byte)Array_CBox_Type[i].SelectedIndex;
                        Array_ItemData_PV[i].Set_Address(Array_CBox_Address_Type[i].Text, Array_TBox_Address_No[i].Text);
                    }
                }
                else
                {
                    Array_ItemData_PV[i] = null;
                }
            }
            // Locking the row's inputs while it is on keeps the slot's type and address in step
            // with what is shown, since they are read again only on a later toggle.
            Array_CBox_Type[index].Enabled = !check;
            Array_CBox_Address_Type[index].Enabled = !check;
            Array_TBox_Address_No[index].Enabled = !check;
            // Array_Item
            length = 0;
            index = 0;
            // レベルを複製
            for (int i = 0; i < Array_ItemData_PV.Length; i++)
            {
                // Counts active slots; for example, rows 0 and 3 on gives length 2.
                if (Array_ItemData_PV[i] != null)
                {
                    length++;
                }
            }
            if (length > 0)
            {
                // The array is reallocated only when the count changes. With the same count, the
                // existing array is overwritten in place, so any holder of that reference sees the
                // new entries.
                if (Count_Item != length)
                {
                    Array_Item = null;
                    Array_Item = new ItemData[length];
                }
                // レベルを代入		
                for (int i = 0; i < length;)
                {
                    // Copies non-null slots in row order and skips gaps: slots [A, null, null, D,
                    // null] become Array_Item [A, D]. The loop stops once length items are placed,
                    // so index never passes the last active slot.
                    if (Array_ItemData_PV[index] != null)
                    {
                        Array_Item[i] = Array_ItemData_PV[index];
                        i++;
                    }
                    index++;
                }
            }
            else
            {
                // With no active rows, Array_Item becomes null rather than an empty array.
                Array_Item = null;
            }
            // Raised after every rebuild; no code in this class clears it.
            Flag_Change_Item = true;
        }
        #endregion
        #endregion
        #region イベント
        #region フォーム
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Close, then Dispose, then Application.Exit ends both the form and the message loop.
            Close();
            Dispose();
            Application.Exit();
        }
        private void Check_Connect_CheckedChanged(object sender, EventArgs e)
        {
            // The flag mirrors the toggle state and is public static, so it is visible outside the
            // form.
            Flag_Try_Connect = this.Check_Connect.Checked;

            // Target boxes are locked while connecting so the values pushed to MyDevice stay the
            // ones on screen.
            this.TBox_IP_00.Enabled = !Flag_Try_Connect;
            this.TBox_IP_01.Enabled = !Flag_Try_Connect;
            this.TBox_IP_02.Enabled = !Flag_Try_Connect;
            this.TBox_IP_03.Enabled = !Flag_Try_Connect;
            this.TBox_Port.Enabled = !Flag_Try_Connect;
            this.TBox_No_PC.Enabled = !Flag_Try_Connect;
            this.TBox_No_NetWork.Enabled = !Flag_Try_Connect;
            this.TBox_No_IO.Enabled = !Flag_Try_Connect;
            this.TBox_No_Unit.Enabled = !Flag_Try_Connect;

            if (Flag_Try_Connect)
            {
                Check_Connect.Text = "Try\r\nDisConnect";
                // If MyDevice is null, the connect path only relabels the toggle.
                if (MyDevice != null)
                {
                    // 監視レベル
                    int length = 0;
                    int index;
                    // Unlike Change_Check_Enable, this rebuild always allocates a new array, and
                    // it leaves an empty array rather than null when no rows are on.
                    for (index = 0; index < Array_ItemData_PV.Length; index++)
                    {
                        if (Array_ItemData_PV[index] != null)
                        {
                            length++;
                        }
                    }
                    Array_Item = null;
                    Array_Item = new ItemData[length];
                    length = 0;
                    for (index = 0; index < Array_ItemData_PV.Length; index++)
                    {
                        if (Array_ItemData_PV[index] != null)
                        {
                            Array_Item[length] = Array_ItemData_PV[index];
                            length++;
                        }
                    }

                    // 基本レベル
                    System.Text.StringBuilder buile = new System.Text.StringBuilder();
                    buile.Append(this.TBox_IP_00.Text);
                    buile.Append(".");
                    buile.Append(this.TBox_IP_01.Text);
                    buile.Append(".");
                    buile.Append(this.TBox_IP_02.Text);
                    buile.Append(".");
                    buile.Append(this.TBox_IP_03.Text);
                    // All six target settings are re-sent as raw text before Connect, so edits
                    // made while disconnected take effect here; the constructor values are only a
                    // starting point.
                    MyDevice.Set_IP(buile.ToString());
                    buile = null;
                    MyDevice.Set_Port(this.TBox_Port.Text);
                    MyDevice.Set_NetWork(this.TBox_No_NetWork.Text);
                    MyDevice.Set_No_IO(this.TBox_No_IO.Text);
                    MyDevice.Set_No_PC(this.TBox_No_PC.Text);
                    MyDevice.Set_No_Unit(this.TBox_No_Unit.Text);

                    MyDevice.Connect();
                    return;
                }
            }
            else
            {
                // Unchecking relabels the toggle and calls DisConnect; the target boxes were
                // already re-enabled above.
                Check_Connect.Text = "Try\r\nConnect";
                MyDevice.DisConnect();
            }
        }
        private void Btn_Send_Click(object sender, EventArgs e)
        {
            if (MyDevice != null)
            {
                // Only IP and port are refreshed before a write. Network, PC, IO and unit numbers
                // stay as last set by connect or the constructor.
                System.Text.StringBuilder buile = new System.Text.StringBuilder();
                buile.Append(this.TBox_IP_00.Text);
                buile.Append(".");
                buile.Append(this.TBox_IP_01.Text);
                buile.Append(".");
                buile.Append(this.TBox_IP_02.Text);
                buile.Append(".");
                buile.Append(this.TBox_IP_03.Text);
                MyDevice.Set_IP(buile.ToString());
                buile = null;
                MyDevice.Set_Port(this.TBox_Port.Text);

                string address_type = this.CBox_Address_Type_Send.Text;
                string address_no   = this.TBox_Address_No_Send.Text;
                // SelectedIndex is the type code from the Send type list; an index outside 0–5
                // matches no case and sends nothing.
                int value_type      = CBox_Type_Send.SelectedIndex;
                UInt16 value_u16 = 0;
                Int16 value_s16 = 0;
                UInt32 value_u32 = 0;
                int value_s32 = 0;
                float value_flt = 0;
                bool value_bit = false;

                switch (value_type)
                {
                    // A Bit write parses an Int32 and sends true for any non-zero number: "5" or
                    // "-1" give true, "0" gives false.
                    case 0:
                        try
                        {
                            // Parse uses the current culture and throws on empty, non-numeric or
                            // out-of-range text. The bare catch turns any of these into warning
                            // "16" and returns without sending.
                            value_s32 = Int32.Parse(this.TBox_Value_Send.Text);
                        }
                        catch {
                            MessageBox.Show(Data_Alert.Message["16"],Data_Alert.Message["10"],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                        if (value_s32 != 0)
                        {
                            value_bit = true;
                        }
                        MyDevice.Send_Write_Bit(address_type, address_no, value_bit);
                        break;
                    case 1:
                        try
                        {
                            // UInt16.Parse rejects negatives and values over 65535; for example,
                            // "70000" shows the warning.
                            value_u16 = UInt16.Parse(this.TBox_Value_Send.Text);
                        }
                        catch {
                            MessageBox.Show(Data_Alert.Message["16"],Data_Alert.Message["10"],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                        MyDevice.Send_Write_Ushort(address_type, address_no, value_u16);
                        break;

                    case 2:
                        try
                        {
                            // Accepted range is -32768 to 32767; anything outside shows the
                            // warning.
                            value_s16 = Int16.Parse(this.TBox_Value_Send.Text);
                        }
                        catch {
                            MessageBox.Show(Data_Alert.Message["16"],Data_Alert.Message["10"],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                        MyDevice.Send_Write_Short(address_type, address_no, value_s16);
                        break;

                    case 3:
                        try
                        {
                            // Accepted range is 0 to 4294967295; a leading minus sign fails.
                            value_u32 = UInt32.Parse(this.TBox_Value_Send.Text);
                        }
                        catch {
                            MessageBox.Show(Data_Alert.Message["16"],Data_Alert.Message["10"],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                        MyDevice.Send_Write_Uint(address_type, address_no, value_u32);
                        break;

                    case 4:
                        try
                        {
                            value_s32 = Int32.Parse(this.TBox_Value_Send.Text);
                        }
                        catch {
                            MessageBox.Show(Data_Alert.Message["16"],Data_Alert.Message["10"],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                        MyDevice.Send_Write_Int(address_type, address_no, value_s32);
                        break;

                    case 5:
                        try
                        {
                            // float.Parse follows the current culture's decimal separator, so
                            // "1.5" and "1,5" are read differently depending on system settings.
                            value_flt = float.Parse(this.TBox_Value_Send.Text);
                        }
                        catch {
                            MessageBox.Show(Data_Alert.Message["16"],Data_Alert.Message["10"],MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            return;
                        }
                        MyDevice.Send_Write_Float(address_type, address_no, value_flt);
                        break;

                }
            }
        }
        /// <summary>監視時間</summary>
        private static DateTime Time_Load_Start = DateTime.Now;
        private static DateTime Time_Load_End = DateTime.Now;
        /// <summary>
        /// The start and end stamps span one tick to the next, so Label_03 shows the real interval
        /// between ticks.
        /// </summary>
        private void Timer_Load_Tick(object sender, EventArgs e)
        {
            // Ex.測定時間
            Time_Load_End = DateTime.Now;
            // The designer sets no Interval, so the Timer's default of 100 ms applies; Label_03
            // normally reads about "100", and more when the UI thread is busy.
            Label_03.Text = (Time_Load_End - Time_Load_Start). TotalMilliseconds.ToString("F0");
            Time_Load_Start = DateTime.Now;
            
            // Labels are filled from the per-row slots, not from Array_Item, so each value lands
            // in its own row's label; Count_Item > 0 only gates whether any are read.
            if (Count_Item > 0)
            {
                // The empty catch drops any exception from reading Value_string, leaving that
                // tick's remaining labels unchanged.
                try
                {
                    if (Array_ItemData_PV[0] != null) { Label_Value_00.Text = Array_ItemData_PV[0].Value_string; }
                    if (Array_ItemData_PV[1] != null) { Label_Value_01.Text = Array_ItemData_PV[1].Value_string; }
                    if (Array_ItemData_PV[2] != null) { Label_Value_02.Text = Array_ItemData_PV[2].Value_string; }
                    if (Array_ItemData_PV[3] != null) { Label_Value_03.Text = Array_ItemData_PV[3].Value_string; }
                    if (Array_ItemData_PV[4] != null) { Label_Value_04.Text = Array_ItemData_PV[4].Value_string; }
                }
                catch
                {
                }
            }
            // 内部Value - 取得・更新
            Label_01.Text = MyDevice.Count_Time_Scan.ToString("F0");

            // The text is assigned only when it differs, so the label is not reset on every tick.
            if (Label_Connect.Text != MyDevice.Status)
            {
                Label_Connect.Text = MyDevice.Status;
            }
            // Colour follows Status by exact string match. Each branch returns after changing the
            // colour, and a status text not listed here leaves the colour as it was.
            if (MyDevice.Status == "△ 処理中" && Label_Connect.BackColor != Color.Yellow)
            {
                Label_Connect.BackColor = Color.Yellow;
                return;
            }
            if (MyDevice.Status == "● 接続中" && Label_Connect.BackColor != Color.Lime)
            {
                Label_Connect.BackColor = Color.Lime;
                return;
            }
            if (MyDevice.Status == "× 未接続" && Label_Connect.BackColor != Color.White)
            {
                Label_Connect.BackColor = Color.White;
                return;
            }
        }
        #region メニューストリップ
        private void connectCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu items work by setting the toggle, so Check_Connect_CheckedChanged does the
            // actual work; setting an unchanged value raises no event.
            Check_Connect.Checked = true;
        }

        private void disConnectDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Check_Connect.Checked = false;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the message loop directly, skipping the Close and Dispose calls that
            // Btn_Close_Click makes first.
            Application.Exit();
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps at most one version window: the first click creates and shows it, and later
            // clicks raise it if visible or replace it with a new one once it is no longer
            // visible.
            if (MyVersion == null)
            {
                MyVersion = new Form_Version();
                MyVersion.Show();
            }
            else
            {
                if (MyVersion.Visible)
                {
                    MyVersion.BringToFront();
                }
                else
                {
                    MyVersion.Dispose();
                    MyVersion = null;
                    MyVersion = new Form_Version();
                    MyVersion.Show();
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}

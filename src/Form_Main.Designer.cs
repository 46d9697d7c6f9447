namespace DeviceConnect
{
    partial class Form_Main
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.Check_Connect = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.CBox_Type_00 = new System.Windows.Forms.ComboBox();
            this.CBox_Address_Type_00 = new System.Windows.Forms.ComboBox();
            this.TBox_Value_Send = new System.Windows.Forms.TextBox();
            this.TBox_Address_No_00 = new System.Windows.Forms.TextBox();
            this.CBox_Type_01 = new System.Windows.Forms.ComboBox();
            this.CBox_Address_Type_01 = new System.Windows.Forms.ComboBox();
            this.TBox_No_PC = new System.Windows.Forms.TextBox();
            this.TBox_Address_No_01 = new System.Windows.Forms.TextBox();
            this.CBox_Type_02 = new System.Windows.Forms.ComboBox();
            this.CBox_Address_Type_02 = new System.Windows.Forms.ComboBox();
            this.TBox_No_NetWork = new System.Windows.Forms.TextBox();
            this.TBox_Address_No_02 = new System.Windows.Forms.TextBox();
            this.CBox_Type_03 = new System.Windows.Forms.ComboBox();
            this.CBox_Address_Type_03 = new System.Windows.Forms.ComboBox();
            this.TBox_No_IO = new System.Windows.Forms.TextBox();
            this.TBox_Address_No_03 = new System.Windows.Forms.TextBox();
            this.CBox_Type_04 = new System.Windows.Forms.ComboBox();
            this.CBox_Address_Type_04 = new System.Windows.Forms.ComboBox();
            this.TBox_No_Unit = new System.Windows.Forms.TextBox();
            this.TBox_Address_No_04 = new System.Windows.Forms.TextBox();
            this.TBox_IP_03 = new System.Windows.Forms.TextBox();
            this.TBox_IP_02 = new System.Windows.Forms.TextBox();
            this.TBox_IP_01 = new System.Windows.Forms.TextBox();
            this.TBox_IP_00 = new System.Windows.Forms.TextBox();
            this.TBox_Port = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Label_Value_00 = new System.Windows.Forms.Label();
            this.Label_Value_01 = new System.Windows.Forms.Label();
            this.Label_Value_03 = new System.Windows.Forms.Label();
            this.Label_Value_02 = new System.Windows.Forms.Label();
            this.Label_Value_04 = new System.Windows.Forms.Label();
            this.Check_Enable_00 = new System.Windows.Forms.CheckBox();
            this.Check_Enable_02 = new System.Windows.Forms.CheckBox();
            this.Check_Enable_01 = new System.Windows.Forms.CheckBox();
            this.Check_Enable_03 = new System.Windows.Forms.CheckBox();
            this.Check_Enable_04 = new System.Windows.Forms.CheckBox();
            this.CBox_Address_Type_Send = new System.Windows.Forms.ComboBox();
            this.CBox_Type_Send = new System.Windows.Forms.ComboBox();
            this.TBox_Address_No_Send = new System.Windows.Forms.TextBox();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Group_Read = new System.Windows.Forms.GroupBox();
            this.Group_Write = new System.Windows.Forms.GroupBox();
            this.Group_Device = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Timer_Load = new System.Windows.Forms.Timer(this.components);
            this.Label_Connect = new System.Windows.Forms.Label();
            this.Label_02 = new System.Windows.Forms.Label();
            this.Label_01 = new System.Windows.Forms.Label();
            this.Label_03 = new System.Windows.Forms.Label();
            this.Label_04 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Strip_Main = new System.Windows.Forms.MenuStrip();
            this.fileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.その他OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disConnectDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Group_Read.SuspendLayout();
            this.Group_Write.SuspendLayout();
            this.Group_Device.SuspendLayout();
            this.Strip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Check_Connect
            // 
            this.Check_Connect.Appearance = System.Windows.Forms.Appearance.Button;
            this.Check_Connect.Location = new System.Drawing.Point(12, 29);
            this.Check_Connect.Name = "Check_Connect";
            this.Check_Connect.Size = new System.Drawing.Size(100, 36);
            this.Check_Connect.TabIndex = 1;
            this.Check_Connect.Text = "Try\r\nConnect";
            this.Check_Connect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Connect.UseVisualStyleBackColor = true;
            this.Check_Connect.CheckedChanged += new System.EventHandler(this.Check_Connect_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "・IP Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(134, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "・IO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(70, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "・PC";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "・Port";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "・NetWork";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(198, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "・Unit";
            // 
            // Btn_Send
            // 
            this.Btn_Send.Enabled = false;
            this.Btn_Send.Location = new System.Drawing.Point(6, 14);
            this.Btn_Send.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(60, 23);
            this.Btn_Send.TabIndex = 0;
            this.Btn_Send.Text = "Send";
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // CBox_Type_00
            // 
            this.CBox_Type_00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type_00.FormattingEnabled = true;
            this.CBox_Type_00.Location = new System.Drawing.Point(269, 19);
            this.CBox_Type_00.Name = "CBox_Type_00";
            this.CBox_Type_00.Size = new System.Drawing.Size(170, 20);
            this.CBox_Type_00.TabIndex = 3;
            // 
            // CBox_Address_Type_00
            // 
            this.CBox_Address_Type_00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Address_Type_00.FormattingEnabled = true;
            this.CBox_Address_Type_00.Location = new System.Drawing.Point(69, 19);
            this.CBox_Address_Type_00.Name = "CBox_Address_Type_00";
            this.CBox_Address_Type_00.Size = new System.Drawing.Size(50, 20);
            this.CBox_Address_Type_00.TabIndex = 1;
            // 
            // TBox_Value_Send
            // 
            this.TBox_Value_Send.Location = new System.Drawing.Point(191, 16);
            this.TBox_Value_Send.Name = "TBox_Value_Send";
            this.TBox_Value_Send.Size = new System.Drawing.Size(72, 19);
            this.TBox_Value_Send.TabIndex = 3;
            this.TBox_Value_Send.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_Address_No_00
            // 
            this.TBox_Address_No_00.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TBox_Address_No_00.Location = new System.Drawing.Point(125, 20);
            this.TBox_Address_No_00.Name = "TBox_Address_No_00";
            this.TBox_Address_No_00.Size = new System.Drawing.Size(60, 19);
            this.TBox_Address_No_00.TabIndex = 2;
            this.TBox_Address_No_00.Text = "123456789";
            this.TBox_Address_No_00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CBox_Type_01
            // 
            this.CBox_Type_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type_01.FormattingEnabled = true;
            this.CBox_Type_01.Location = new System.Drawing.Point(269, 42);
            this.CBox_Type_01.Name = "CBox_Type_01";
            this.CBox_Type_01.Size = new System.Drawing.Size(170, 20);
            this.CBox_Type_01.TabIndex = 13;
            // 
            // CBox_Address_Type_01
            // 
            this.CBox_Address_Type_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Address_Type_01.FormattingEnabled = true;
            this.CBox_Address_Type_01.Location = new System.Drawing.Point(69, 42);
            this.CBox_Address_Type_01.Name = "CBox_Address_Type_01";
            this.CBox_Address_Type_01.Size = new System.Drawing.Size(50, 20);
            this.CBox_Address_Type_01.TabIndex = 11;
            // 
            // TBox_No_PC
            // 
            this.TBox_No_PC.Location = new System.Drawing.Point(76, 56);
            this.TBox_No_PC.Name = "TBox_No_PC";
            this.TBox_No_PC.Size = new System.Drawing.Size(40, 19);
            this.TBox_No_PC.TabIndex = 6;
            this.TBox_No_PC.Text = "255";
            this.TBox_No_PC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_Address_No_01
            // 
            this.TBox_Address_No_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TBox_Address_No_01.Location = new System.Drawing.Point(125, 43);
            this.TBox_Address_No_01.Name = "TBox_Address_No_01";
            this.TBox_Address_No_01.Size = new System.Drawing.Size(60, 19);
            this.TBox_Address_No_01.TabIndex = 12;
            this.TBox_Address_No_01.Text = "123456789";
            this.TBox_Address_No_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CBox_Type_02
            // 
            this.CBox_Type_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type_02.FormattingEnabled = true;
            this.CBox_Type_02.Location = new System.Drawing.Point(269, 65);
            this.CBox_Type_02.Name = "CBox_Type_02";
            this.CBox_Type_02.Size = new System.Drawing.Size(170, 20);
            this.CBox_Type_02.TabIndex = 23;
            // 
            // CBox_Address_Type_02
            // 
            this.CBox_Address_Type_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Address_Type_02.FormattingEnabled = true;
            this.CBox_Address_Type_02.Location = new System.Drawing.Point(69, 65);
            this.CBox_Address_Type_02.Name = "CBox_Address_Type_02";
            this.CBox_Address_Type_02.Size = new System.Drawing.Size(50, 20);
            this.CBox_Address_Type_02.TabIndex = 21;
            // 
            // TBox_No_NetWork
            // 
            this.TBox_No_NetWork.Location = new System.Drawing.Point(12, 56);
            this.TBox_No_NetWork.Name = "TBox_No_NetWork";
            this.TBox_No_NetWork.Size = new System.Drawing.Size(40, 19);
            this.TBox_No_NetWork.TabIndex = 5;
            this.TBox_No_NetWork.Text = "0";
            this.TBox_No_NetWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_Address_No_02
            // 
            this.TBox_Address_No_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TBox_Address_No_02.Location = new System.Drawing.Point(125, 66);
            this.TBox_Address_No_02.Name = "TBox_Address_No_02";
            this.TBox_Address_No_02.Size = new System.Drawing.Size(60, 19);
            this.TBox_Address_No_02.TabIndex = 22;
            this.TBox_Address_No_02.Text = "123456789";
            this.TBox_Address_No_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CBox_Type_03
            // 
            this.CBox_Type_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type_03.FormattingEnabled = true;
            this.CBox_Type_03.Location = new System.Drawing.Point(269, 88);
            this.CBox_Type_03.Name = "CBox_Type_03";
            this.CBox_Type_03.Size = new System.Drawing.Size(170, 20);
            this.CBox_Type_03.TabIndex = 33;
            // 
            // CBox_Address_Type_03
            // 
            this.CBox_Address_Type_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Address_Type_03.FormattingEnabled = true;
            this.CBox_Address_Type_03.Location = new System.Drawing.Point(69, 88);
            this.CBox_Address_Type_03.Name = "CBox_Address_Type_03";
            this.CBox_Address_Type_03.Size = new System.Drawing.Size(50, 20);
            this.CBox_Address_Type_03.TabIndex = 31;
            // 
            // TBox_No_IO
            // 
            this.TBox_No_IO.Location = new System.Drawing.Point(140, 56);
            this.TBox_No_IO.Name = "TBox_No_IO";
            this.TBox_No_IO.Size = new System.Drawing.Size(40, 19);
            this.TBox_No_IO.TabIndex = 7;
            this.TBox_No_IO.Text = "1023";
            this.TBox_No_IO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_Address_No_03
            // 
            this.TBox_Address_No_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TBox_Address_No_03.Location = new System.Drawing.Point(125, 89);
            this.TBox_Address_No_03.Name = "TBox_Address_No_03";
            this.TBox_Address_No_03.Size = new System.Drawing.Size(60, 19);
            this.TBox_Address_No_03.TabIndex = 32;
            this.TBox_Address_No_03.Text = "123456789";
            this.TBox_Address_No_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CBox_Type_04
            // 
            this.CBox_Type_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type_04.FormattingEnabled = true;
            this.CBox_Type_04.Location = new System.Drawing.Point(269, 111);
            this.CBox_Type_04.Name = "CBox_Type_04";
            this.CBox_Type_04.Size = new System.Drawing.Size(170, 20);
            this.CBox_Type_04.TabIndex = 43;
            // 
            // CBox_Address_Type_04
            // 
            this.CBox_Address_Type_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Address_Type_04.FormattingEnabled = true;
            this.CBox_Address_Type_04.Location = new System.Drawing.Point(69, 111);
            this.CBox_Address_Type_04.Name = "CBox_Address_Type_04";
            this.CBox_Address_Type_04.Size = new System.Drawing.Size(50, 20);
            this.CBox_Address_Type_04.TabIndex = 41;
            // 
            // TBox_No_Unit
            // 
            this.TBox_No_Unit.Location = new System.Drawing.Point(204, 56);
            this.TBox_No_Unit.Name = "TBox_No_Unit";
            this.TBox_No_Unit.Size = new System.Drawing.Size(40, 19);
            this.TBox_No_Unit.TabIndex = 8;
            this.TBox_No_Unit.Text = "0";
            this.TBox_No_Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_Address_No_04
            // 
            this.TBox_Address_No_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TBox_Address_No_04.Location = new System.Drawing.Point(125, 112);
            this.TBox_Address_No_04.Name = "TBox_Address_No_04";
            this.TBox_Address_No_04.Size = new System.Drawing.Size(60, 19);
            this.TBox_Address_No_04.TabIndex = 42;
            this.TBox_Address_No_04.Text = "123456789";
            this.TBox_Address_No_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_IP_03
            // 
            this.TBox_IP_03.Location = new System.Drawing.Point(214, 18);
            this.TBox_IP_03.Name = "TBox_IP_03";
            this.TBox_IP_03.Size = new System.Drawing.Size(30, 19);
            this.TBox_IP_03.TabIndex = 3;
            this.TBox_IP_03.Text = "1";
            this.TBox_IP_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_IP_02
            // 
            this.TBox_IP_02.Location = new System.Drawing.Point(170, 18);
            this.TBox_IP_02.Name = "TBox_IP_02";
            this.TBox_IP_02.Size = new System.Drawing.Size(30, 19);
            this.TBox_IP_02.TabIndex = 2;
            this.TBox_IP_02.Text = "0";
            this.TBox_IP_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_IP_01
            // 
            this.TBox_IP_01.Location = new System.Drawing.Point(127, 18);
            this.TBox_IP_01.Name = "TBox_IP_01";
            this.TBox_IP_01.Size = new System.Drawing.Size(30, 19);
            this.TBox_IP_01.TabIndex = 1;
            this.TBox_IP_01.Text = "168";
            this.TBox_IP_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_IP_00
            // 
            this.TBox_IP_00.Location = new System.Drawing.Point(84, 18);
            this.TBox_IP_00.Name = "TBox_IP_00";
            this.TBox_IP_00.Size = new System.Drawing.Size(30, 19);
            this.TBox_IP_00.TabIndex = 0;
            this.TBox_IP_00.Text = "192";
            this.TBox_IP_00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBox_Port
            // 
            this.TBox_Port.Location = new System.Drawing.Point(288, 17);
            this.TBox_Port.Name = "TBox_Port";
            this.TBox_Port.Size = new System.Drawing.Size(40, 19);
            this.TBox_Port.TabIndex = 4;
            this.TBox_Port.Text = "5000";
            this.TBox_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(117, 22);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(7, 12);
            this.label7.TabIndex = 44;
            this.label7.Text = ".";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(160, 22);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(7, 12);
            this.label8.TabIndex = 45;
            this.label8.Text = ".";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(204, 22);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(7, 12);
            this.label9.TabIndex = 46;
            this.label9.Text = ".";
            // 
            // Label_Value_00
            // 
            this.Label_Value_00.BackColor = System.Drawing.Color.Black;
            this.Label_Value_00.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label_Value_00.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Value_00.ForeColor = System.Drawing.Color.White;
            this.Label_Value_00.Location = new System.Drawing.Point(191, 20);
            this.Label_Value_00.Name = "Label_Value_00";
            this.Label_Value_00.Size = new System.Drawing.Size(72, 19);
            this.Label_Value_00.TabIndex = 47;
            this.Label_Value_00.Text = "0";
            this.Label_Value_00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_Value_01
            // 
            this.Label_Value_01.BackColor = System.Drawing.Color.Black;
            this.Label_Value_01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label_Value_01.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Value_01.ForeColor = System.Drawing.Color.White;
            this.Label_Value_01.Location = new System.Drawing.Point(191, 43);
            this.Label_Value_01.Name = "Label_Value_01";
            this.Label_Value_01.Size = new System.Drawing.Size(72, 19);
            this.Label_Value_01.TabIndex = 48;
            this.Label_Value_01.Text = "0";
            this.Label_Value_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_Value_03
            // 
            this.Label_Value_03.BackColor = System.Drawing.Color.Black;
            this.Label_Value_03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label_Value_03.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Value_03.ForeColor = System.Drawing.Color.White;
            this.Label_Value_03.Location = new System.Drawing.Point(191, 89);
            this.Label_Value_03.Name = "Label_Value_03";
            this.Label_Value_03.Size = new System.Drawing.Size(72, 19);
            this.Label_Value_03.TabIndex = 50;
            this.Label_Value_03.Text = "0";
            this.Label_Value_03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_Value_02
            // 
            this.Label_Value_02.BackColor = System.Drawing.Color.Black;
            this.Label_Value_02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label_Value_02.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Value_02.ForeColor = System.Drawing.Color.White;
            this.Label_Value_02.Location = new System.Drawing.Point(191, 66);
            this.Label_Value_02.Name = "Label_Value_02";
            this.Label_Value_02.Size = new System.Drawing.Size(72, 19);
            this.Label_Value_02.TabIndex = 49;
            this.Label_Value_02.Text = "0";
            this.Label_Value_02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_Value_04
            // 
            this.Label_Value_04.BackColor = System.Drawing.Color.Black;
            this.Label_Value_04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label_Value_04.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Value_04.ForeColor = System.Drawing.Color.White;
            this.Label_Value_04.Location = new System.Drawing.Point(191, 112);
            this.Label_Value_04.Name = "Label_Value_04";
            this.Label_Value_04.Size = new System.Drawing.Size(72, 19);
            this.Label_Value_04.TabIndex = 51;
            this.Label_Value_04.Text = "0";
            this.Label_Value_04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Check_Enable_00
            // 
            this.Check_Enable_00.Appearance = System.Windows.Forms.Appearance.Button;
            this.Check_Enable_00.BackColor = System.Drawing.Color.Black;
            this.Check_Enable_00.ForeColor = System.Drawing.Color.White;
            this.Check_Enable_00.Location = new System.Drawing.Point(6, 18);
            this.Check_Enable_00.Margin = new System.Windows.Forms.Padding(0);
            this.Check_Enable_00.Name = "Check_Enable_00";
            this.Check_Enable_00.Size = new System.Drawing.Size(60, 22);
            this.Check_Enable_00.TabIndex = 0;
            this.Check_Enable_00.Text = "[OFF]";
            this.Check_Enable_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Enable_00.UseVisualStyleBackColor = false;
            // 
            // Check_Enable_02
            // 
            this.Check_Enable_02.Appearance = System.Windows.Forms.Appearance.Button;
            this.Check_Enable_02.BackColor = System.Drawing.Color.Black;
            this.Check_Enable_02.ForeColor = System.Drawing.Color.White;
            this.Check_Enable_02.Location = new System.Drawing.Point(6, 64);
            this.Check_Enable_02.Margin = new System.Windows.Forms.Padding(0);
            this.Check_Enable_02.Name = "Check_Enable_02";
            this.Check_Enable_02.Size = new System.Drawing.Size(60, 22);
            this.Check_Enable_02.TabIndex = 20;
            this.Check_Enable_02.Text = "[OFF]";
            this.Check_Enable_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Enable_02.UseVisualStyleBackColor = false;
            // 
            // Check_Enable_01
            // 
            this.Check_Enable_01.Appearance = System.Windows.Forms.Appearance.Button;
            this.Check_Enable_01.BackColor = System.Drawing.Color.Black;
            this.Check_Enable_01.ForeColor = System.Drawing.Color.White;
            this.Check_Enable_01.Location = new System.Drawing.Point(6, 41);
            this.Check_Enable_01.Margin = new System.Windows.Forms.Padding(0);
            this.Check_Enable_01.Name = "Check_Enable_01";
            this.Check_Enable_01.Size = new System.Drawing.Size(60, 22);
            this.Check_Enable_01.TabIndex = 10;
            this.Check_Enable_01.Text = "[OFF]";
            this.Check_Enable_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Enable_01.UseVisualStyleBackColor = false;
            // 
            // Check_Enable_03
            // 
            this.Check_Enable_03.Appearance = System.Windows.Forms.Appearance.Button;
            this.Check_Enable_03.BackColor = System.Drawing.Color.Black;
            this.Check_Enable_03.ForeColor = System.Drawing.Color.White;
            this.Check_Enable_03.Location = new System.Drawing.Point(6, 87);
            this.Check_Enable_03.Margin = new System.Windows.Forms.Padding(0);
            this.Check_Enable_03.Name = "Check_Enable_03";
            this.Check_Enable_03.Size = new System.Drawing.Size(60, 22);
            this.Check_Enable_03.TabIndex = 30;
            this.Check_Enable_03.Text = "[OFF]";
            this.Check_Enable_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Enable_03.UseVisualStyleBackColor = false;
            // 
            // Check_Enable_04
            // 
            this.Check_Enable_04.Appearance = System.Windows.Forms.Appearance.Button;
            this.Check_Enable_04.BackColor = System.Drawing.Color.Black;
            this.Check_Enable_04.ForeColor = System.Drawing.Color.White;
            this.Check_Enable_04.Location = new System.Drawing.Point(6, 110);
            this.Check_Enable_04.Margin = new System.Windows.Forms.Padding(0);
            this.Check_Enable_04.Name = "Check_Enable_04";
            this.Check_Enable_04.Size = new System.Drawing.Size(60, 22);
            this.Check_Enable_04.TabIndex = 40;
            this.Check_Enable_04.Text = "[OFF]";
            this.Check_Enable_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Enable_04.UseVisualStyleBackColor = false;
            // 
            // CBox_Address_Type_Send
            // 
            this.CBox_Address_Type_Send.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Address_Type_Send.FormattingEnabled = true;
            this.CBox_Address_Type_Send.Location = new System.Drawing.Point(69, 16);
            this.CBox_Address_Type_Send.Name = "CBox_Address_Type_Send";
            this.CBox_Address_Type_Send.Size = new System.Drawing.Size(50, 20);
            this.CBox_Address_Type_Send.TabIndex = 1;
            // 
            // CBox_Type_Send
            // 
            this.CBox_Type_Send.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type_Send.FormattingEnabled = true;
            this.CBox_Type_Send.Location = new System.Drawing.Point(269, 15);
            this.CBox_Type_Send.Name = "CBox_Type_Send";
            this.CBox_Type_Send.Size = new System.Drawing.Size(170, 20);
            this.CBox_Type_Send.TabIndex = 4;
            // 
            // TBox_Address_No_Send
            // 
            this.TBox_Address_No_Send.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TBox_Address_No_Send.Location = new System.Drawing.Point(125, 17);
            this.TBox_Address_No_Send.Name = "TBox_Address_No_Send";
            this.TBox_Address_No_Send.Size = new System.Drawing.Size(60, 19);
            this.TBox_Address_No_Send.TabIndex = 2;
            this.TBox_Address_No_Send.Text = "123456789";
            this.TBox_Address_No_Send.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.Location = new System.Drawing.Point(370, 251);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(81, 25);
            this.Btn_Close.TabIndex = 5;
            this.Btn_Close.Text = "Close";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Group_Read
            // 
            this.Group_Read.Controls.Add(this.Check_Enable_00);
            this.Group_Read.Controls.Add(this.TBox_Address_No_00);
            this.Group_Read.Controls.Add(this.CBox_Address_Type_00);
            this.Group_Read.Controls.Add(this.CBox_Type_00);
            this.Group_Read.Controls.Add(this.TBox_Address_No_01);
            this.Group_Read.Controls.Add(this.Check_Enable_04);
            this.Group_Read.Controls.Add(this.CBox_Address_Type_01);
            this.Group_Read.Controls.Add(this.Check_Enable_03);
            this.Group_Read.Controls.Add(this.CBox_Type_01);
            this.Group_Read.Controls.Add(this.Check_Enable_01);
            this.Group_Read.Controls.Add(this.TBox_Address_No_02);
            this.Group_Read.Controls.Add(this.Check_Enable_02);
            this.Group_Read.Controls.Add(this.CBox_Address_Type_02);
            this.Group_Read.Controls.Add(this.CBox_Type_02);
            this.Group_Read.Controls.Add(this.Label_Value_04);
            this.Group_Read.Controls.Add(this.TBox_Address_No_03);
            this.Group_Read.Controls.Add(this.Label_Value_03);
            this.Group_Read.Controls.Add(this.CBox_Address_Type_03);
            this.Group_Read.Controls.Add(this.Label_Value_02);
            this.Group_Read.Controls.Add(this.CBox_Type_03);
            this.Group_Read.Controls.Add(this.Label_Value_01);
            this.Group_Read.Controls.Add(this.TBox_Address_No_04);
            this.Group_Read.Controls.Add(this.Label_Value_00);
            this.Group_Read.Controls.Add(this.CBox_Address_Type_04);
            this.Group_Read.Controls.Add(this.CBox_Type_04);
            this.Group_Read.Location = new System.Drawing.Point(12, 110);
            this.Group_Read.Name = "Group_Read";
            this.Group_Read.Size = new System.Drawing.Size(450, 136);
            this.Group_Read.TabIndex = 3;
            this.Group_Read.TabStop = false;
            this.Group_Read.Text = "●Read";
            // 
            // Group_Write
            // 
            this.Group_Write.Controls.Add(this.Btn_Send);
            this.Group_Write.Controls.Add(this.TBox_Value_Send);
            this.Group_Write.Controls.Add(this.CBox_Address_Type_Send);
            this.Group_Write.Controls.Add(this.CBox_Type_Send);
            this.Group_Write.Controls.Add(this.TBox_Address_No_Send);
            this.Group_Write.Enabled = false;
            this.Group_Write.Location = new System.Drawing.Point(10, 335);
            this.Group_Write.Name = "Group_Write";
            this.Group_Write.Size = new System.Drawing.Size(450, 40);
            this.Group_Write.TabIndex = 4;
            this.Group_Write.TabStop = false;
            this.Group_Write.Text = "●Write";
            // 
            // Group_Device
            // 
            this.Group_Device.Controls.Add(this.label11);
            this.Group_Device.Controls.Add(this.label1);
            this.Group_Device.Controls.Add(this.label4);
            this.Group_Device.Controls.Add(this.TBox_IP_03);
            this.Group_Device.Controls.Add(this.TBox_IP_02);
            this.Group_Device.Controls.Add(this.TBox_No_IO);
            this.Group_Device.Controls.Add(this.TBox_No_Unit);
            this.Group_Device.Controls.Add(this.label5);
            this.Group_Device.Controls.Add(this.TBox_No_NetWork);
            this.Group_Device.Controls.Add(this.label2);
            this.Group_Device.Controls.Add(this.label6);
            this.Group_Device.Controls.Add(this.label9);
            this.Group_Device.Controls.Add(this.TBox_IP_01);
            this.Group_Device.Controls.Add(this.label8);
            this.Group_Device.Controls.Add(this.TBox_No_PC);
            this.Group_Device.Controls.Add(this.TBox_IP_00);
            this.Group_Device.Controls.Add(this.label7);
            this.Group_Device.Controls.Add(this.TBox_Port);
            this.Group_Device.Controls.Add(this.label3);
            this.Group_Device.Location = new System.Drawing.Point(118, 29);
            this.Group_Device.Name = "Group_Device";
            this.Group_Device.Size = new System.Drawing.Size(342, 80);
            this.Group_Device.TabIndex = 2;
            this.Group_Device.TabStop = false;
            this.Group_Device.Text = "●Target Unit";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(250, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 12);
            this.label11.TabIndex = 47;
            this.label11.Text = "※10進数表記";
            // 
            // Timer_Load
            // 
            this.Timer_Load.Enabled = true;
            this.Timer_Load.Tick += new System.EventHandler(this.Timer_Load_Tick);
            // 
            // Label_Connect
            // 
            this.Label_Connect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label_Connect.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Connect.Location = new System.Drawing.Point(12, 68);
            this.Label_Connect.Name = "Label_Connect";
            this.Label_Connect.Size = new System.Drawing.Size(100, 30);
            this.Label_Connect.TabIndex = 66;
            this.Label_Connect.Text = "接続状態";
            this.Label_Connect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_02
            // 
            this.Label_02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label_02.Location = new System.Drawing.Point(236, 255);
            this.Label_02.Margin = new System.Windows.Forms.Padding(0);
            this.Label_02.Name = "Label_02";
            this.Label_02.Size = new System.Drawing.Size(47, 15);
            this.Label_02.TabIndex = 69;
            this.Label_02.Text = "msec";
            this.Label_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_01
            // 
            this.Label_01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label_01.Location = new System.Drawing.Point(196, 256);
            this.Label_01.Margin = new System.Windows.Forms.Padding(0);
            this.Label_01.Name = "Label_01";
            this.Label_01.Size = new System.Drawing.Size(40, 15);
            this.Label_01.TabIndex = 70;
            this.Label_01.Text = "0";
            this.Label_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_03
            // 
            this.Label_03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label_03.Location = new System.Drawing.Point(72, 256);
            this.Label_03.Margin = new System.Windows.Forms.Padding(0);
            this.Label_03.Name = "Label_03";
            this.Label_03.Size = new System.Drawing.Size(40, 15);
            this.Label_03.TabIndex = 71;
            this.Label_03.Text = "0";
            this.Label_03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_04
            // 
            this.Label_04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label_04.Location = new System.Drawing.Point(112, 255);
            this.Label_04.Margin = new System.Windows.Forms.Padding(0);
            this.Label_04.Name = "Label_04";
            this.Label_04.Size = new System.Drawing.Size(90, 15);
            this.Label_04.TabIndex = 72;
            this.Label_04.Text = "msec   / [Scan]";
            this.Label_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.Location = new System.Drawing.Point(7, 256);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 15);
            this.label10.TabIndex = 73;
            this.label10.Text = "[表示周期]";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Strip_Main
            // 
            this.Strip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileFToolStripMenuItem,
            this.その他OToolStripMenuItem});
            this.Strip_Main.Location = new System.Drawing.Point(0, 0);
            this.Strip_Main.Name = "Strip_Main";
            this.Strip_Main.Size = new System.Drawing.Size(465, 26);
            this.Strip_Main.TabIndex = 74;
            this.Strip_Main.Text = "menuStrip1";
            // 
            // fileFToolStripMenuItem
            // 
            this.fileFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectCToolStripMenuItem,
            this.disConnectDToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitXToolStripMenuItem});
            this.fileFToolStripMenuItem.Name = "fileFToolStripMenuItem";
            this.fileFToolStripMenuItem.Size = new System.Drawing.Size(57, 22);
            this.fileFToolStripMenuItem.Text = "File(&F)";
            // 
            // その他OToolStripMenuItem
            // 
            this.その他OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem});
            this.その他OToolStripMenuItem.Name = "その他OToolStripMenuItem";
            this.その他OToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.その他OToolStripMenuItem.Text = "その他(&O)";
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // connectCToolStripMenuItem
            // 
            this.connectCToolStripMenuItem.Name = "connectCToolStripMenuItem";
            this.connectCToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.connectCToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.connectCToolStripMenuItem.Text = "Connect(&C)";
            this.connectCToolStripMenuItem.Click += new System.EventHandler(this.connectCToolStripMenuItem_Click);
            // 
            // disConnectDToolStripMenuItem
            // 
            this.disConnectDToolStripMenuItem.Name = "disConnectDToolStripMenuItem";
            this.disConnectDToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.disConnectDToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.disConnectDToolStripMenuItem.Text = "DisConnect(&D)";
            this.disConnectDToolStripMenuItem.Click += new System.EventHandler(this.disConnectDToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(200, 6);
            // 
            // exitXToolStripMenuItem
            // 
            this.exitXToolStripMenuItem.Name = "exitXToolStripMenuItem";
            this.exitXToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.exitXToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.exitXToolStripMenuItem.Text = "Exit(&X)";
            this.exitXToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 278);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Label_04);
            this.Controls.Add(this.Label_03);
            this.Controls.Add(this.Label_01);
            this.Controls.Add(this.Label_02);
            this.Controls.Add(this.Label_Connect);
            this.Controls.Add(this.Group_Device);
            this.Controls.Add(this.Group_Write);
            this.Controls.Add(this.Group_Read);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Check_Connect);
            this.Controls.Add(this.Strip_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.Strip_Main;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.Text = "DeviceConnector";
            this.Group_Read.ResumeLayout(false);
            this.Group_Read.PerformLayout();
            this.Group_Write.ResumeLayout(false);
            this.Group_Write.PerformLayout();
            this.Group_Device.ResumeLayout(false);
            this.Group_Device.PerformLayout();
            this.Strip_Main.ResumeLayout(false);
            this.Strip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region メンバー変数

        #region プライベートコントロール・プロパティ
        #region フォーム上の複数パーツへのプロパティ設定
        private System.Windows.Forms.CheckBox Check_Connect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Btn_Send;
        private System.Windows.Forms.ComboBox CBox_Type_00;
        private System.Windows.Forms.ComboBox CBox_Address_Type_00;
        private System.Windows.Forms.TextBox TBox_Value_Send;
        private System.Windows.Forms.TextBox TBox_Address_No_00;
        private System.Windows.Forms.ComboBox CBox_Type_01;
        private System.Windows.Forms.ComboBox CBox_Address_Type_01;
        private System.Windows.Forms.TextBox TBox_No_PC;
        private System.Windows.Forms.TextBox TBox_Address_No_01;
        private System.Windows.Forms.ComboBox CBox_Type_02;
        private System.Windows.Forms.ComboBox CBox_Address_Type_02;
        private System.Windows.Forms.TextBox TBox_No_NetWork;
        private System.Windows.Forms.TextBox TBox_Address_No_02;
        private System.Windows.Forms.ComboBox CBox_Type_03;
        private System.Windows.Forms.ComboBox CBox_Address_Type_03;
        private System.Windows.Forms.TextBox TBox_No_IO;
        private System.Windows.Forms.TextBox TBox_Address_No_03;
        private System.Windows.Forms.ComboBox CBox_Type_04;
        private System.Windows.Forms.ComboBox CBox_Address_Type_04;
        private System.Windows.Forms.TextBox TBox_No_Unit;
        private System.Windows.Forms.TextBox TBox_Address_No_04;
        private System.Windows.Forms.TextBox TBox_IP_03;
        private System.Windows.Forms.TextBox TBox_IP_02;
        private System.Windows.Forms.TextBox TBox_IP_01;
        private System.Windows.Forms.TextBox TBox_IP_00;
        private System.Windows.Forms.TextBox TBox_Port;
        #region 複数
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Label_Value_00;
        private System.Windows.Forms.Label Label_Value_01;
        private System.Windows.Forms.Label Label_Value_03;
        private System.Windows.Forms.Label Label_Value_02;
        private System.Windows.Forms.Label Label_Value_04;
        private System.Windows.Forms.CheckBox Check_Enable_00;
        private System.Windows.Forms.CheckBox Check_Enable_02;
        private System.Windows.Forms.CheckBox Check_Enable_01;
        private System.Windows.Forms.CheckBox Check_Enable_03;
        private System.Windows.Forms.CheckBox Check_Enable_04;
        private System.Windows.Forms.ComboBox CBox_Address_Type_Send;
        private System.Windows.Forms.ComboBox CBox_Type_Send;
        private System.Windows.Forms.TextBox TBox_Address_No_Send;
        #endregion
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.GroupBox Group_Read;
        private System.Windows.Forms.GroupBox Group_Write;
        private System.Windows.Forms.GroupBox Group_Device;
        private System.Windows.Forms.Timer Timer_Load;
        private System.Windows.Forms.Label Label_Connect;
        private System.Windows.Forms.Label Label_02;
        private System.Windows.Forms.Label Label_01;
        private System.Windows.Forms.Label Label_03;
        private System.Windows.Forms.Label Label_04;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MenuStrip Strip_Main;
        private System.Windows.Forms.ToolStripMenuItem fileFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem その他OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disConnectDToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitXToolStripMenuItem;
        #endregion
        #endregion
        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DeviceConnect
{
    public class Form_Version : System.Windows.Forms.Form
    {
        public Form_Version()
        {
            InitializeComponent();
        }

        private void Btn_Site_Click(object sender, EventArgs e)
        {
            // The address is handed to the shell, which opens it with the system's default handler
            // for web links.
            System.Diagnostics.Process.Start("http://workshop.example/");
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
            base.Dispose();
        }

        /// <summary>
        /// Disposes the designer's component container only during explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.Btn_Site = new System.Windows.Forms.Button();
            this.Label_Info_00 = new System.Windows.Forms.Label();
            this.Label_Info_01 = new System.Windows.Forms.Label();
            this.PBox_001 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PBox_001)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Site
            // 
            this.Btn_Site.Location = new System.Drawing.Point(78, 49);
            this.Btn_Site.Name = "Btn_Site";
            this.Btn_Site.Size = new System.Drawing.Size(146, 23);
            this.Btn_Site.TabIndex = 1;
            this.Btn_Site.Text = "http://workshop.example/";
            this.Btn_Site.UseVisualStyleBackColor = true;
            this.Btn_Site.Click += new System.EventHandler(this.Btn_Site_Click);
            // 
            // Label_Info_00
            // 
            this.Label_Info_00.AutoSize = true;
            this.Label_Info_00.Location = new System.Drawing.Point(78, 12);
            this.Label_Info_00.Name = "Label_Info_00";
            this.Label_Info_00.Size = new System.Drawing.Size(169, 12);
            this.Label_Info_00.TabIndex = 2;
            this.Label_Info_00.Text = "DeviceConnector Version 1.0.0.0";
            // 
            // Label_Info_01
            // 
            this.Label_Info_01.AutoSize = true;
            this.Label_Info_01.Location = new System.Drawing.Point(76, 34);
            this.Label_Info_01.Name = "Label_Info_01";
            this.Label_Info_01.Size = new System.Drawing.Size(154, 12);
            this.Label_Info_01.TabIndex = 3;
            this.Label_Info_01.Text = "Copyright (C) 2016 Example Workshop";
            // 
            // PBox_001
            // 
            this.PBox_001.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PBox_001.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PBox_001.Image = global::DeviceConnect.Properties.Resources.x160;
            this.PBox_001.Location = new System.Drawing.Point(12, 12);
            this.PBox_001.Name = "PBox_001";
            this.PBox_001.Size = new System.Drawing.Size(60, 60);
            this.PBox_001.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBox_001.TabIndex = 4;
            this.PBox_001.TabStop = false;
            // 
            // Form_Version
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 77);
            this.Controls.Add(this.PBox_001);
            this.Controls.Add(this.Label_Info_01);
            this.Controls.Add(this.Label_Info_00);
            this.Controls.Add(this.Btn_Site);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Version";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "バージョン情報 - DeviceConnector";
            ((System.ComponentModel.ISupportInitialize)(this.PBox_001)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button Btn_Site;
        private System.Windows.Forms.Label Label_Info_00;
        private System.Windows.Forms.Label Label_Info_01;
        private System.Windows.Forms.PictureBox PBox_001;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}

namespace Online_RenveLin
{
    partial class DataViewForm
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Date = new System.Windows.Forms.Label();
            this.dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
            this.panel_DatePicker = new System.Windows.Forms.Panel();
            this.label_DatePicker = new System.Windows.Forms.Label();
            this.radioButton_Gp01 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gp10 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gp60 = new System.Windows.Forms.RadioButton();
            this.checkBox_EnzanRangeExceptOutOfLimit = new System.Windows.Forms.CheckBox();
            this.checkBox_EnzanRangeExceptMaintenance = new System.Windows.Forms.CheckBox();
            this.button_Close = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_EnzanPH = new System.Windows.Forms.TabPage();
            this.tabPage_MomentPH = new System.Windows.Forms.TabPage();
            this.tabPage_EnzanDK = new System.Windows.Forms.TabPage();
            this.tabPage_MomentDK = new System.Windows.Forms.TabPage();
            this.enzanGpPHControl = new Online_RenveLin.UserControls.EnzanGpPHControl();
            this.momentGpPHControl = new Online_RenveLin.UserControls.MomentGpPHControl();
            this.enzanGpDKControl = new Online_RenveLin.UserControls.EnzanGpDKControl();
            this.momentGpDKControl = new Online_RenveLin.UserControls.MomentGpDKControl();
            this.panel_DatePicker.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_EnzanPH.SuspendLayout();
            this.tabPage_MomentPH.SuspendLayout();
            this.tabPage_EnzanDK.SuspendLayout();
            this.tabPage_MomentDK.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Date.Location = new System.Drawing.Point(12, 17);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new System.Drawing.Size(44, 12);
            this.label_Date.TabIndex = 0;
            this.label_Date.Text = "測定日";
            // 
            // dateTimePicker_Date
            // 
            this.dateTimePicker_Date.Location = new System.Drawing.Point(62, 12);
            this.dateTimePicker_Date.Name = "dateTimePicker_Date";
            this.dateTimePicker_Date.Size = new System.Drawing.Size(99, 19);
            this.dateTimePicker_Date.TabIndex = 1;
            this.dateTimePicker_Date.TabStop = false;
            this.dateTimePicker_Date.ValueChanged += new System.EventHandler(this.dateTimePicker_Date_ValueChanged);
            // 
            // panel_DatePicker
            // 
            this.panel_DatePicker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panel_DatePicker.Controls.Add(this.label_DatePicker);
            this.panel_DatePicker.Location = new System.Drawing.Point(62, 12);
            this.panel_DatePicker.Name = "panel_DatePicker";
            this.panel_DatePicker.Size = new System.Drawing.Size(100, 19);
            this.panel_DatePicker.TabIndex = 2;
            // 
            // label_DatePicker
            // 
            this.label_DatePicker.BackColor = System.Drawing.Color.White;
            this.label_DatePicker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_DatePicker.Location = new System.Drawing.Point(1, 1);
            this.label_DatePicker.Name = "label_DatePicker";
            this.label_DatePicker.Size = new System.Drawing.Size(98, 17);
            this.label_DatePicker.TabIndex = 0;
            this.label_DatePicker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_DatePicker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_DatePicker_MouseDown);
            // 
            // radioButton_Gp01
            // 
            this.radioButton_Gp01.AutoSize = true;
            this.radioButton_Gp01.Location = new System.Drawing.Point(190, 14);
            this.radioButton_Gp01.Name = "radioButton_Gp01";
            this.radioButton_Gp01.Size = new System.Drawing.Size(65, 16);
            this.radioButton_Gp01.TabIndex = 3;
            this.radioButton_Gp01.Text = "1分演算";
            this.radioButton_Gp01.UseVisualStyleBackColor = true;
            this.radioButton_Gp01.CheckedChanged += new System.EventHandler(this.radioButton_Gp_CheckedChanged);
            // 
            // radioButton_Gp10
            // 
            this.radioButton_Gp10.AutoSize = true;
            this.radioButton_Gp10.Checked = true;
            this.radioButton_Gp10.Location = new System.Drawing.Point(265, 14);
            this.radioButton_Gp10.Name = "radioButton_Gp10";
            this.radioButton_Gp10.Size = new System.Drawing.Size(71, 16);
            this.radioButton_Gp10.TabIndex = 4;
            this.radioButton_Gp10.TabStop = true;
            this.radioButton_Gp10.Text = "10分演算";
            this.radioButton_Gp10.UseVisualStyleBackColor = true;
            this.radioButton_Gp10.CheckedChanged += new System.EventHandler(this.radioButton_Gp_CheckedChanged);
            // 
            // radioButton_Gp60
            // 
            this.radioButton_Gp60.AutoSize = true;
            this.radioButton_Gp60.Location = new System.Drawing.Point(346, 14);
            this.radioButton_Gp60.Name = "radioButton_Gp60";
            this.radioButton_Gp60.Size = new System.Drawing.Size(77, 16);
            this.radioButton_Gp60.TabIndex = 5;
            this.radioButton_Gp60.Text = "1時間演算";
            this.radioButton_Gp60.UseVisualStyleBackColor = true;
            this.radioButton_Gp60.CheckedChanged += new System.EventHandler(this.radioButton_Gp_CheckedChanged);
            // 
            // checkBox_EnzanRangeExceptOutOfLimit
            // 
            this.checkBox_EnzanRangeExceptOutOfLimit.AutoSize = true;
            this.checkBox_EnzanRangeExceptOutOfLimit.Location = new System.Drawing.Point(450, 14);
            this.checkBox_EnzanRangeExceptOutOfLimit.Name = "checkBox_EnzanRangeExceptOutOfLimit";
            this.checkBox_EnzanRangeExceptOutOfLimit.Size = new System.Drawing.Size(123, 16);
            this.checkBox_EnzanRangeExceptOutOfLimit.TabIndex = 6;
            this.checkBox_EnzanRangeExceptOutOfLimit.Text = "規制値範囲外を除く";
            this.checkBox_EnzanRangeExceptOutOfLimit.UseVisualStyleBackColor = true;
            this.checkBox_EnzanRangeExceptOutOfLimit.CheckedChanged += new System.EventHandler(this.checkBox_EnzanRange_CheckedChanged);
            // 
            // checkBox_EnzanRangeExceptMaintenance
            // 
            this.checkBox_EnzanRangeExceptMaintenance.AutoSize = true;
            this.checkBox_EnzanRangeExceptMaintenance.Location = new System.Drawing.Point(590, 14);
            this.checkBox_EnzanRangeExceptMaintenance.Name = "checkBox_EnzanRangeExceptMaintenance";
            this.checkBox_EnzanRangeExceptMaintenance.Size = new System.Drawing.Size(117, 16);
            this.checkBox_EnzanRangeExceptMaintenance.TabIndex = 7;
            this.checkBox_EnzanRangeExceptMaintenance.Text = "メンテナンス中を除く";
            this.checkBox_EnzanRangeExceptMaintenance.UseVisualStyleBackColor = true;
            this.checkBox_EnzanRangeExceptMaintenance.CheckedChanged += new System.EventHandler(this.checkBox_EnzanRange_CheckedChanged);
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(758, 10);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 9;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_EnzanPH);
            this.tabControl.Controls.Add(this.tabPage_MomentPH);
            this.tabControl.Controls.Add(this.tabPage_EnzanDK);
            this.tabControl.Controls.Add(this.tabPage_MomentDK);
            this.tabControl.Location = new System.Drawing.Point(4, 42);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(833, 491);
            this.tabControl.TabIndex = 8;
            // 
            // tabPage_EnzanPH
            // 
            this.tabPage_EnzanPH.Controls.Add(this.enzanGpPHControl);
            this.tabPage_EnzanPH.Location = new System.Drawing.Point(4, 22);
            this.tabPage_EnzanPH.Name = "tabPage_EnzanPH";
            this.tabPage_EnzanPH.Size = new System.Drawing.Size(825, 465);
            this.tabPage_EnzanPH.TabIndex = 0;
            this.tabPage_EnzanPH.Text = "ｐＨ 演算値";
            this.tabPage_EnzanPH.UseVisualStyleBackColor = true;
            // 
            // tabPage_MomentPH
            // 
            this.tabPage_MomentPH.Controls.Add(this.momentGpPHControl);
            this.tabPage_MomentPH.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MomentPH.Name = "tabPage_MomentPH";
            this.tabPage_MomentPH.Size = new System.Drawing.Size(825, 465);
            this.tabPage_MomentPH.TabIndex = 1;
            this.tabPage_MomentPH.Text = "ｐＨ 瞬時値";
            this.tabPage_MomentPH.UseVisualStyleBackColor = true;
            // 
            // tabPage_EnzanDK
            // 
            this.tabPage_EnzanDK.Controls.Add(this.enzanGpDKControl);
            this.tabPage_EnzanDK.Location = new System.Drawing.Point(4, 22);
            this.tabPage_EnzanDK.Name = "tabPage_EnzanDK";
            this.tabPage_EnzanDK.Size = new System.Drawing.Size(825, 465);
            this.tabPage_EnzanDK.TabIndex = 2;
            this.tabPage_EnzanDK.Text = "濁度 演算値";
            this.tabPage_EnzanDK.UseVisualStyleBackColor = true;
            // 
            // tabPage_MomentDK
            // 
            this.tabPage_MomentDK.Controls.Add(this.momentGpDKControl);
            this.tabPage_MomentDK.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MomentDK.Name = "tabPage_MomentDK";
            this.tabPage_MomentDK.Size = new System.Drawing.Size(825, 465);
            this.tabPage_MomentDK.TabIndex = 3;
            this.tabPage_MomentDK.Text = "濁度 瞬時値";
            this.tabPage_MomentDK.UseVisualStyleBackColor = true;
            // 
            // enzanGpPHControl
            // 
            this.enzanGpPHControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enzanGpPHControl.Location = new System.Drawing.Point(0, 0);
            this.enzanGpPHControl.Name = "enzanGpPHControl";
            this.enzanGpPHControl.Size = new System.Drawing.Size(825, 465);
            this.enzanGpPHControl.TabIndex = 0;
            // 
            // momentGpPHControl
            // 
            this.momentGpPHControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.momentGpPHControl.Location = new System.Drawing.Point(0, 0);
            this.momentGpPHControl.Name = "momentGpPHControl";
            this.momentGpPHControl.Size = new System.Drawing.Size(825, 465);
            this.momentGpPHControl.TabIndex = 0;
            // 
            // enzanGpDKControl
            // 
            this.enzanGpDKControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enzanGpDKControl.Location = new System.Drawing.Point(0, 0);
            this.enzanGpDKControl.Name = "enzanGpDKControl";
            this.enzanGpDKControl.Size = new System.Drawing.Size(825, 465);
            this.enzanGpDKControl.TabIndex = 0;
            // 
            // momentGpDKControl
            // 
            this.momentGpDKControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.momentGpDKControl.Location = new System.Drawing.Point(0, 0);
            this.momentGpDKControl.Name = "momentGpDKControl";
            this.momentGpDKControl.Size = new System.Drawing.Size(825, 465);
            this.momentGpDKControl.TabIndex = 0;
            // 
            // DataViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(841, 537);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.checkBox_EnzanRangeExceptMaintenance);
            this.Controls.Add(this.checkBox_EnzanRangeExceptOutOfLimit);
            this.Controls.Add(this.radioButton_Gp60);
            this.Controls.Add(this.radioButton_Gp10);
            this.Controls.Add(this.radioButton_Gp01);
            this.Controls.Add(this.panel_DatePicker);
            this.Controls.Add(this.dateTimePicker_Date);
            this.Controls.Add(this.label_Date);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DataViewForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オンラインソフト - データ表示";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DataViewForm_FormClosed);
            this.panel_DatePicker.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage_EnzanPH.ResumeLayout(false);
            this.tabPage_MomentPH.ResumeLayout(false);
            this.tabPage_EnzanDK.ResumeLayout(false);
            this.tabPage_MomentDK.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Date;
        private System.Windows.Forms.Panel panel_DatePicker;
        private System.Windows.Forms.Label label_DatePicker;
        private System.Windows.Forms.RadioButton radioButton_Gp01;
        private System.Windows.Forms.RadioButton radioButton_Gp10;
        private System.Windows.Forms.RadioButton radioButton_Gp60;
        private System.Windows.Forms.CheckBox checkBox_EnzanRangeExceptOutOfLimit;
        private System.Windows.Forms.CheckBox checkBox_EnzanRangeExceptMaintenance;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_EnzanPH;
        private System.Windows.Forms.TabPage tabPage_MomentPH;
        private System.Windows.Forms.TabPage tabPage_EnzanDK;
        private System.Windows.Forms.TabPage tabPage_MomentDK;
        private Online_RenveLin.UserControls.EnzanGpPHControl enzanGpPHControl;
        private Online_RenveLin.UserControls.MomentGpPHControl momentGpPHControl;
        private Online_RenveLin.UserControls.EnzanGpDKControl enzanGpDKControl;
        private Online_RenveLin.UserControls.MomentGpDKControl momentGpDKControl;
    }
}

namespace Online_RenveLin
{
    partial class PrintForm
    {
        private System.ComponentModel.IContainer components;

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_Close = new System.Windows.Forms.Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShape_Body = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rectangleShape_Header = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.label_PrintType = new System.Windows.Forms.Label();
            this.radioButton_DailyReport = new System.Windows.Forms.RadioButton();
            this.label_DateTerm = new System.Windows.Forms.Label();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.panel_StartDatePicker = new System.Windows.Forms.Panel();
            this.label_StartDatePicker = new System.Windows.Forms.Label();
            this.label_DateTo = new System.Windows.Forms.Label();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.panel_EndDatePicker = new System.Windows.Forms.Panel();
            this.label_EndDatePicker = new System.Windows.Forms.Label();
            this.label_TimeZone = new System.Windows.Forms.Label();
            this.comboBox_StartTime = new System.Windows.Forms.ComboBox();
            this.label_TimeTo = new System.Windows.Forms.Label();
            this.comboBox_EndTime = new System.Windows.Forms.ComboBox();
            this.button_Print = new System.Windows.Forms.Button();
            this.checkBox_PrintDate = new System.Windows.Forms.CheckBox();
            this.radioButton_MonthlyReport = new System.Windows.Forms.RadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.reportDaylyControl = new Online_RenveLin.UserControls.ReportDaylyControl();
            this.reportMonthlyControl = new Online_RenveLin.UserControls.ReportMonthlyControl();
            this.panel_StartDatePicker.SuspendLayout();
            this.panel_EndDatePicker.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(392, 399);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 10;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShape_Body,
            this.rectangleShape_Header});
            this.shapeContainer1.Size = new System.Drawing.Size(479, 434);
            this.shapeContainer1.TabIndex = 1;
            this.shapeContainer1.TabStop = false;
            // 
            // rectangleShape_Body
            // 
            this.rectangleShape_Body.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.rectangleShape_Body.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape_Body.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.rectangleShape_Body.CornerRadius = 10;
            this.rectangleShape_Body.Location = new System.Drawing.Point(8, 51);
            this.rectangleShape_Body.Name = "rectangleShape_Body";
            this.rectangleShape_Body.Size = new System.Drawing.Size(462, 315);
            // 
            // rectangleShape_Header
            // 
            this.rectangleShape_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.rectangleShape_Header.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape_Header.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.rectangleShape_Header.CornerRadius = 10;
            this.rectangleShape_Header.Location = new System.Drawing.Point(8, 8);
            this.rectangleShape_Header.Name = "rectangleShape_Header";
            this.rectangleShape_Header.Size = new System.Drawing.Size(319, 34);
            // 
            // label_PrintType
            // 
            this.label_PrintType.AutoSize = true;
            this.label_PrintType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_PrintType.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_PrintType.Location = new System.Drawing.Point(15, 18);
            this.label_PrintType.Name = "label_PrintType";
            this.label_PrintType.Size = new System.Drawing.Size(57, 12);
            this.label_PrintType.TabIndex = 2;
            this.label_PrintType.Text = "印刷種別";
            // 
            // radioButton_DailyReport
            // 
            this.radioButton_DailyReport.AutoSize = true;
            this.radioButton_DailyReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.radioButton_DailyReport.Checked = true;
            this.radioButton_DailyReport.Location = new System.Drawing.Point(101, 16);
            this.radioButton_DailyReport.Name = "radioButton_DailyReport";
            this.radioButton_DailyReport.Size = new System.Drawing.Size(47, 16);
            this.radioButton_DailyReport.TabIndex = 0;
            this.radioButton_DailyReport.TabStop = true;
            this.radioButton_DailyReport.Text = "日報";
            this.toolTip.SetToolTip(this.radioButton_DailyReport, "日報を印刷します。");
            this.radioButton_DailyReport.UseVisualStyleBackColor = false;
            this.radioButton_DailyReport.Click += new System.EventHandler(this.radioButton_DaylyReport_Click);
            // 
            // label_DateTerm
            // 
            this.label_DateTerm.AutoSize = true;
            this.label_DateTerm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_DateTerm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_DateTerm.Location = new System.Drawing.Point(16, 66);
            this.label_DateTerm.Name = "label_DateTerm";
            this.label_DateTerm.Size = new System.Drawing.Size(44, 12);
            this.label_DateTerm.TabIndex = 7;
            this.label_DateTerm.Text = "測定日";
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(62, 61);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(99, 19);
            this.dateTimePicker_StartDate.TabIndex = 8;
            this.dateTimePicker_StartDate.TabStop = false;
            this.dateTimePicker_StartDate.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // panel_StartDatePicker
            // 
            this.panel_StartDatePicker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panel_StartDatePicker.Controls.Add(this.label_StartDatePicker);
            this.panel_StartDatePicker.Location = new System.Drawing.Point(62, 61);
            this.panel_StartDatePicker.Name = "panel_StartDatePicker";
            this.panel_StartDatePicker.Size = new System.Drawing.Size(100, 19);
            this.panel_StartDatePicker.TabIndex = 19;
            // 
            // label_StartDatePicker
            // 
            this.label_StartDatePicker.BackColor = System.Drawing.Color.White;
            this.label_StartDatePicker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_StartDatePicker.Location = new System.Drawing.Point(1, 1);
            this.label_StartDatePicker.Name = "label_StartDatePicker";
            this.label_StartDatePicker.Size = new System.Drawing.Size(98, 17);
            this.label_StartDatePicker.TabIndex = 0;
            this.label_StartDatePicker.Text = "---------------";
            this.label_StartDatePicker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.label_StartDatePicker, "印刷するデータの日付を選択します。");
            this.label_StartDatePicker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labDatePicker1_MouseDown);
            // 
            // label_DateTo
            // 
            this.label_DateTo.AutoSize = true;
            this.label_DateTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_DateTo.Location = new System.Drawing.Point(164, 66);
            this.label_DateTo.Name = "label_DateTo";
            this.label_DateTo.Size = new System.Drawing.Size(17, 12);
            this.label_DateTo.TabIndex = 20;
            this.label_DateTo.Text = "～";
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(182, 61);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(99, 19);
            this.dateTimePicker_EndDate.TabIndex = 21;
            this.dateTimePicker_EndDate.TabStop = false;
            this.dateTimePicker_EndDate.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // panel_EndDatePicker
            // 
            this.panel_EndDatePicker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panel_EndDatePicker.Controls.Add(this.label_EndDatePicker);
            this.panel_EndDatePicker.Location = new System.Drawing.Point(182, 61);
            this.panel_EndDatePicker.Name = "panel_EndDatePicker";
            this.panel_EndDatePicker.Size = new System.Drawing.Size(100, 19);
            this.panel_EndDatePicker.TabIndex = 22;
            // 
            // label_EndDatePicker
            // 
            this.label_EndDatePicker.BackColor = System.Drawing.Color.White;
            this.label_EndDatePicker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_EndDatePicker.Location = new System.Drawing.Point(1, 1);
            this.label_EndDatePicker.Name = "label_EndDatePicker";
            this.label_EndDatePicker.Size = new System.Drawing.Size(98, 17);
            this.label_EndDatePicker.TabIndex = 0;
            this.label_EndDatePicker.Text = "---------------";
            this.label_EndDatePicker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.label_EndDatePicker, "複数の日付をまとめて印刷する場合のみ\r\n範囲を選択します。");
            this.label_EndDatePicker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labDatePicker2_MouseDown);
            // 
            // label_TimeZone
            // 
            this.label_TimeZone.AutoSize = true;
            this.label_TimeZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_TimeZone.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TimeZone.Location = new System.Drawing.Point(16, 90);
            this.label_TimeZone.Name = "label_TimeZone";
            this.label_TimeZone.Size = new System.Drawing.Size(44, 12);
            this.label_TimeZone.TabIndex = 23;
            this.label_TimeZone.Text = "時間帯";
            // 
            // comboBox_StartTime
            // 
            this.comboBox_StartTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StartTime.FormattingEnabled = true;
            this.comboBox_StartTime.Items.AddRange(new object[] {
            "00:00",
            "01:00",
            "02:00",
            "03:00",
            "04:00",
            "05:00",
            "06:00",
            "07:00",
            "08:00",
            "09:00",
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00",
            "16:00",
            "17:00",
            "18:00",
            "19:00",
            "20:00",
            "21:00",
            "22:00",
            "23:00"});
            this.comboBox_StartTime.Location = new System.Drawing.Point(62, 86);
            this.comboBox_StartTime.Name = "comboBox_StartTime";
            this.comboBox_StartTime.Size = new System.Drawing.Size(60, 20);
            this.comboBox_StartTime.TabIndex = 4;
            this.toolTip.SetToolTip(this.comboBox_StartTime, "レポートに表示する時間帯の\r\n開始時刻を指定します。");
            this.comboBox_StartTime.SelectionChangeCommitted += new System.EventHandler(this.cmbTimeSt_SelectionChangeCommitted);
            // 
            // label_TimeTo
            // 
            this.label_TimeTo.AutoSize = true;
            this.label_TimeTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_TimeTo.Location = new System.Drawing.Point(125, 90);
            this.label_TimeTo.Name = "label_TimeTo";
            this.label_TimeTo.Size = new System.Drawing.Size(17, 12);
            this.label_TimeTo.TabIndex = 25;
            this.label_TimeTo.Text = "～";
            // 
            // comboBox_EndTime
            // 
            this.comboBox_EndTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EndTime.FormattingEnabled = true;
            this.comboBox_EndTime.Items.AddRange(new object[] {
            "01:00",
            "02:00",
            "03:00",
            "04:00",
            "05:00",
            "06:00",
            "07:00",
            "08:00",
            "09:00",
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00",
            "16:00",
            "17:00",
            "18:00",
            "19:00",
            "20:00",
            "21:00",
            "22:00",
            "23:00",
            "24:00"});
            this.comboBox_EndTime.Location = new System.Drawing.Point(144, 87);
            this.comboBox_EndTime.Name = "comboBox_EndTime";
            this.comboBox_EndTime.Size = new System.Drawing.Size(60, 20);
            this.comboBox_EndTime.TabIndex = 5;
            this.toolTip.SetToolTip(this.comboBox_EndTime, "レポートに表示する時間帯の\r\n終了時刻を指定します。");
            // 
            // button_Print
            // 
            this.button_Print.BackgroundImage = global::Online_RenveLin.Properties.Resources.btnImage;
            this.button_Print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Print.ForeColor = System.Drawing.Color.White;
            this.button_Print.Location = new System.Drawing.Point(382, 327);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(75, 28);
            this.button_Print.TabIndex = 9;
            this.button_Print.Text = "印刷...";
            this.toolTip.SetToolTip(this.button_Print, "プレビュー画面が開きます。");
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // checkBox_PrintDate
            // 
            this.checkBox_PrintDate.AutoSize = true;
            this.checkBox_PrintDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.checkBox_PrintDate.Checked = true;
            this.checkBox_PrintDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintDate.Location = new System.Drawing.Point(345, 63);
            this.checkBox_PrintDate.Name = "checkBox_PrintDate";
            this.checkBox_PrintDate.Size = new System.Drawing.Size(112, 16);
            this.checkBox_PrintDate.TabIndex = 29;
            this.checkBox_PrintDate.Text = "印刷日を出力する";
            this.toolTip.SetToolTip(this.checkBox_PrintDate, "有効の場合、レポートに印刷日を掲載します。");
            this.checkBox_PrintDate.UseVisualStyleBackColor = false;
            // 
            // radioButton_MonthlyReport
            // 
            this.radioButton_MonthlyReport.AutoSize = true;
            this.radioButton_MonthlyReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.radioButton_MonthlyReport.Location = new System.Drawing.Point(163, 16);
            this.radioButton_MonthlyReport.Name = "radioButton_MonthlyReport";
            this.radioButton_MonthlyReport.Size = new System.Drawing.Size(47, 16);
            this.radioButton_MonthlyReport.TabIndex = 1;
            this.radioButton_MonthlyReport.TabStop = true;
            this.radioButton_MonthlyReport.Text = "月報";
            this.toolTip.SetToolTip(this.radioButton_MonthlyReport, "月報を印刷します。");
            this.radioButton_MonthlyReport.UseVisualStyleBackColor = false;
            this.radioButton_MonthlyReport.Click += new System.EventHandler(this.radioButton_MonthlyReport_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "ヒント";
            // 
            // reportDaylyControl
            // 
            this.reportDaylyControl.AvgDKFlag = true;
            this.reportDaylyControl.AvgPHFlag = true;
            this.reportDaylyControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.reportDaylyControl.GpMinFlag = 1;
            this.reportDaylyControl.Location = new System.Drawing.Point(14, 120);
            this.reportDaylyControl.Name = "reportDaylyControl";
            this.reportDaylyControl.Size = new System.Drawing.Size(450, 200);
            this.reportDaylyControl.TabIndex = 6;
            this.reportDaylyControl.Tokki = "";
            // 
            // reportMonthlyControl
            // 
            this.reportMonthlyControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.reportMonthlyControl.Location = new System.Drawing.Point(14, 120);
            this.reportMonthlyControl.Name = "reportMonthlyControl";
            this.reportMonthlyControl.Size = new System.Drawing.Size(450, 200);
            this.reportMonthlyControl.TabIndex = 7;
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(479, 434);
            this.ControlBox = false;
            this.Controls.Add(this.radioButton_MonthlyReport);
            this.Controls.Add(this.checkBox_PrintDate);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.comboBox_EndTime);
            this.Controls.Add(this.label_TimeTo);
            this.Controls.Add(this.comboBox_StartTime);
            this.Controls.Add(this.label_TimeZone);
            this.Controls.Add(this.panel_EndDatePicker);
            this.Controls.Add(this.dateTimePicker_EndDate);
            this.Controls.Add(this.label_DateTo);
            this.Controls.Add(this.panel_StartDatePicker);
            this.Controls.Add(this.dateTimePicker_StartDate);
            this.Controls.Add(this.label_DateTerm);
            this.Controls.Add(this.radioButton_DailyReport);
            this.Controls.Add(this.label_PrintType);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.reportMonthlyControl);
            this.Controls.Add(this.reportDaylyControl);
            this.Controls.Add(this.shapeContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PrintForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オンラインソフト - レポート印刷";
            this.Shown += new System.EventHandler(this.PrintForm_Shown);
            this.panel_StartDatePicker.ResumeLayout(false);
            this.panel_EndDatePicker.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Close;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape_Header;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape_Body;
        private System.Windows.Forms.Label label_PrintType;
        private System.Windows.Forms.RadioButton radioButton_DailyReport;
        private System.Windows.Forms.Label label_DateTerm;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.Panel panel_StartDatePicker;
        private System.Windows.Forms.Label label_StartDatePicker;
        private System.Windows.Forms.Label label_DateTo;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Panel panel_EndDatePicker;
        private System.Windows.Forms.Label label_EndDatePicker;
        private System.Windows.Forms.Label label_TimeZone;
        private System.Windows.Forms.ComboBox comboBox_StartTime;
        private System.Windows.Forms.Label label_TimeTo;
        private System.Windows.Forms.ComboBox comboBox_EndTime;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.CheckBox checkBox_PrintDate;
        private Online_RenveLin.UserControls.ReportDaylyControl reportDaylyControl;
        private Online_RenveLin.UserControls.ReportMonthlyControl reportMonthlyControl;
        private System.Windows.Forms.RadioButton radioButton_MonthlyReport;
        private System.Windows.Forms.ToolTip toolTip;
    }
}

namespace Online_RenveLin
{
    partial class AutoForm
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
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_AutoMailFlag = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintDate = new System.Windows.Forms.CheckBox();
            this.comboBox_EndTime = new System.Windows.Forms.ComboBox();
            this.textBox_ToMailAddress = new System.Windows.Forms.TextBox();
            this.comboBox_StartTime = new System.Windows.Forms.ComboBox();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_SendTest = new System.Windows.Forms.Button();
            this.textBox_Tokki = new System.Windows.Forms.TextBox();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.label_Tokki = new System.Windows.Forms.Label();
            this.groupBox_GraphSetting = new System.Windows.Forms.GroupBox();
            this.groupBoxEnzanType = new System.Windows.Forms.GroupBox();
            this.radioButton_Graph10Min = new System.Windows.Forms.RadioButton();
            this.radioButton_Graph60Min = new System.Windows.Forms.RadioButton();
            this.groupBox_EnzanRange = new System.Windows.Forms.GroupBox();
            this.checkBox_EnzanRangeExceptMaintenance = new System.Windows.Forms.CheckBox();
            this.checkBox_EnzanRangeExceptOutOfLimit = new System.Windows.Forms.CheckBox();
            this.checkBox_AvgDK = new System.Windows.Forms.CheckBox();
            this.checkBox_AvgPH = new System.Windows.Forms.CheckBox();
            this.label_BorderLine = new System.Windows.Forms.Label();
            this.listBox_ToMailAddress = new System.Windows.Forms.ListBox();
            this.bindingSource_AutoMail = new System.Windows.Forms.BindingSource(this.components);
            this.dataset_Auto = new Online_RenveLin.DataSet.AutoDataSet();
            this.label_ToMailAddress = new System.Windows.Forms.Label();
            this.label_To = new System.Windows.Forms.Label();
            this.label_TimeZone = new System.Windows.Forms.Label();
            this.radioButton_Graph01Min = new System.Windows.Forms.RadioButton();
            this.panel.SuspendLayout();
            this.groupBox_GraphSetting.SuspendLayout();
            this.groupBoxEnzanType.SuspendLayout();
            this.groupBox_EnzanRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_AutoMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Auto)).BeginInit();
            this.SuspendLayout();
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
            // checkBox_AutoMailFlag
            // 
            this.checkBox_AutoMailFlag.AutoSize = true;
            this.checkBox_AutoMailFlag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_AutoMailFlag.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_AutoMailFlag.Location = new System.Drawing.Point(20, 20);
            this.checkBox_AutoMailFlag.Name = "checkBox_AutoMailFlag";
            this.checkBox_AutoMailFlag.Size = new System.Drawing.Size(133, 16);
            this.checkBox_AutoMailFlag.TabIndex = 34;
            this.checkBox_AutoMailFlag.Text = "日報を自動送信する";
            this.toolTip.SetToolTip(this.checkBox_AutoMailFlag, "有効の場合、下記のアドレスにレポートのPDFを送信\r\nします。忘れずに「オプション - 送信メール設定」を\r\n行っておいてください。");
            this.checkBox_AutoMailFlag.UseVisualStyleBackColor = false;
            // 
            // checkBox_PrintDate
            // 
            this.checkBox_PrintDate.AutoSize = true;
            this.checkBox_PrintDate.Checked = true;
            this.checkBox_PrintDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_PrintDate.Location = new System.Drawing.Point(243, 188);
            this.checkBox_PrintDate.Name = "checkBox_PrintDate";
            this.checkBox_PrintDate.Size = new System.Drawing.Size(112, 16);
            this.checkBox_PrintDate.TabIndex = 49;
            this.checkBox_PrintDate.Text = "印刷日を出力する";
            this.toolTip.SetToolTip(this.checkBox_PrintDate, "有効の場合、レポートに印刷日を掲載します。\r\n印刷日はレポートの日付の翌日になります。");
            this.checkBox_PrintDate.UseVisualStyleBackColor = false;
            // 
            // comboBox_EndTime
            // 
            this.comboBox_EndTime.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.comboBox_EndTime.Location = new System.Drawing.Point(141, 186);
            this.comboBox_EndTime.Name = "comboBox_EndTime";
            this.comboBox_EndTime.Size = new System.Drawing.Size(60, 20);
            this.comboBox_EndTime.TabIndex = 47;
            this.toolTip.SetToolTip(this.comboBox_EndTime, "レポートに表示する時間帯の\r\n終了時刻を指定します。");
            // 
            // textBox_ToMailAddress
            // 
            this.textBox_ToMailAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_ToMailAddress.Location = new System.Drawing.Point(94, 9);
            this.textBox_ToMailAddress.Name = "textBox_ToMailAddress";
            this.textBox_ToMailAddress.Size = new System.Drawing.Size(300, 19);
            this.textBox_ToMailAddress.TabIndex = 44;
            this.toolTip.SetToolTip(this.textBox_ToMailAddress, "レポートのPDFを送信するメールアドレスを\r\n半角英数で入力してください。");
            // 
            // comboBox_StartTime
            // 
            this.comboBox_StartTime.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.comboBox_StartTime.Location = new System.Drawing.Point(59, 185);
            this.comboBox_StartTime.Name = "comboBox_StartTime";
            this.comboBox_StartTime.Size = new System.Drawing.Size(60, 20);
            this.comboBox_StartTime.TabIndex = 46;
            this.toolTip.SetToolTip(this.comboBox_StartTime, "レポートに表示する時間帯の\r\n開始時刻を指定します。");
            this.comboBox_StartTime.SelectedIndexChanged += new System.EventHandler(this.cmbTimeSt_SelectedIndexChanged);
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(400, 87);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(47, 23);
            this.button_Delete.TabIndex = 53;
            this.button_Delete.Text = "削除";
            this.toolTip.SetToolTip(this.button_Delete, "送信先アドレスの一覧から削除します。");
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.btnDelMail_Click);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(400, 7);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(47, 23);
            this.button_Add.TabIndex = 52;
            this.button_Add.Text = "追加";
            this.toolTip.SetToolTip(this.button_Add, "送信先アドレスを一覧に追加します。");
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.btnAddMail_Click);
            // 
            // button_SendTest
            // 
            this.button_SendTest.Location = new System.Drawing.Point(94, 116);
            this.button_SendTest.Name = "button_SendTest";
            this.button_SendTest.Size = new System.Drawing.Size(75, 23);
            this.button_SendTest.TabIndex = 54;
            this.button_SendTest.Text = "送信テスト";
            this.toolTip.SetToolTip(this.button_SendTest, "登録のアドレス宛にテストメールを送信します。");
            this.button_SendTest.UseVisualStyleBackColor = true;
            this.button_SendTest.Click += new System.EventHandler(this.btnSendTest_Click);
            // 
            // textBox_Tokki
            // 
            this.textBox_Tokki.Location = new System.Drawing.Point(72, 379);
            this.textBox_Tokki.MaxLength = 120;
            this.textBox_Tokki.Name = "textBox_Tokki";
            this.textBox_Tokki.Size = new System.Drawing.Size(389, 19);
            this.textBox_Tokki.TabIndex = 58;
            this.toolTip.SetToolTip(this.textBox_Tokki, "最大120文字までです。");
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(413, 487);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 44;
            this.button_Ok.Text = "決\u3000定";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(332, 487);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 45;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.White;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.textBox_Tokki);
            this.panel.Controls.Add(this.label_Tokki);
            this.panel.Controls.Add(this.groupBox_GraphSetting);
            this.panel.Controls.Add(this.label_BorderLine);
            this.panel.Controls.Add(this.button_SendTest);
            this.panel.Controls.Add(this.button_Delete);
            this.panel.Controls.Add(this.button_Add);
            this.panel.Controls.Add(this.listBox_ToMailAddress);
            this.panel.Controls.Add(this.checkBox_PrintDate);
            this.panel.Controls.Add(this.label_ToMailAddress);
            this.panel.Controls.Add(this.comboBox_EndTime);
            this.panel.Controls.Add(this.textBox_ToMailAddress);
            this.panel.Controls.Add(this.label_To);
            this.panel.Controls.Add(this.label_TimeZone);
            this.panel.Controls.Add(this.comboBox_StartTime);
            this.panel.Location = new System.Drawing.Point(12, 42);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(474, 420);
            this.panel.TabIndex = 46;
            // 
            // label_Tokki
            // 
            this.label_Tokki.AutoSize = true;
            this.label_Tokki.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Tokki.Location = new System.Drawing.Point(9, 382);
            this.label_Tokki.Name = "label_Tokki";
            this.label_Tokki.Size = new System.Drawing.Size(57, 12);
            this.label_Tokki.TabIndex = 57;
            this.label_Tokki.Text = "特記事項";
            // 
            // groupBox_GraphSetting
            // 
            this.groupBox_GraphSetting.Controls.Add(this.groupBoxEnzanType);
            this.groupBox_GraphSetting.Controls.Add(this.groupBox_EnzanRange);
            this.groupBox_GraphSetting.Controls.Add(this.checkBox_AvgDK);
            this.groupBox_GraphSetting.Controls.Add(this.checkBox_AvgPH);
            this.groupBox_GraphSetting.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_GraphSetting.Location = new System.Drawing.Point(13, 230);
            this.groupBox_GraphSetting.Name = "groupBox_GraphSetting";
            this.groupBox_GraphSetting.Size = new System.Drawing.Size(448, 140);
            this.groupBox_GraphSetting.TabIndex = 56;
            this.groupBox_GraphSetting.TabStop = false;
            this.groupBox_GraphSetting.Text = "グラフ設定";
            // 
            // groupBoxEnzanType
            // 
            this.groupBoxEnzanType.Controls.Add(this.radioButton_Graph01Min);
            this.groupBoxEnzanType.Controls.Add(this.radioButton_Graph10Min);
            this.groupBoxEnzanType.Controls.Add(this.radioButton_Graph60Min);
            this.groupBoxEnzanType.Location = new System.Drawing.Point(15, 20);
            this.groupBoxEnzanType.Name = "groupBoxEnzanType";
            this.groupBoxEnzanType.Size = new System.Drawing.Size(135, 90);
            this.groupBoxEnzanType.TabIndex = 7;
            this.groupBoxEnzanType.TabStop = false;
            this.groupBoxEnzanType.Text = "演算値";
            // 
            // radioButton_Graph10Min
            // 
            this.radioButton_Graph10Min.AutoSize = true;
            this.radioButton_Graph10Min.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_Graph10Min.Location = new System.Drawing.Point(24, 40);
            this.radioButton_Graph10Min.Name = "radioButton_Graph10Min";
            this.radioButton_Graph10Min.Size = new System.Drawing.Size(71, 16);
            this.radioButton_Graph10Min.TabIndex = 0;
            this.radioButton_Graph10Min.Text = "10分演算";
            this.radioButton_Graph10Min.UseVisualStyleBackColor = true;
            // 
            // radioButton_Graph60Min
            // 
            this.radioButton_Graph60Min.AutoSize = true;
            this.radioButton_Graph60Min.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_Graph60Min.Location = new System.Drawing.Point(24, 60);
            this.radioButton_Graph60Min.Name = "radioButton_Graph60Min";
            this.radioButton_Graph60Min.Size = new System.Drawing.Size(77, 16);
            this.radioButton_Graph60Min.TabIndex = 1;
            this.radioButton_Graph60Min.Text = "1時間演算";
            this.radioButton_Graph60Min.UseVisualStyleBackColor = true;
            // 
            // groupBox_EnzanRange
            // 
            this.groupBox_EnzanRange.Controls.Add(this.checkBox_EnzanRangeExceptMaintenance);
            this.groupBox_EnzanRange.Controls.Add(this.checkBox_EnzanRangeExceptOutOfLimit);
            this.groupBox_EnzanRange.Location = new System.Drawing.Point(180, 20);
            this.groupBox_EnzanRange.Name = "groupBox_EnzanRange";
            this.groupBox_EnzanRange.Size = new System.Drawing.Size(165, 90);
            this.groupBox_EnzanRange.TabIndex = 6;
            this.groupBox_EnzanRange.TabStop = false;
            this.groupBox_EnzanRange.Text = "演算範囲";
            // 
            // checkBox_EnzanRangeExceptMaintenance
            // 
            this.checkBox_EnzanRangeExceptMaintenance.AutoSize = true;
            this.checkBox_EnzanRangeExceptMaintenance.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_EnzanRangeExceptMaintenance.Location = new System.Drawing.Point(24, 50);
            this.checkBox_EnzanRangeExceptMaintenance.Name = "checkBox_EnzanRangeExceptMaintenance";
            this.checkBox_EnzanRangeExceptMaintenance.Size = new System.Drawing.Size(117, 16);
            this.checkBox_EnzanRangeExceptMaintenance.TabIndex = 4;
            this.checkBox_EnzanRangeExceptMaintenance.Text = "メンテナンス中を除く";
            this.checkBox_EnzanRangeExceptMaintenance.UseVisualStyleBackColor = true;
            // 
            // checkBox_EnzanRangeExceptOutOfLimit
            // 
            this.checkBox_EnzanRangeExceptOutOfLimit.AutoSize = true;
            this.checkBox_EnzanRangeExceptOutOfLimit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_EnzanRangeExceptOutOfLimit.Location = new System.Drawing.Point(24, 30);
            this.checkBox_EnzanRangeExceptOutOfLimit.Name = "checkBox_EnzanRangeExceptOutOfLimit";
            this.checkBox_EnzanRangeExceptOutOfLimit.Size = new System.Drawing.Size(123, 16);
            this.checkBox_EnzanRangeExceptOutOfLimit.TabIndex = 3;
            this.checkBox_EnzanRangeExceptOutOfLimit.Text = "規制値範囲外を除く";
            this.checkBox_EnzanRangeExceptOutOfLimit.UseVisualStyleBackColor = true;
            // 
            // checkBox_AvgDK
            // 
            this.checkBox_AvgDK.AutoSize = true;
            this.checkBox_AvgDK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_AvgDK.Location = new System.Drawing.Point(15, 120);
            this.checkBox_AvgDK.Name = "checkBox_AvgDK";
            this.checkBox_AvgDK.Size = new System.Drawing.Size(72, 16);
            this.checkBox_AvgDK.TabIndex = 3;
            this.checkBox_AvgDK.Text = "平均濁度";
            this.checkBox_AvgDK.UseVisualStyleBackColor = true;
            // 
            // checkBox_AvgPH
            // 
            this.checkBox_AvgPH.AutoSize = true;
            this.checkBox_AvgPH.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_AvgPH.Location = new System.Drawing.Point(95, 120);
            this.checkBox_AvgPH.Name = "checkBox_AvgPH";
            this.checkBox_AvgPH.Size = new System.Drawing.Size(63, 16);
            this.checkBox_AvgPH.TabIndex = 2;
            this.checkBox_AvgPH.Text = "平均ｐH";
            this.checkBox_AvgPH.UseVisualStyleBackColor = true;
            // 
            // label_BorderLine
            // 
            this.label_BorderLine.AutoSize = true;
            this.label_BorderLine.ForeColor = System.Drawing.Color.Gray;
            this.label_BorderLine.Location = new System.Drawing.Point(11, 155);
            this.label_BorderLine.Name = "label_BorderLine";
            this.label_BorderLine.Size = new System.Drawing.Size(455, 12);
            this.label_BorderLine.TabIndex = 55;
            this.label_BorderLine.Text = "---------------------------------------------------------------------------";
            // 
            // listBox_ToMailAddress
            // 
            this.listBox_ToMailAddress.DataSource = this.bindingSource_AutoMail;
            this.listBox_ToMailAddress.DisplayMember = "AutoAddress";
            this.listBox_ToMailAddress.FormattingEnabled = true;
            this.listBox_ToMailAddress.ItemHeight = 12;
            this.listBox_ToMailAddress.Location = new System.Drawing.Point(94, 34);
            this.listBox_ToMailAddress.Name = "listBox_ToMailAddress";
            this.listBox_ToMailAddress.Size = new System.Drawing.Size(300, 76);
            this.listBox_ToMailAddress.TabIndex = 51;
            this.listBox_ToMailAddress.ValueMember = "AutoAddress";
            // 
            // bindingSource_AutoMail
            // 
            this.bindingSource_AutoMail.DataMember = "TMAIL";
            this.bindingSource_AutoMail.DataSource = this.dataset_Auto;
            // 
            // dataset_Auto
            // 
            this.dataset_Auto.DataSetName = "AutoDataSet";
            this.dataset_Auto.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label_ToMailAddress
            // 
            this.label_ToMailAddress.AutoSize = true;
            this.label_ToMailAddress.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ToMailAddress.Location = new System.Drawing.Point(9, 12);
            this.label_ToMailAddress.Name = "label_ToMailAddress";
            this.label_ToMailAddress.Size = new System.Drawing.Size(84, 12);
            this.label_ToMailAddress.TabIndex = 45;
            this.label_ToMailAddress.Text = "送信先アドレス";
            // 
            // label_To
            // 
            this.label_To.AutoSize = true;
            this.label_To.Location = new System.Drawing.Point(122, 189);
            this.label_To.Name = "label_To";
            this.label_To.Size = new System.Drawing.Size(17, 12);
            this.label_To.TabIndex = 50;
            this.label_To.Text = "～";
            // 
            // label_TimeZone
            // 
            this.label_TimeZone.AutoSize = true;
            this.label_TimeZone.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TimeZone.Location = new System.Drawing.Point(9, 188);
            this.label_TimeZone.Name = "label_TimeZone";
            this.label_TimeZone.Size = new System.Drawing.Size(44, 12);
            this.label_TimeZone.TabIndex = 48;
            this.label_TimeZone.Text = "時間帯";
            // 
            // radioButton_Graph01Min
            // 
            this.radioButton_Graph01Min.AutoSize = true;
            this.radioButton_Graph01Min.Checked = true;
            this.radioButton_Graph01Min.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_Graph01Min.Location = new System.Drawing.Point(24, 20);
            this.radioButton_Graph01Min.Name = "radioButton_Graph01Min";
            this.radioButton_Graph01Min.Size = new System.Drawing.Size(65, 16);
            this.radioButton_Graph01Min.TabIndex = 2;
            this.radioButton_Graph01Min.Text = "1分演算";
            this.radioButton_Graph01Min.UseVisualStyleBackColor = true;
            // 
            // AutoForm
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(500, 522);
            this.ControlBox = false;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.checkBox_AutoMailFlag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AutoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オンラインソフト - 日報自動送信設定";
            this.toolTip.SetToolTip(this, "最大120文字までです。\r\n");
            this.Shown += new System.EventHandler(this.AutoForm_Shown);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.groupBox_GraphSetting.ResumeLayout(false);
            this.groupBox_GraphSetting.PerformLayout();
            this.groupBoxEnzanType.ResumeLayout(false);
            this.groupBoxEnzanType.PerformLayout();
            this.groupBox_EnzanRange.ResumeLayout(false);
            this.groupBox_EnzanRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_AutoMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Auto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Online_RenveLin.DataSet.AutoDataSet dataset_Auto;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkBox_AutoMailFlag;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.CheckBox checkBox_PrintDate;
        private System.Windows.Forms.Label label_ToMailAddress;
        private System.Windows.Forms.ComboBox comboBox_EndTime;
        private System.Windows.Forms.TextBox textBox_ToMailAddress;
        private System.Windows.Forms.Label label_To;
        private System.Windows.Forms.Label label_TimeZone;
        private System.Windows.Forms.ComboBox comboBox_StartTime;
        private System.Windows.Forms.ListBox listBox_ToMailAddress;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.BindingSource bindingSource_AutoMail;
        private System.Windows.Forms.Button button_SendTest;
        private System.Windows.Forms.Label label_BorderLine;
        private System.Windows.Forms.GroupBox groupBox_GraphSetting;
        private System.Windows.Forms.RadioButton radioButton_Graph60Min;
        private System.Windows.Forms.RadioButton radioButton_Graph10Min;
        private System.Windows.Forms.CheckBox checkBox_AvgDK;
        private System.Windows.Forms.CheckBox checkBox_AvgPH;
        private System.Windows.Forms.TextBox textBox_Tokki;
        private System.Windows.Forms.Label label_Tokki;
        private System.Windows.Forms.GroupBox groupBoxEnzanType;
        private System.Windows.Forms.GroupBox groupBox_EnzanRange;
        private System.Windows.Forms.CheckBox checkBox_EnzanRangeExceptOutOfLimit;
        private System.Windows.Forms.CheckBox checkBox_EnzanRangeExceptMaintenance;
        private System.Windows.Forms.RadioButton radioButton_Graph01Min;
    }
}

namespace Online_RenveLin
{
    partial class OptionForm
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_BasicSetting = new System.Windows.Forms.TabPage();
            this.groupBox_WakeupRule = new System.Windows.Forms.GroupBox();
            this.radioButton_WakeupRule3 = new System.Windows.Forms.RadioButton();
            this.radioButton_WakeupRule2 = new System.Windows.Forms.RadioButton();
            this.radioButton_WakeupRule1 = new System.Windows.Forms.RadioButton();
            this.checkBox_Help = new System.Windows.Forms.CheckBox();
            this.tabPage_SendMailSetting = new System.Windows.Forms.TabPage();
            this.checkBox_Ssl = new System.Windows.Forms.CheckBox();
            this.groupBox_Ninshou = new System.Windows.Forms.GroupBox();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_Password = new System.Windows.Forms.Label();
            this.label_UserName = new System.Windows.Forms.Label();
            this.checkBox_Ninshou = new System.Windows.Forms.CheckBox();
            this.textBox_PortNum = new System.Windows.Forms.TextBox();
            this.label_PortNum = new System.Windows.Forms.Label();
            this.textBox_SmtpServer = new System.Windows.Forms.TextBox();
            this.label_SmtpServer = new System.Windows.Forms.Label();
            this.textBox_FromMailAddress = new System.Windows.Forms.TextBox();
            this.label_MailAddress = new System.Windows.Forms.Label();
            this.tabPage_CorolSetting = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel_MaintenanceColor = new System.Windows.Forms.Panel();
            this.label_MaintenanceColor = new System.Windows.Forms.Label();
            this.groupBox_SettingDK = new System.Windows.Forms.GroupBox();
            this.panel_StatusColorDK = new System.Windows.Forms.Panel();
            this.label_StatusColorDK = new System.Windows.Forms.Label();
            this.panel_KiseiLineColorDK = new System.Windows.Forms.Panel();
            this.label_KiseiLineColorDK = new System.Windows.Forms.Label();
            this.panel_DataLineColorDK = new System.Windows.Forms.Panel();
            this.label_DataLineColorDK = new System.Windows.Forms.Label();
            this.groupBox_SettingPH = new System.Windows.Forms.GroupBox();
            this.panel_StatusColorPH = new System.Windows.Forms.Panel();
            this.label_StatusColorPH = new System.Windows.Forms.Label();
            this.panel_KiseiLineColorPH = new System.Windows.Forms.Panel();
            this.label_KiseiLineColorPH = new System.Windows.Forms.Label();
            this.panel_DataLineColorPH = new System.Windows.Forms.Panel();
            this.label_DataLineColorPH = new System.Windows.Forms.Label();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.dataset_Smtp = new Online_RenveLin.DataSet.SmtpDataSet();
            this.dataset_Color = new Online_RenveLin.DataSet.ColorDataSet();
            this.tabControl.SuspendLayout();
            this.tabPage_BasicSetting.SuspendLayout();
            this.groupBox_WakeupRule.SuspendLayout();
            this.tabPage_SendMailSetting.SuspendLayout();
            this.groupBox_Ninshou.SuspendLayout();
            this.tabPage_CorolSetting.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_SettingDK.SuspendLayout();
            this.groupBox_SettingPH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Smtp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Color)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_BasicSetting);
            this.tabControl.Controls.Add(this.tabPage_SendMailSetting);
            this.tabControl.Controls.Add(this.tabPage_CorolSetting);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(494, 313);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage_BasicSetting
            // 
            this.tabPage_BasicSetting.Controls.Add(this.groupBox_WakeupRule);
            this.tabPage_BasicSetting.Controls.Add(this.checkBox_Help);
            this.tabPage_BasicSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BasicSetting.Name = "tabPage_BasicSetting";
            this.tabPage_BasicSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BasicSetting.Size = new System.Drawing.Size(486, 287);
            this.tabPage_BasicSetting.TabIndex = 0;
            this.tabPage_BasicSetting.Text = "基本設定";
            this.tabPage_BasicSetting.UseVisualStyleBackColor = true;
            // 
            // groupBox_WakeupRule
            // 
            this.groupBox_WakeupRule.Controls.Add(this.radioButton_WakeupRule3);
            this.groupBox_WakeupRule.Controls.Add(this.radioButton_WakeupRule2);
            this.groupBox_WakeupRule.Controls.Add(this.radioButton_WakeupRule1);
            this.groupBox_WakeupRule.Location = new System.Drawing.Point(10, 10);
            this.groupBox_WakeupRule.Name = "groupBox_WakeupRule";
            this.groupBox_WakeupRule.Size = new System.Drawing.Size(465, 85);
            this.groupBox_WakeupRule.TabIndex = 2;
            this.groupBox_WakeupRule.TabStop = false;
            this.groupBox_WakeupRule.Text = "起動時の動作";
            // 
            // radioButton_WakeupRule3
            // 
            this.radioButton_WakeupRule3.AutoSize = true;
            this.radioButton_WakeupRule3.Location = new System.Drawing.Point(11, 62);
            this.radioButton_WakeupRule3.Name = "radioButton_WakeupRule3";
            this.radioButton_WakeupRule3.Size = new System.Drawing.Size(133, 16);
            this.radioButton_WakeupRule3.TabIndex = 2;
            this.radioButton_WakeupRule3.TabStop = true;
            this.radioButton_WakeupRule3.Text = "自動で受信を開始する";
            this.radioButton_WakeupRule3.UseVisualStyleBackColor = true;
            // 
            // radioButton_WakeupRule2
            // 
            this.radioButton_WakeupRule2.AutoSize = true;
            this.radioButton_WakeupRule2.Location = new System.Drawing.Point(11, 40);
            this.radioButton_WakeupRule2.Name = "radioButton_WakeupRule2";
            this.radioButton_WakeupRule2.Size = new System.Drawing.Size(176, 16);
            this.radioButton_WakeupRule2.TabIndex = 1;
            this.radioButton_WakeupRule2.TabStop = true;
            this.radioButton_WakeupRule2.Text = "毎回、必ず現場管理画面を開く";
            this.radioButton_WakeupRule2.UseVisualStyleBackColor = true;
            // 
            // radioButton_WakeupRule1
            // 
            this.radioButton_WakeupRule1.AutoSize = true;
            this.radioButton_WakeupRule1.Checked = true;
            this.radioButton_WakeupRule1.Location = new System.Drawing.Point(11, 18);
            this.radioButton_WakeupRule1.Name = "radioButton_WakeupRule1";
            this.radioButton_WakeupRule1.Size = new System.Drawing.Size(71, 16);
            this.radioButton_WakeupRule1.TabIndex = 0;
            this.radioButton_WakeupRule1.TabStop = true;
            this.radioButton_WakeupRule1.Text = "通常起動";
            this.radioButton_WakeupRule1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Help
            // 
            this.checkBox_Help.AutoSize = true;
            this.checkBox_Help.Checked = true;
            this.checkBox_Help.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Help.Location = new System.Drawing.Point(10, 125);
            this.checkBox_Help.Name = "checkBox_Help";
            this.checkBox_Help.Size = new System.Drawing.Size(232, 16);
            this.checkBox_Help.TabIndex = 1;
            this.checkBox_Help.Text = "マウスカーソルを重ねた時にヘルプを表示する";
            this.checkBox_Help.UseVisualStyleBackColor = true;
            // 
            // tabPage_SendMailSetting
            // 
            this.tabPage_SendMailSetting.Controls.Add(this.checkBox_Ssl);
            this.tabPage_SendMailSetting.Controls.Add(this.groupBox_Ninshou);
            this.tabPage_SendMailSetting.Controls.Add(this.textBox_PortNum);
            this.tabPage_SendMailSetting.Controls.Add(this.label_PortNum);
            this.tabPage_SendMailSetting.Controls.Add(this.textBox_SmtpServer);
            this.tabPage_SendMailSetting.Controls.Add(this.label_SmtpServer);
            this.tabPage_SendMailSetting.Controls.Add(this.textBox_FromMailAddress);
            this.tabPage_SendMailSetting.Controls.Add(this.label_MailAddress);
            this.tabPage_SendMailSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SendMailSetting.Name = "tabPage_SendMailSetting";
            this.tabPage_SendMailSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SendMailSetting.Size = new System.Drawing.Size(486, 287);
            this.tabPage_SendMailSetting.TabIndex = 1;
            this.tabPage_SendMailSetting.Text = "送信メール設定";
            this.tabPage_SendMailSetting.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ssl
            // 
            this.checkBox_Ssl.AutoSize = true;
            this.checkBox_Ssl.Location = new System.Drawing.Point(243, 76);
            this.checkBox_Ssl.Name = "checkBox_Ssl";
            this.checkBox_Ssl.Size = new System.Drawing.Size(102, 16);
            this.checkBox_Ssl.TabIndex = 11;
            this.checkBox_Ssl.Text = "SSL接続が必要";
            this.checkBox_Ssl.UseVisualStyleBackColor = true;
            // 
            // groupBox_Ninshou
            // 
            this.groupBox_Ninshou.Controls.Add(this.textBox_Password);
            this.groupBox_Ninshou.Controls.Add(this.textBox_UserName);
            this.groupBox_Ninshou.Controls.Add(this.label_Password);
            this.groupBox_Ninshou.Controls.Add(this.label_UserName);
            this.groupBox_Ninshou.Controls.Add(this.checkBox_Ninshou);
            this.groupBox_Ninshou.Location = new System.Drawing.Point(85, 112);
            this.groupBox_Ninshou.Name = "groupBox_Ninshou";
            this.groupBox_Ninshou.Size = new System.Drawing.Size(253, 114);
            this.groupBox_Ninshou.TabIndex = 10;
            this.groupBox_Ninshou.TabStop = false;
            this.groupBox_Ninshou.Text = "認証";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Enabled = false;
            this.textBox_Password.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Password.Location = new System.Drawing.Point(78, 79);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(160, 19);
            this.textBox_Password.TabIndex = 10;
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Enabled = false;
            this.textBox_UserName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_UserName.Location = new System.Drawing.Point(78, 54);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(160, 19);
            this.textBox_UserName.TabIndex = 9;
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.Location = new System.Drawing.Point(15, 82);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(52, 12);
            this.label_Password.TabIndex = 8;
            this.label_Password.Text = "パスワード";
            // 
            // label_UserName
            // 
            this.label_UserName.AutoSize = true;
            this.label_UserName.Location = new System.Drawing.Point(15, 57);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Size = new System.Drawing.Size(57, 12);
            this.label_UserName.TabIndex = 7;
            this.label_UserName.Text = "ユーザー名";
            // 
            // checkBox_Ninshou
            // 
            this.checkBox_Ninshou.AutoSize = true;
            this.checkBox_Ninshou.Location = new System.Drawing.Point(15, 27);
            this.checkBox_Ninshou.Name = "checkBox_Ninshou";
            this.checkBox_Ninshou.Size = new System.Drawing.Size(82, 16);
            this.checkBox_Ninshou.TabIndex = 6;
            this.checkBox_Ninshou.Text = "認証が必要";
            this.checkBox_Ninshou.UseVisualStyleBackColor = true;
            this.checkBox_Ninshou.CheckedChanged += new System.EventHandler(this.chkSmtpNin_CheckedChanged);
            // 
            // textBox_PortNum
            // 
            this.textBox_PortNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_PortNum.Location = new System.Drawing.Point(163, 74);
            this.textBox_PortNum.Name = "textBox_PortNum";
            this.textBox_PortNum.Size = new System.Drawing.Size(43, 19);
            this.textBox_PortNum.TabIndex = 9;
            this.textBox_PortNum.Text = "25";
            // 
            // label_PortNum
            // 
            this.label_PortNum.AutoSize = true;
            this.label_PortNum.Location = new System.Drawing.Point(82, 77);
            this.label_PortNum.Name = "label_PortNum";
            this.label_PortNum.Size = new System.Drawing.Size(57, 12);
            this.label_PortNum.TabIndex = 8;
            this.label_PortNum.Text = "ポート番号";
            // 
            // textBox_SmtpServer
            // 
            this.textBox_SmtpServer.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_SmtpServer.Location = new System.Drawing.Point(163, 49);
            this.textBox_SmtpServer.Name = "textBox_SmtpServer";
            this.textBox_SmtpServer.Size = new System.Drawing.Size(289, 19);
            this.textBox_SmtpServer.TabIndex = 7;
            // 
            // label_SmtpServer
            // 
            this.label_SmtpServer.AutoSize = true;
            this.label_SmtpServer.Location = new System.Drawing.Point(82, 52);
            this.label_SmtpServer.Name = "label_SmtpServer";
            this.label_SmtpServer.Size = new System.Drawing.Size(75, 12);
            this.label_SmtpServer.TabIndex = 6;
            this.label_SmtpServer.Text = "SMTPサーバー";
            // 
            // textBox_FromMailAddress
            // 
            this.textBox_FromMailAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_FromMailAddress.Location = new System.Drawing.Point(85, 10);
            this.textBox_FromMailAddress.Name = "textBox_FromMailAddress";
            this.textBox_FromMailAddress.Size = new System.Drawing.Size(385, 19);
            this.textBox_FromMailAddress.TabIndex = 3;
            // 
            // label_MailAddress
            // 
            this.label_MailAddress.AutoSize = true;
            this.label_MailAddress.Location = new System.Drawing.Point(10, 13);
            this.label_MailAddress.Name = "label_MailAddress";
            this.label_MailAddress.Size = new System.Drawing.Size(69, 12);
            this.label_MailAddress.TabIndex = 2;
            this.label_MailAddress.Text = "メールアドレス";
            // 
            // tabPage_CorolSetting
            // 
            this.tabPage_CorolSetting.Controls.Add(this.groupBox1);
            this.tabPage_CorolSetting.Controls.Add(this.groupBox_SettingDK);
            this.tabPage_CorolSetting.Controls.Add(this.groupBox_SettingPH);
            this.tabPage_CorolSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CorolSetting.Name = "tabPage_CorolSetting";
            this.tabPage_CorolSetting.Size = new System.Drawing.Size(486, 287);
            this.tabPage_CorolSetting.TabIndex = 2;
            this.tabPage_CorolSetting.Text = "色設定";
            this.tabPage_CorolSetting.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel_MaintenanceColor);
            this.groupBox1.Controls.Add(this.label_MaintenanceColor);
            this.groupBox1.Location = new System.Drawing.Point(13, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(435, 80);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "濁度・ｐＨ共通";
            // 
            // panel_MaintenanceColor
            // 
            this.panel_MaintenanceColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_MaintenanceColor.Location = new System.Drawing.Point(120, 39);
            this.panel_MaintenanceColor.Name = "panel_MaintenanceColor";
            this.panel_MaintenanceColor.Size = new System.Drawing.Size(60, 20);
            this.panel_MaintenanceColor.TabIndex = 26;
            this.panel_MaintenanceColor.Click += new System.EventHandler(this.panel_MaintenanceColor_Click);
            // 
            // label_MaintenanceColor
            // 
            this.label_MaintenanceColor.AutoSize = true;
            this.label_MaintenanceColor.Location = new System.Drawing.Point(15, 42);
            this.label_MaintenanceColor.Name = "label_MaintenanceColor";
            this.label_MaintenanceColor.Size = new System.Drawing.Size(83, 12);
            this.label_MaintenanceColor.TabIndex = 25;
            this.label_MaintenanceColor.Text = "メンテナンス中色";
            // 
            // groupBox_SettingDK
            // 
            this.groupBox_SettingDK.Controls.Add(this.panel_StatusColorDK);
            this.groupBox_SettingDK.Controls.Add(this.label_StatusColorDK);
            this.groupBox_SettingDK.Controls.Add(this.panel_KiseiLineColorDK);
            this.groupBox_SettingDK.Controls.Add(this.label_KiseiLineColorDK);
            this.groupBox_SettingDK.Controls.Add(this.panel_DataLineColorDK);
            this.groupBox_SettingDK.Controls.Add(this.label_DataLineColorDK);
            this.groupBox_SettingDK.Location = new System.Drawing.Point(13, 17);
            this.groupBox_SettingDK.Name = "groupBox_SettingDK";
            this.groupBox_SettingDK.Size = new System.Drawing.Size(200, 100);
            this.groupBox_SettingDK.TabIndex = 1;
            this.groupBox_SettingDK.TabStop = false;
            this.groupBox_SettingDK.Text = "濁度";
            // 
            // panel_StatusColorDK
            // 
            this.panel_StatusColorDK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_StatusColorDK.Location = new System.Drawing.Point(120, 98);
            this.panel_StatusColorDK.Name = "panel_StatusColorDK";
            this.panel_StatusColorDK.Size = new System.Drawing.Size(60, 20);
            this.panel_StatusColorDK.TabIndex = 26;
            this.panel_StatusColorDK.Visible = false;
            this.panel_StatusColorDK.Click += new System.EventHandler(this.panel_StatusColorDK_Click);
            // 
            // label_StatusColorDK
            // 
            this.label_StatusColorDK.AutoSize = true;
            this.label_StatusColorDK.Location = new System.Drawing.Point(15, 101);
            this.label_StatusColorDK.Name = "label_StatusColorDK";
            this.label_StatusColorDK.Size = new System.Drawing.Size(62, 12);
            this.label_StatusColorDK.TabIndex = 25;
            this.label_StatusColorDK.Text = "ステータス色";
            this.label_StatusColorDK.Visible = false;
            // 
            // panel_KiseiLineColorDK
            // 
            this.panel_KiseiLineColorDK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_KiseiLineColorDK.Location = new System.Drawing.Point(120, 64);
            this.panel_KiseiLineColorDK.Name = "panel_KiseiLineColorDK";
            this.panel_KiseiLineColorDK.Size = new System.Drawing.Size(60, 20);
            this.panel_KiseiLineColorDK.TabIndex = 24;
            this.panel_KiseiLineColorDK.Click += new System.EventHandler(this.panel_KiseiLineColorDK_Click);
            // 
            // label_KiseiLineColorDK
            // 
            this.label_KiseiLineColorDK.AutoSize = true;
            this.label_KiseiLineColorDK.Location = new System.Drawing.Point(15, 67);
            this.label_KiseiLineColorDK.Name = "label_KiseiLineColorDK";
            this.label_KiseiLineColorDK.Size = new System.Drawing.Size(79, 12);
            this.label_KiseiLineColorDK.TabIndex = 23;
            this.label_KiseiLineColorDK.Text = "規制値ライン色";
            // 
            // panel_DataLineColorDK
            // 
            this.panel_DataLineColorDK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_DataLineColorDK.Location = new System.Drawing.Point(120, 28);
            this.panel_DataLineColorDK.Name = "panel_DataLineColorDK";
            this.panel_DataLineColorDK.Size = new System.Drawing.Size(60, 20);
            this.panel_DataLineColorDK.TabIndex = 22;
            this.panel_DataLineColorDK.Click += new System.EventHandler(this.panel_DataLineColorDK_Click);
            // 
            // label_DataLineColorDK
            // 
            this.label_DataLineColorDK.AutoSize = true;
            this.label_DataLineColorDK.Location = new System.Drawing.Point(15, 31);
            this.label_DataLineColorDK.Name = "label_DataLineColorDK";
            this.label_DataLineColorDK.Size = new System.Drawing.Size(79, 12);
            this.label_DataLineColorDK.TabIndex = 21;
            this.label_DataLineColorDK.Text = "計測値ライン色";
            // 
            // groupBox_SettingPH
            // 
            this.groupBox_SettingPH.Controls.Add(this.panel_StatusColorPH);
            this.groupBox_SettingPH.Controls.Add(this.label_StatusColorPH);
            this.groupBox_SettingPH.Controls.Add(this.panel_KiseiLineColorPH);
            this.groupBox_SettingPH.Controls.Add(this.label_KiseiLineColorPH);
            this.groupBox_SettingPH.Controls.Add(this.panel_DataLineColorPH);
            this.groupBox_SettingPH.Controls.Add(this.label_DataLineColorPH);
            this.groupBox_SettingPH.Location = new System.Drawing.Point(248, 17);
            this.groupBox_SettingPH.Name = "groupBox_SettingPH";
            this.groupBox_SettingPH.Size = new System.Drawing.Size(200, 100);
            this.groupBox_SettingPH.TabIndex = 0;
            this.groupBox_SettingPH.TabStop = false;
            this.groupBox_SettingPH.Text = "ｐＨ";
            // 
            // panel_StatusColorPH
            // 
            this.panel_StatusColorPH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_StatusColorPH.Location = new System.Drawing.Point(120, 98);
            this.panel_StatusColorPH.Name = "panel_StatusColorPH";
            this.panel_StatusColorPH.Size = new System.Drawing.Size(60, 20);
            this.panel_StatusColorPH.TabIndex = 22;
            this.panel_StatusColorPH.Visible = false;
            this.panel_StatusColorPH.Click += new System.EventHandler(this.panel_StatusColorPH_Click);
            // 
            // label_StatusColorPH
            // 
            this.label_StatusColorPH.AutoSize = true;
            this.label_StatusColorPH.Location = new System.Drawing.Point(15, 101);
            this.label_StatusColorPH.Name = "label_StatusColorPH";
            this.label_StatusColorPH.Size = new System.Drawing.Size(62, 12);
            this.label_StatusColorPH.TabIndex = 21;
            this.label_StatusColorPH.Text = "ステータス色";
            this.label_StatusColorPH.Visible = false;
            // 
            // panel_KiseiLineColorPH
            // 
            this.panel_KiseiLineColorPH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_KiseiLineColorPH.Location = new System.Drawing.Point(120, 63);
            this.panel_KiseiLineColorPH.Name = "panel_KiseiLineColorPH";
            this.panel_KiseiLineColorPH.Size = new System.Drawing.Size(60, 20);
            this.panel_KiseiLineColorPH.TabIndex = 20;
            this.panel_KiseiLineColorPH.Click += new System.EventHandler(this.panel_KiseiLineColorPH_Click);
            // 
            // label_KiseiLineColorPH
            // 
            this.label_KiseiLineColorPH.AutoSize = true;
            this.label_KiseiLineColorPH.Location = new System.Drawing.Point(15, 66);
            this.label_KiseiLineColorPH.Name = "label_KiseiLineColorPH";
            this.label_KiseiLineColorPH.Size = new System.Drawing.Size(79, 12);
            this.label_KiseiLineColorPH.TabIndex = 19;
            this.label_KiseiLineColorPH.Text = "規制値ライン色";
            // 
            // panel_DataLineColorPH
            // 
            this.panel_DataLineColorPH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_DataLineColorPH.Location = new System.Drawing.Point(120, 27);
            this.panel_DataLineColorPH.Name = "panel_DataLineColorPH";
            this.panel_DataLineColorPH.Size = new System.Drawing.Size(60, 20);
            this.panel_DataLineColorPH.TabIndex = 18;
            this.panel_DataLineColorPH.Click += new System.EventHandler(this.panel_DataLineColorPH_Click);
            // 
            // label_DataLineColorPH
            // 
            this.label_DataLineColorPH.AutoSize = true;
            this.label_DataLineColorPH.Location = new System.Drawing.Point(15, 30);
            this.label_DataLineColorPH.Name = "label_DataLineColorPH";
            this.label_DataLineColorPH.Size = new System.Drawing.Size(79, 12);
            this.label_DataLineColorPH.TabIndex = 17;
            this.label_DataLineColorPH.Text = "計測値ライン色";
            // 
            // button_Ok
            // 
            this.button_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Ok.Location = new System.Drawing.Point(431, 351);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 1;
            this.button_Ok.Text = "決　定";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(350, 351);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // colorDialog
            // 
            this.colorDialog.SolidColorOnly = true;
            // 
            // dataset_Smtp
            // 
            this.dataset_Smtp.DataSetName = "SmtpDataSet";
            this.dataset_Smtp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataset_Color
            // 
            this.dataset_Color.DataSetName = "ColorDataSet";
            this.dataset_Color.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // OptionForm
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(518, 386);
            this.ControlBox = false;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "OptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オンラインソフト - オプション";
            this.Shown += new System.EventHandler(this.OptionForm_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPage_BasicSetting.ResumeLayout(false);
            this.tabPage_BasicSetting.PerformLayout();
            this.groupBox_WakeupRule.ResumeLayout(false);
            this.groupBox_WakeupRule.PerformLayout();
            this.tabPage_SendMailSetting.ResumeLayout(false);
            this.tabPage_SendMailSetting.PerformLayout();
            this.groupBox_Ninshou.ResumeLayout(false);
            this.groupBox_Ninshou.PerformLayout();
            this.tabPage_CorolSetting.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_SettingDK.ResumeLayout(false);
            this.groupBox_SettingDK.PerformLayout();
            this.groupBox_SettingPH.ResumeLayout(false);
            this.groupBox_SettingPH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Smtp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Color)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_BasicSetting;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TabPage tabPage_SendMailSetting;
        private System.Windows.Forms.TextBox textBox_FromMailAddress;
        private System.Windows.Forms.Label label_MailAddress;
        private System.Windows.Forms.TextBox textBox_PortNum;
        private System.Windows.Forms.Label label_PortNum;
        private System.Windows.Forms.TextBox textBox_SmtpServer;
        private System.Windows.Forms.Label label_SmtpServer;
        private System.Windows.Forms.GroupBox groupBox_Ninshou;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.CheckBox checkBox_Ninshou;
        private DataSet.SmtpDataSet dataset_Smtp;
        private System.Windows.Forms.CheckBox checkBox_Help;
        private System.Windows.Forms.GroupBox groupBox_WakeupRule;
        private System.Windows.Forms.RadioButton radioButton_WakeupRule1;
        private System.Windows.Forms.RadioButton radioButton_WakeupRule2;
        private System.Windows.Forms.RadioButton radioButton_WakeupRule3;
        private System.Windows.Forms.CheckBox checkBox_Ssl;
        private System.Windows.Forms.TabPage tabPage_CorolSetting;
        private System.Windows.Forms.GroupBox groupBox_SettingDK;
        private System.Windows.Forms.GroupBox groupBox_SettingPH;
        private System.Windows.Forms.Panel panel_KiseiLineColorDK;
        private System.Windows.Forms.Label label_KiseiLineColorDK;
        private System.Windows.Forms.Panel panel_DataLineColorDK;
        private System.Windows.Forms.Label label_DataLineColorDK;
        private System.Windows.Forms.Panel panel_KiseiLineColorPH;
        private System.Windows.Forms.Label label_KiseiLineColorPH;
        private System.Windows.Forms.Panel panel_DataLineColorPH;
        private System.Windows.Forms.Label label_DataLineColorPH;
        private System.Windows.Forms.ColorDialog colorDialog;
        private DataSet.ColorDataSet dataset_Color;
        private System.Windows.Forms.Panel panel_StatusColorDK;
        private System.Windows.Forms.Label label_StatusColorDK;
        private System.Windows.Forms.Panel panel_StatusColorPH;
        private System.Windows.Forms.Label label_StatusColorPH;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel_MaintenanceColor;
        private System.Windows.Forms.Label label_MaintenanceColor;
    }
}

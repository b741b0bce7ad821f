namespace Online_RenveLin
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_GenBaAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_KeiHou = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AutoReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleShape_Title = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.pictureBox_Stop = new System.Windows.Forms.PictureBox();
            this.pictureBox_MaintenanceAnime = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button_DataView = new System.Windows.Forms.Button();
            this.label_SubTitleKiseiDK = new System.Windows.Forms.Label();
            this.label_SubTitleKiseiLowPH = new System.Windows.Forms.Label();
            this.label_SubTitleKiseiHighPH = new System.Windows.Forms.Label();
            this.label_KiseiDK = new System.Windows.Forms.Label();
            this.label_TitleKiseiDK = new System.Windows.Forms.Label();
            this.label_KiseiMinPH = new System.Windows.Forms.Label();
            this.label_KiseiMaxPH = new System.Windows.Forms.Label();
            this.label_TitleKiseiPH = new System.Windows.Forms.Label();
            this.label_IndicateStatusDK = new System.Windows.Forms.Label();
            this.label_IndicateStatusPH = new System.Windows.Forms.Label();
            this.label_GraphDKVSubTitle = new System.Windows.Forms.Label();
            this.label_GraphPHVSubTitle = new System.Windows.Forms.Label();
            this.label_LevelRangeDK = new System.Windows.Forms.Label();
            this.label_LevelRangePH = new System.Windows.Forms.Label();
            this.comboBox_LevelRangeDK = new System.Windows.Forms.ComboBox();
            this.comboBox_LevelRangePH = new System.Windows.Forms.ComboBox();
            this.panel_Graph = new System.Windows.Forms.Panel();
            this.label_MaintenancePH = new System.Windows.Forms.Label();
            this.label_MaintenanceDK = new System.Windows.Forms.Label();
            this.label_StatusDK = new System.Windows.Forms.Label();
            this.label_StatusPH = new System.Windows.Forms.Label();
            this.panel_GraphH = new System.Windows.Forms.Panel();
            this.label_HourH = new System.Windows.Forms.Label();
            this.label_Hour09 = new System.Windows.Forms.Label();
            this.label_Hour06 = new System.Windows.Forms.Label();
            this.label_Hour03 = new System.Windows.Forms.Label();
            this.label_Hour01 = new System.Windows.Forms.Label();
            this.label_GraphDK = new System.Windows.Forms.Label();
            this.label_GraphPH = new System.Windows.Forms.Label();
            this.panel_GraphDKV = new System.Windows.Forms.Panel();
            this.label_GraphDKV10 = new System.Windows.Forms.Label();
            this.label_GraphDKV09 = new System.Windows.Forms.Label();
            this.label_GraphDKV08 = new System.Windows.Forms.Label();
            this.label_GraphDKV07 = new System.Windows.Forms.Label();
            this.label_GraphDKV06 = new System.Windows.Forms.Label();
            this.label_GraphDKV05 = new System.Windows.Forms.Label();
            this.label_GraphDKV04 = new System.Windows.Forms.Label();
            this.label_GraphDKV03 = new System.Windows.Forms.Label();
            this.label_GraphDKV01 = new System.Windows.Forms.Label();
            this.label_GraphDKV02 = new System.Windows.Forms.Label();
            this.label_GraphDKV00 = new System.Windows.Forms.Label();
            this.panel_GraphPHV = new System.Windows.Forms.Panel();
            this.label_GraphPHV10 = new System.Windows.Forms.Label();
            this.label_GraphPHV09 = new System.Windows.Forms.Label();
            this.label_GraphPHV08 = new System.Windows.Forms.Label();
            this.label_GraphPHV07 = new System.Windows.Forms.Label();
            this.label_GraphPHV06 = new System.Windows.Forms.Label();
            this.label_GraphPHV05 = new System.Windows.Forms.Label();
            this.label_GraphPHV04 = new System.Windows.Forms.Label();
            this.label_GraphPHV03 = new System.Windows.Forms.Label();
            this.label_GraphPHV02 = new System.Windows.Forms.Label();
            this.label_GraphPHV01 = new System.Windows.Forms.Label();
            this.label_GraphPHV00 = new System.Windows.Forms.Label();
            this.button_DataDelete = new System.Windows.Forms.Button();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_ValueDK = new System.Windows.Forms.Label();
            this.label_SubTitleDK = new System.Windows.Forms.Label();
            this.label_TitleDK = new System.Windows.Forms.Label();
            this.label_ValuePH = new System.Windows.Forms.Label();
            this.label_SubTitlePH = new System.Windows.Forms.Label();
            this.label_TitlePH = new System.Windows.Forms.Label();
            this.label_SokuteiTime = new System.Windows.Forms.Label();
            this.button_DataInport = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_PrintReport = new System.Windows.Forms.Button();
            this.label_NameLocation = new System.Windows.Forms.Label();
            this.label_TitleSlash = new System.Windows.Forms.Label();
            this.label_NameGenBa = new System.Windows.Forms.Label();
            this.label_TitleGenBa = new System.Windows.Forms.Label();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShape_ValueDK = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rectangleShape_ValuePH = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rectangleShape_DisplayArea = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.pictureBox_Offline = new System.Windows.Forms.PictureBox();
            this.pictureBox_Online = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.repControl = new Online_RenveLin.UserControls.ReportDaylyControl();
            this.menuStrip.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MaintenanceAnime)).BeginInit();
            this.panel_Graph.SuspendLayout();
            this.panel_GraphH.SuspendLayout();
            this.panel_GraphDKV.SuspendLayout();
            this.panel_GraphPHV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Offline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Online)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Exit,
            this.menu_GenBaAdmin,
            this.menu_KeiHou,
            this.menu_AutoReport,
            this.menu_Options});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(984, 26);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menu_Exit
            // 
            this.menu_Exit.Name = "menu_Exit";
            this.menu_Exit.Size = new System.Drawing.Size(62, 22);
            this.menu_Exit.Text = "終了(&X)";
            this.menu_Exit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menu_GenBaAdmin
            // 
            this.menu_GenBaAdmin.Name = "menu_GenBaAdmin";
            this.menu_GenBaAdmin.Size = new System.Drawing.Size(87, 22);
            this.menu_GenBaAdmin.Text = "現場管理(&G)";
            this.menu_GenBaAdmin.Click += new System.EventHandler(this.menuGenbaAdm_Click);
            // 
            // menu_KeiHou
            // 
            this.menu_KeiHou.Name = "menu_KeiHou";
            this.menu_KeiHou.Size = new System.Drawing.Size(86, 22);
            this.menu_KeiHou.Text = "警報設定(&K)";
            this.menu_KeiHou.Click += new System.EventHandler(this.menuKeihou_Click);
            // 
            // menu_AutoReport
            // 
            this.menu_AutoReport.Name = "menu_AutoReport";
            this.menu_AutoReport.Size = new System.Drawing.Size(135, 22);
            this.menu_AutoReport.Text = "日報自動送信設定(&N)";
            this.menu_AutoReport.Click += new System.EventHandler(this.menuAuto_Click);
            // 
            // menu_Options
            // 
            this.menu_Options.Name = "menu_Options";
            this.menu_Options.Size = new System.Drawing.Size(99, 22);
            this.menu_Options.Text = "オプション(&O)";
            this.menu_Options.Click += new System.EventHandler(this.menuOptions_Click);
            // 
            // rectangleShape_Title
            // 
            this.rectangleShape_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.rectangleShape_Title.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape_Title.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.rectangleShape_Title.CornerRadius = 10;
            this.rectangleShape_Title.Enabled = false;
            this.rectangleShape_Title.Location = new System.Drawing.Point(10, 10);
            this.rectangleShape_Title.Name = "rectangleShape_Title";
            this.rectangleShape_Title.Size = new System.Drawing.Size(805, 36);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.pictureBox_Stop);
            this.panel_Main.Controls.Add(this.pictureBox_MaintenanceAnime);
            this.panel_Main.Controls.Add(this.button1);
            this.panel_Main.Controls.Add(this.button_DataView);
            this.panel_Main.Controls.Add(this.label_SubTitleKiseiDK);
            this.panel_Main.Controls.Add(this.label_SubTitleKiseiLowPH);
            this.panel_Main.Controls.Add(this.label_SubTitleKiseiHighPH);
            this.panel_Main.Controls.Add(this.label_KiseiDK);
            this.panel_Main.Controls.Add(this.label_TitleKiseiDK);
            this.panel_Main.Controls.Add(this.label_KiseiMinPH);
            this.panel_Main.Controls.Add(this.label_KiseiMaxPH);
            this.panel_Main.Controls.Add(this.label_TitleKiseiPH);
            this.panel_Main.Controls.Add(this.label_IndicateStatusDK);
            this.panel_Main.Controls.Add(this.label_IndicateStatusPH);
            this.panel_Main.Controls.Add(this.label_GraphDKVSubTitle);
            this.panel_Main.Controls.Add(this.label_GraphPHVSubTitle);
            this.panel_Main.Controls.Add(this.label_LevelRangeDK);
            this.panel_Main.Controls.Add(this.label_LevelRangePH);
            this.panel_Main.Controls.Add(this.comboBox_LevelRangeDK);
            this.panel_Main.Controls.Add(this.comboBox_LevelRangePH);
            this.panel_Main.Controls.Add(this.panel_Graph);
            this.panel_Main.Controls.Add(this.panel_GraphDKV);
            this.panel_Main.Controls.Add(this.panel_GraphPHV);
            this.panel_Main.Controls.Add(this.button_DataDelete);
            this.panel_Main.Controls.Add(this.label_Version);
            this.panel_Main.Controls.Add(this.label_ValueDK);
            this.panel_Main.Controls.Add(this.label_SubTitleDK);
            this.panel_Main.Controls.Add(this.label_TitleDK);
            this.panel_Main.Controls.Add(this.label_ValuePH);
            this.panel_Main.Controls.Add(this.label_SubTitlePH);
            this.panel_Main.Controls.Add(this.label_TitlePH);
            this.panel_Main.Controls.Add(this.label_SokuteiTime);
            this.panel_Main.Controls.Add(this.button_DataInport);
            this.panel_Main.Controls.Add(this.button_Stop);
            this.panel_Main.Controls.Add(this.button_Start);
            this.panel_Main.Controls.Add(this.button_PrintReport);
            this.panel_Main.Controls.Add(this.label_NameLocation);
            this.panel_Main.Controls.Add(this.label_TitleSlash);
            this.panel_Main.Controls.Add(this.label_NameGenBa);
            this.panel_Main.Controls.Add(this.label_TitleGenBa);
            this.panel_Main.Controls.Add(this.shapeContainer2);
            this.panel_Main.Controls.Add(this.pictureBox_Offline);
            this.panel_Main.Controls.Add(this.pictureBox_Online);
            this.panel_Main.Location = new System.Drawing.Point(0, 30);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(982, 680);
            this.panel_Main.TabIndex = 2;
            // 
            // pictureBox_Stop
            // 
            this.pictureBox_Stop.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox_Stop.Image = global::Online_RenveLin.Properties.Resources.lanp_stop;
            this.pictureBox_Stop.Location = new System.Drawing.Point(826, 13);
            this.pictureBox_Stop.Name = "pictureBox_Stop";
            this.pictureBox_Stop.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_Stop.TabIndex = 68;
            this.pictureBox_Stop.TabStop = false;
            // 
            // pictureBox_MaintenanceAnime
            // 
            this.pictureBox_MaintenanceAnime.BackColor = System.Drawing.Color.Black;
            this.pictureBox_MaintenanceAnime.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_MaintenanceAnime.Image")));
            this.pictureBox_MaintenanceAnime.Location = new System.Drawing.Point(550, 72);
            this.pictureBox_MaintenanceAnime.Name = "pictureBox_MaintenanceAnime";
            this.pictureBox_MaintenanceAnime.Size = new System.Drawing.Size(185, 38);
            this.pictureBox_MaintenanceAnime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_MaintenanceAnime.TabIndex = 67;
            this.pictureBox_MaintenanceAnime.TabStop = false;
            this.pictureBox_MaintenanceAnime.Visible = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(826, 243);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(153, 23);
            this.button1.TabIndex = 66;
            this.button1.Text = "日報自動送信テスト用";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_DataView
            // 
            this.button_DataView.BackgroundImage = global::Online_RenveLin.Properties.Resources.btnImage;
            this.button_DataView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_DataView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_DataView.ForeColor = System.Drawing.Color.White;
            this.button_DataView.Location = new System.Drawing.Point(825, 80);
            this.button_DataView.Name = "button_DataView";
            this.button_DataView.Size = new System.Drawing.Size(153, 35);
            this.button_DataView.TabIndex = 65;
            this.button_DataView.Text = "データ表示";
            this.toolTip.SetToolTip(this.button_DataView, "過去のデータを確認します。");
            this.button_DataView.UseVisualStyleBackColor = true;
            this.button_DataView.Click += new System.EventHandler(this.button_DataView_Click);
            // 
            // label_SubTitleKiseiDK
            // 
            this.label_SubTitleKiseiDK.AutoSize = true;
            this.label_SubTitleKiseiDK.BackColor = System.Drawing.Color.Black;
            this.label_SubTitleKiseiDK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SubTitleKiseiDK.ForeColor = System.Drawing.Color.White;
            this.label_SubTitleKiseiDK.Location = new System.Drawing.Point(115, 311);
            this.label_SubTitleKiseiDK.Name = "label_SubTitleKiseiDK";
            this.label_SubTitleKiseiDK.Size = new System.Drawing.Size(60, 12);
            this.label_SubTitleKiseiDK.TabIndex = 63;
            this.label_SubTitleKiseiDK.Text = "mg/L 以上";
            this.label_SubTitleKiseiDK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SubTitleKiseiLowPH
            // 
            this.label_SubTitleKiseiLowPH.AutoSize = true;
            this.label_SubTitleKiseiLowPH.BackColor = System.Drawing.Color.Black;
            this.label_SubTitleKiseiLowPH.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SubTitleKiseiLowPH.ForeColor = System.Drawing.Color.White;
            this.label_SubTitleKiseiLowPH.Location = new System.Drawing.Point(115, 570);
            this.label_SubTitleKiseiLowPH.Name = "label_SubTitleKiseiLowPH";
            this.label_SubTitleKiseiLowPH.Size = new System.Drawing.Size(47, 12);
            this.label_SubTitleKiseiLowPH.TabIndex = 62;
            this.label_SubTitleKiseiLowPH.Text = "pH 以下";
            this.label_SubTitleKiseiLowPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SubTitleKiseiHighPH
            // 
            this.label_SubTitleKiseiHighPH.AutoSize = true;
            this.label_SubTitleKiseiHighPH.BackColor = System.Drawing.Color.Black;
            this.label_SubTitleKiseiHighPH.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SubTitleKiseiHighPH.ForeColor = System.Drawing.Color.White;
            this.label_SubTitleKiseiHighPH.Location = new System.Drawing.Point(115, 550);
            this.label_SubTitleKiseiHighPH.Name = "label_SubTitleKiseiHighPH";
            this.label_SubTitleKiseiHighPH.Size = new System.Drawing.Size(47, 12);
            this.label_SubTitleKiseiHighPH.TabIndex = 55;
            this.label_SubTitleKiseiHighPH.Text = "pH 以上";
            this.label_SubTitleKiseiHighPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_KiseiDK
            // 
            this.label_KiseiDK.AutoSize = true;
            this.label_KiseiDK.BackColor = System.Drawing.Color.Black;
            this.label_KiseiDK.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_KiseiDK.ForeColor = System.Drawing.Color.White;
            this.label_KiseiDK.Location = new System.Drawing.Point(80, 308);
            this.label_KiseiDK.MaximumSize = new System.Drawing.Size(35, 15);
            this.label_KiseiDK.MinimumSize = new System.Drawing.Size(35, 15);
            this.label_KiseiDK.Name = "label_KiseiDK";
            this.label_KiseiDK.Size = new System.Drawing.Size(35, 15);
            this.label_KiseiDK.TabIndex = 61;
            this.label_KiseiDK.Text = "---";
            this.label_KiseiDK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TitleKiseiDK
            // 
            this.label_TitleKiseiDK.AutoSize = true;
            this.label_TitleKiseiDK.BackColor = System.Drawing.Color.Black;
            this.label_TitleKiseiDK.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TitleKiseiDK.ForeColor = System.Drawing.Color.White;
            this.label_TitleKiseiDK.Location = new System.Drawing.Point(30, 310);
            this.label_TitleKiseiDK.Name = "label_TitleKiseiDK";
            this.label_TitleKiseiDK.Size = new System.Drawing.Size(53, 13);
            this.label_TitleKiseiDK.TabIndex = 55;
            this.label_TitleKiseiDK.Text = "規制値：";
            this.label_TitleKiseiDK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_KiseiMinPH
            // 
            this.label_KiseiMinPH.AutoSize = true;
            this.label_KiseiMinPH.BackColor = System.Drawing.Color.Black;
            this.label_KiseiMinPH.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_KiseiMinPH.ForeColor = System.Drawing.Color.White;
            this.label_KiseiMinPH.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_KiseiMinPH.Location = new System.Drawing.Point(80, 567);
            this.label_KiseiMinPH.MaximumSize = new System.Drawing.Size(35, 15);
            this.label_KiseiMinPH.MinimumSize = new System.Drawing.Size(35, 15);
            this.label_KiseiMinPH.Name = "label_KiseiMinPH";
            this.label_KiseiMinPH.Size = new System.Drawing.Size(35, 15);
            this.label_KiseiMinPH.TabIndex = 61;
            this.label_KiseiMinPH.Text = "--.-";
            this.label_KiseiMinPH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_KiseiMaxPH
            // 
            this.label_KiseiMaxPH.AutoSize = true;
            this.label_KiseiMaxPH.BackColor = System.Drawing.Color.Black;
            this.label_KiseiMaxPH.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_KiseiMaxPH.ForeColor = System.Drawing.Color.White;
            this.label_KiseiMaxPH.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_KiseiMaxPH.Location = new System.Drawing.Point(80, 548);
            this.label_KiseiMaxPH.MaximumSize = new System.Drawing.Size(35, 15);
            this.label_KiseiMaxPH.MinimumSize = new System.Drawing.Size(35, 15);
            this.label_KiseiMaxPH.Name = "label_KiseiMaxPH";
            this.label_KiseiMaxPH.Size = new System.Drawing.Size(35, 15);
            this.label_KiseiMaxPH.TabIndex = 60;
            this.label_KiseiMaxPH.Text = "--.-";
            this.label_KiseiMaxPH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TitleKiseiPH
            // 
            this.label_TitleKiseiPH.AutoSize = true;
            this.label_TitleKiseiPH.BackColor = System.Drawing.Color.Black;
            this.label_TitleKiseiPH.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TitleKiseiPH.ForeColor = System.Drawing.Color.White;
            this.label_TitleKiseiPH.Location = new System.Drawing.Point(30, 550);
            this.label_TitleKiseiPH.Name = "label_TitleKiseiPH";
            this.label_TitleKiseiPH.Size = new System.Drawing.Size(53, 13);
            this.label_TitleKiseiPH.TabIndex = 54;
            this.label_TitleKiseiPH.Text = "規制値：";
            this.label_TitleKiseiPH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_IndicateStatusDK
            // 
            this.label_IndicateStatusDK.AutoSize = true;
            this.label_IndicateStatusDK.BackColor = System.Drawing.Color.Black;
            this.label_IndicateStatusDK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_IndicateStatusDK.Location = new System.Drawing.Point(140, 157);
            this.label_IndicateStatusDK.MaximumSize = new System.Drawing.Size(25, 22);
            this.label_IndicateStatusDK.MinimumSize = new System.Drawing.Size(25, 22);
            this.label_IndicateStatusDK.Name = "label_IndicateStatusDK";
            this.label_IndicateStatusDK.Size = new System.Drawing.Size(25, 22);
            this.label_IndicateStatusDK.TabIndex = 59;
            this.label_IndicateStatusDK.Visible = false;
            // 
            // label_IndicateStatusPH
            // 
            this.label_IndicateStatusPH.AutoSize = true;
            this.label_IndicateStatusPH.BackColor = System.Drawing.Color.Black;
            this.label_IndicateStatusPH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_IndicateStatusPH.Location = new System.Drawing.Point(140, 407);
            this.label_IndicateStatusPH.MaximumSize = new System.Drawing.Size(25, 22);
            this.label_IndicateStatusPH.MinimumSize = new System.Drawing.Size(25, 22);
            this.label_IndicateStatusPH.Name = "label_IndicateStatusPH";
            this.label_IndicateStatusPH.Size = new System.Drawing.Size(25, 22);
            this.label_IndicateStatusPH.TabIndex = 58;
            this.label_IndicateStatusPH.Visible = false;
            // 
            // label_GraphDKVSubTitle
            // 
            this.label_GraphDKVSubTitle.AutoSize = true;
            this.label_GraphDKVSubTitle.BackColor = System.Drawing.Color.Black;
            this.label_GraphDKVSubTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKVSubTitle.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKVSubTitle.Location = new System.Drawing.Point(177, 133);
            this.label_GraphDKVSubTitle.Name = "label_GraphDKVSubTitle";
            this.label_GraphDKVSubTitle.Size = new System.Drawing.Size(41, 12);
            this.label_GraphDKVSubTitle.TabIndex = 56;
            this.label_GraphDKVSubTitle.Text = "(mg/L)";
            // 
            // label_GraphPHVSubTitle
            // 
            this.label_GraphPHVSubTitle.AutoSize = true;
            this.label_GraphPHVSubTitle.BackColor = System.Drawing.Color.Black;
            this.label_GraphPHVSubTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHVSubTitle.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHVSubTitle.Location = new System.Drawing.Point(186, 378);
            this.label_GraphPHVSubTitle.Name = "label_GraphPHVSubTitle";
            this.label_GraphPHVSubTitle.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHVSubTitle.TabIndex = 55;
            this.label_GraphPHVSubTitle.Text = "(pH)";
            // 
            // label_LevelRangeDK
            // 
            this.label_LevelRangeDK.AutoSize = true;
            this.label_LevelRangeDK.BackColor = System.Drawing.Color.Black;
            this.label_LevelRangeDK.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_LevelRangeDK.ForeColor = System.Drawing.Color.White;
            this.label_LevelRangeDK.Location = new System.Drawing.Point(25, 266);
            this.label_LevelRangeDK.Name = "label_LevelRangeDK";
            this.label_LevelRangeDK.Size = new System.Drawing.Size(77, 13);
            this.label_LevelRangeDK.TabIndex = 54;
            this.label_LevelRangeDK.Text = "レベルレンジ：";
            this.label_LevelRangeDK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LevelRangePH
            // 
            this.label_LevelRangePH.AutoSize = true;
            this.label_LevelRangePH.BackColor = System.Drawing.Color.Black;
            this.label_LevelRangePH.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_LevelRangePH.ForeColor = System.Drawing.Color.White;
            this.label_LevelRangePH.Location = new System.Drawing.Point(25, 514);
            this.label_LevelRangePH.Name = "label_LevelRangePH";
            this.label_LevelRangePH.Size = new System.Drawing.Size(77, 13);
            this.label_LevelRangePH.TabIndex = 53;
            this.label_LevelRangePH.Text = "レベルレンジ：";
            this.label_LevelRangePH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_LevelRangeDK
            // 
            this.comboBox_LevelRangeDK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LevelRangeDK.FormattingEnabled = true;
            this.comboBox_LevelRangeDK.Items.AddRange(new object[] {
            "0～100",
            "0～500"});
            this.comboBox_LevelRangeDK.Location = new System.Drawing.Point(103, 262);
            this.comboBox_LevelRangeDK.Name = "comboBox_LevelRangeDK";
            this.comboBox_LevelRangeDK.Size = new System.Drawing.Size(70, 20);
            this.comboBox_LevelRangeDK.TabIndex = 7;
            this.comboBox_LevelRangeDK.SelectedIndexChanged += new System.EventHandler(this.comboBox_LevelRangeDK_SelectedIndexChanged);
            // 
            // comboBox_LevelRangePH
            // 
            this.comboBox_LevelRangePH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LevelRangePH.FormattingEnabled = true;
            this.comboBox_LevelRangePH.Items.AddRange(new object[] {
            "0.0～10.0",
            "2.0～12.0",
            "4.0～14.0"});
            this.comboBox_LevelRangePH.Location = new System.Drawing.Point(103, 511);
            this.comboBox_LevelRangePH.Name = "comboBox_LevelRangePH";
            this.comboBox_LevelRangePH.Size = new System.Drawing.Size(70, 20);
            this.comboBox_LevelRangePH.TabIndex = 6;
            this.comboBox_LevelRangePH.SelectedIndexChanged += new System.EventHandler(this.comboBox_LevelRangePH_SelectedIndexChanged);
            // 
            // panel_Graph
            // 
            this.panel_Graph.BackColor = System.Drawing.Color.Black;
            this.panel_Graph.Controls.Add(this.label_MaintenancePH);
            this.panel_Graph.Controls.Add(this.label_MaintenanceDK);
            this.panel_Graph.Controls.Add(this.label_StatusDK);
            this.panel_Graph.Controls.Add(this.label_StatusPH);
            this.panel_Graph.Controls.Add(this.panel_GraphH);
            this.panel_Graph.Controls.Add(this.label_GraphDK);
            this.panel_Graph.Controls.Add(this.label_GraphPH);
            this.panel_Graph.Location = new System.Drawing.Point(220, 150);
            this.panel_Graph.Name = "panel_Graph";
            this.panel_Graph.Size = new System.Drawing.Size(590, 452);
            this.panel_Graph.TabIndex = 52;
            // 
            // label_MaintenancePH
            // 
            this.label_MaintenancePH.AutoSize = true;
            this.label_MaintenancePH.BackColor = System.Drawing.Color.LimeGreen;
            this.label_MaintenancePH.Location = new System.Drawing.Point(0, 246);
            this.label_MaintenancePH.MaximumSize = new System.Drawing.Size(570, 3);
            this.label_MaintenancePH.MinimumSize = new System.Drawing.Size(570, 3);
            this.label_MaintenancePH.Name = "label_MaintenancePH";
            this.label_MaintenancePH.Size = new System.Drawing.Size(570, 3);
            this.label_MaintenancePH.TabIndex = 54;
            this.label_MaintenancePH.Visible = false;
            this.label_MaintenancePH.Paint += new System.Windows.Forms.PaintEventHandler(this.label_MaintenancePH_Paint);
            // 
            // label_MaintenanceDK
            // 
            this.label_MaintenanceDK.AutoSize = true;
            this.label_MaintenanceDK.BackColor = System.Drawing.Color.LimeGreen;
            this.label_MaintenanceDK.Location = new System.Drawing.Point(0, 0);
            this.label_MaintenanceDK.MaximumSize = new System.Drawing.Size(570, 3);
            this.label_MaintenanceDK.MinimumSize = new System.Drawing.Size(570, 3);
            this.label_MaintenanceDK.Name = "label_MaintenanceDK";
            this.label_MaintenanceDK.Size = new System.Drawing.Size(570, 3);
            this.label_MaintenanceDK.TabIndex = 53;
            this.label_MaintenanceDK.Visible = false;
            this.label_MaintenanceDK.Paint += new System.Windows.Forms.PaintEventHandler(this.label_MaintenanceDK_Paint);
            // 
            // label_StatusDK
            // 
            this.label_StatusDK.AutoSize = true;
            this.label_StatusDK.BackColor = System.Drawing.Color.White;
            this.label_StatusDK.Location = new System.Drawing.Point(0, 3);
            this.label_StatusDK.MaximumSize = new System.Drawing.Size(570, 3);
            this.label_StatusDK.MinimumSize = new System.Drawing.Size(570, 3);
            this.label_StatusDK.Name = "label_StatusDK";
            this.label_StatusDK.Size = new System.Drawing.Size(570, 3);
            this.label_StatusDK.TabIndex = 52;
            this.label_StatusDK.Visible = false;
            this.label_StatusDK.Paint += new System.Windows.Forms.PaintEventHandler(this.label_StatusDK_Paint);
            // 
            // label_StatusPH
            // 
            this.label_StatusPH.AutoSize = true;
            this.label_StatusPH.BackColor = System.Drawing.Color.White;
            this.label_StatusPH.Location = new System.Drawing.Point(0, 249);
            this.label_StatusPH.MaximumSize = new System.Drawing.Size(570, 3);
            this.label_StatusPH.MinimumSize = new System.Drawing.Size(570, 3);
            this.label_StatusPH.Name = "label_StatusPH";
            this.label_StatusPH.Size = new System.Drawing.Size(570, 3);
            this.label_StatusPH.TabIndex = 51;
            this.label_StatusPH.Visible = false;
            this.label_StatusPH.Paint += new System.Windows.Forms.PaintEventHandler(this.label_StatusPH_Paint);
            // 
            // panel_GraphH
            // 
            this.panel_GraphH.BackColor = System.Drawing.Color.Black;
            this.panel_GraphH.Controls.Add(this.label_HourH);
            this.panel_GraphH.Controls.Add(this.label_Hour09);
            this.panel_GraphH.Controls.Add(this.label_Hour06);
            this.panel_GraphH.Controls.Add(this.label_Hour03);
            this.panel_GraphH.Controls.Add(this.label_Hour01);
            this.panel_GraphH.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_GraphH.Location = new System.Drawing.Point(0, 213);
            this.panel_GraphH.Name = "panel_GraphH";
            this.panel_GraphH.Size = new System.Drawing.Size(590, 26);
            this.panel_GraphH.TabIndex = 50;
            // 
            // label_HourH
            // 
            this.label_HourH.AutoSize = true;
            this.label_HourH.ForeColor = System.Drawing.Color.White;
            this.label_HourH.Location = new System.Drawing.Point(1455, 7);
            this.label_HourH.Name = "label_HourH";
            this.label_HourH.Size = new System.Drawing.Size(25, 12);
            this.label_HourH.TabIndex = 104;
            this.label_HourH.Text = "(時)";
            this.label_HourH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Hour09
            // 
            this.label_Hour09.AutoSize = true;
            this.label_Hour09.ForeColor = System.Drawing.Color.White;
            this.label_Hour09.Location = new System.Drawing.Point(530, 7);
            this.label_Hour09.Name = "label_Hour09";
            this.label_Hour09.Size = new System.Drawing.Size(59, 12);
            this.label_Hour09.TabIndex = 88;
            this.label_Hour09.Text = "1分30秒前";
            this.label_Hour09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Hour06
            // 
            this.label_Hour06.AutoSize = true;
            this.label_Hour06.ForeColor = System.Drawing.Color.White;
            this.label_Hour06.Location = new System.Drawing.Point(370, 7);
            this.label_Hour06.Name = "label_Hour06";
            this.label_Hour06.Size = new System.Drawing.Size(35, 12);
            this.label_Hour06.TabIndex = 85;
            this.label_Hour06.Text = "1分前";
            this.label_Hour06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Hour03
            // 
            this.label_Hour03.AutoSize = true;
            this.label_Hour03.ForeColor = System.Drawing.Color.White;
            this.label_Hour03.Location = new System.Drawing.Point(195, 7);
            this.label_Hour03.Name = "label_Hour03";
            this.label_Hour03.Size = new System.Drawing.Size(41, 12);
            this.label_Hour03.TabIndex = 82;
            this.label_Hour03.Text = "30秒前";
            this.label_Hour03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Hour01
            // 
            this.label_Hour01.AutoSize = true;
            this.label_Hour01.ForeColor = System.Drawing.Color.White;
            this.label_Hour01.Location = new System.Drawing.Point(75, 7);
            this.label_Hour01.Name = "label_Hour01";
            this.label_Hour01.Size = new System.Drawing.Size(41, 12);
            this.label_Hour01.TabIndex = 80;
            this.label_Hour01.Text = "10秒前";
            this.label_Hour01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_GraphDK
            // 
            this.label_GraphDK.AutoSize = true;
            this.label_GraphDK.BackColor = System.Drawing.Color.Gray;
            this.label_GraphDK.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_GraphDK.Location = new System.Drawing.Point(0, 6);
            this.label_GraphDK.MaximumSize = new System.Drawing.Size(570, 200);
            this.label_GraphDK.MinimumSize = new System.Drawing.Size(570, 200);
            this.label_GraphDK.Name = "label_GraphDK";
            this.label_GraphDK.Size = new System.Drawing.Size(570, 200);
            this.label_GraphDK.TabIndex = 1;
            this.label_GraphDK.Paint += new System.Windows.Forms.PaintEventHandler(this.label_GraphDK_Paint);
            // 
            // label_GraphPH
            // 
            this.label_GraphPH.AutoSize = true;
            this.label_GraphPH.BackColor = System.Drawing.Color.Gray;
            this.label_GraphPH.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_GraphPH.Location = new System.Drawing.Point(0, 252);
            this.label_GraphPH.MaximumSize = new System.Drawing.Size(570, 200);
            this.label_GraphPH.MinimumSize = new System.Drawing.Size(570, 200);
            this.label_GraphPH.Name = "label_GraphPH";
            this.label_GraphPH.Size = new System.Drawing.Size(570, 200);
            this.label_GraphPH.TabIndex = 0;
            this.label_GraphPH.Paint += new System.Windows.Forms.PaintEventHandler(this.label_GraphPH_Paint);
            // 
            // panel_GraphDKV
            // 
            this.panel_GraphDKV.BackColor = System.Drawing.Color.Black;
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV10);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV09);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV08);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV07);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV06);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV05);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV04);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV03);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV01);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV02);
            this.panel_GraphDKV.Controls.Add(this.label_GraphDKV00);
            this.panel_GraphDKV.Location = new System.Drawing.Point(176, 147);
            this.panel_GraphDKV.Name = "panel_GraphDKV";
            this.panel_GraphDKV.Size = new System.Drawing.Size(38, 220);
            this.panel_GraphDKV.TabIndex = 51;
            // 
            // label_GraphDKV10
            // 
            this.label_GraphDKV10.AutoSize = true;
            this.label_GraphDKV10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV10.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV10.Location = new System.Drawing.Point(14, 4);
            this.label_GraphDKV10.Name = "label_GraphDKV10";
            this.label_GraphDKV10.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV10.TabIndex = 92;
            this.label_GraphDKV10.Text = "---";
            this.label_GraphDKV10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV09
            // 
            this.label_GraphDKV09.AutoSize = true;
            this.label_GraphDKV09.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV09.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV09.Location = new System.Drawing.Point(14, 24);
            this.label_GraphDKV09.Name = "label_GraphDKV09";
            this.label_GraphDKV09.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV09.TabIndex = 91;
            this.label_GraphDKV09.Text = "---";
            this.label_GraphDKV09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV08
            // 
            this.label_GraphDKV08.AutoSize = true;
            this.label_GraphDKV08.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV08.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV08.Location = new System.Drawing.Point(14, 44);
            this.label_GraphDKV08.Name = "label_GraphDKV08";
            this.label_GraphDKV08.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV08.TabIndex = 90;
            this.label_GraphDKV08.Text = "---";
            this.label_GraphDKV08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV07
            // 
            this.label_GraphDKV07.AutoSize = true;
            this.label_GraphDKV07.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV07.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV07.Location = new System.Drawing.Point(14, 64);
            this.label_GraphDKV07.Name = "label_GraphDKV07";
            this.label_GraphDKV07.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV07.TabIndex = 89;
            this.label_GraphDKV07.Text = "---";
            this.label_GraphDKV07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV06
            // 
            this.label_GraphDKV06.AutoSize = true;
            this.label_GraphDKV06.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV06.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV06.Location = new System.Drawing.Point(14, 84);
            this.label_GraphDKV06.Name = "label_GraphDKV06";
            this.label_GraphDKV06.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV06.TabIndex = 88;
            this.label_GraphDKV06.Text = "---";
            this.label_GraphDKV06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV05
            // 
            this.label_GraphDKV05.AutoSize = true;
            this.label_GraphDKV05.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV05.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV05.Location = new System.Drawing.Point(14, 104);
            this.label_GraphDKV05.Name = "label_GraphDKV05";
            this.label_GraphDKV05.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV05.TabIndex = 87;
            this.label_GraphDKV05.Text = "---";
            this.label_GraphDKV05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV04
            // 
            this.label_GraphDKV04.AutoSize = true;
            this.label_GraphDKV04.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV04.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV04.Location = new System.Drawing.Point(14, 124);
            this.label_GraphDKV04.Name = "label_GraphDKV04";
            this.label_GraphDKV04.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV04.TabIndex = 86;
            this.label_GraphDKV04.Text = "---";
            this.label_GraphDKV04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV03
            // 
            this.label_GraphDKV03.AutoSize = true;
            this.label_GraphDKV03.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV03.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV03.Location = new System.Drawing.Point(14, 144);
            this.label_GraphDKV03.Name = "label_GraphDKV03";
            this.label_GraphDKV03.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV03.TabIndex = 85;
            this.label_GraphDKV03.Text = "---";
            this.label_GraphDKV03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV01
            // 
            this.label_GraphDKV01.AutoSize = true;
            this.label_GraphDKV01.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV01.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV01.Location = new System.Drawing.Point(14, 184);
            this.label_GraphDKV01.Name = "label_GraphDKV01";
            this.label_GraphDKV01.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV01.TabIndex = 84;
            this.label_GraphDKV01.Text = "---";
            this.label_GraphDKV01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV02
            // 
            this.label_GraphDKV02.AutoSize = true;
            this.label_GraphDKV02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV02.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV02.Location = new System.Drawing.Point(14, 164);
            this.label_GraphDKV02.Name = "label_GraphDKV02";
            this.label_GraphDKV02.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV02.TabIndex = 83;
            this.label_GraphDKV02.Text = "---";
            this.label_GraphDKV02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphDKV00
            // 
            this.label_GraphDKV00.AutoSize = true;
            this.label_GraphDKV00.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphDKV00.ForeColor = System.Drawing.Color.White;
            this.label_GraphDKV00.Location = new System.Drawing.Point(14, 204);
            this.label_GraphDKV00.Name = "label_GraphDKV00";
            this.label_GraphDKV00.Size = new System.Drawing.Size(23, 12);
            this.label_GraphDKV00.TabIndex = 82;
            this.label_GraphDKV00.Text = "---";
            this.label_GraphDKV00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_GraphPHV
            // 
            this.panel_GraphPHV.BackColor = System.Drawing.Color.Black;
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV10);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV09);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV08);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV07);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV06);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV05);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV04);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV03);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV02);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV01);
            this.panel_GraphPHV.Controls.Add(this.label_GraphPHV00);
            this.panel_GraphPHV.Location = new System.Drawing.Point(176, 392);
            this.panel_GraphPHV.Name = "panel_GraphPHV";
            this.panel_GraphPHV.Size = new System.Drawing.Size(38, 225);
            this.panel_GraphPHV.TabIndex = 50;
            // 
            // label_GraphPHV10
            // 
            this.label_GraphPHV10.AutoSize = true;
            this.label_GraphPHV10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV10.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV10.Location = new System.Drawing.Point(10, 3);
            this.label_GraphPHV10.Name = "label_GraphPHV10";
            this.label_GraphPHV10.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV10.TabIndex = 91;
            this.label_GraphPHV10.Text = "--.-";
            this.label_GraphPHV10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV09
            // 
            this.label_GraphPHV09.AutoSize = true;
            this.label_GraphPHV09.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV09.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV09.Location = new System.Drawing.Point(10, 23);
            this.label_GraphPHV09.Name = "label_GraphPHV09";
            this.label_GraphPHV09.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV09.TabIndex = 90;
            this.label_GraphPHV09.Text = "--.-";
            this.label_GraphPHV09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV08
            // 
            this.label_GraphPHV08.AutoSize = true;
            this.label_GraphPHV08.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV08.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV08.Location = new System.Drawing.Point(10, 43);
            this.label_GraphPHV08.Name = "label_GraphPHV08";
            this.label_GraphPHV08.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV08.TabIndex = 89;
            this.label_GraphPHV08.Text = "--.-";
            this.label_GraphPHV08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV07
            // 
            this.label_GraphPHV07.AutoSize = true;
            this.label_GraphPHV07.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV07.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV07.Location = new System.Drawing.Point(10, 63);
            this.label_GraphPHV07.Name = "label_GraphPHV07";
            this.label_GraphPHV07.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV07.TabIndex = 88;
            this.label_GraphPHV07.Text = "--.-";
            this.label_GraphPHV07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV06
            // 
            this.label_GraphPHV06.AutoSize = true;
            this.label_GraphPHV06.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV06.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV06.Location = new System.Drawing.Point(10, 83);
            this.label_GraphPHV06.Name = "label_GraphPHV06";
            this.label_GraphPHV06.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV06.TabIndex = 87;
            this.label_GraphPHV06.Text = "--.-";
            this.label_GraphPHV06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV05
            // 
            this.label_GraphPHV05.AutoSize = true;
            this.label_GraphPHV05.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV05.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV05.Location = new System.Drawing.Point(10, 103);
            this.label_GraphPHV05.Name = "label_GraphPHV05";
            this.label_GraphPHV05.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV05.TabIndex = 86;
            this.label_GraphPHV05.Text = "--.-";
            this.label_GraphPHV05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV04
            // 
            this.label_GraphPHV04.AutoSize = true;
            this.label_GraphPHV04.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV04.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV04.Location = new System.Drawing.Point(10, 123);
            this.label_GraphPHV04.Name = "label_GraphPHV04";
            this.label_GraphPHV04.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV04.TabIndex = 85;
            this.label_GraphPHV04.Text = "--.-";
            this.label_GraphPHV04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV03
            // 
            this.label_GraphPHV03.AutoSize = true;
            this.label_GraphPHV03.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV03.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV03.Location = new System.Drawing.Point(10, 143);
            this.label_GraphPHV03.Name = "label_GraphPHV03";
            this.label_GraphPHV03.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV03.TabIndex = 84;
            this.label_GraphPHV03.Text = "--.-";
            this.label_GraphPHV03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV02
            // 
            this.label_GraphPHV02.AutoSize = true;
            this.label_GraphPHV02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV02.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV02.Location = new System.Drawing.Point(10, 163);
            this.label_GraphPHV02.Name = "label_GraphPHV02";
            this.label_GraphPHV02.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV02.TabIndex = 83;
            this.label_GraphPHV02.Text = "--.-";
            this.label_GraphPHV02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV01
            // 
            this.label_GraphPHV01.AutoSize = true;
            this.label_GraphPHV01.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV01.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV01.Location = new System.Drawing.Point(10, 183);
            this.label_GraphPHV01.Name = "label_GraphPHV01";
            this.label_GraphPHV01.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV01.TabIndex = 82;
            this.label_GraphPHV01.Text = "--.-";
            this.label_GraphPHV01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphPHV00
            // 
            this.label_GraphPHV00.AutoSize = true;
            this.label_GraphPHV00.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GraphPHV00.ForeColor = System.Drawing.Color.White;
            this.label_GraphPHV00.Location = new System.Drawing.Point(10, 203);
            this.label_GraphPHV00.Name = "label_GraphPHV00";
            this.label_GraphPHV00.Size = new System.Drawing.Size(29, 12);
            this.label_GraphPHV00.TabIndex = 81;
            this.label_GraphPHV00.Text = "--.-";
            this.label_GraphPHV00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_DataDelete
            // 
            this.button_DataDelete.BackgroundImage = global::Online_RenveLin.Properties.Resources.btnImage;
            this.button_DataDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_DataDelete.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_DataDelete.ForeColor = System.Drawing.Color.White;
            this.button_DataDelete.Location = new System.Drawing.Point(825, 200);
            this.button_DataDelete.Name = "button_DataDelete";
            this.button_DataDelete.Size = new System.Drawing.Size(153, 35);
            this.button_DataDelete.TabIndex = 5;
            this.button_DataDelete.Text = "データ削除";
            this.toolTip.SetToolTip(this.button_DataDelete, "過去データを削除します。");
            this.button_DataDelete.UseVisualStyleBackColor = true;
            this.button_DataDelete.Click += new System.EventHandler(this.btnDataDel_Click);
            // 
            // label_Version
            // 
            this.label_Version.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Version.ForeColor = System.Drawing.Color.White;
            this.label_Version.Location = new System.Drawing.Point(818, 650);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(116, 16);
            this.label_Version.TabIndex = 45;
            // 
            // label_ValueDK
            // 
            this.label_ValueDK.BackColor = System.Drawing.Color.Black;
            this.label_ValueDK.Font = new System.Drawing.Font("MS UI Gothic", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ValueDK.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_ValueDK.Location = new System.Drawing.Point(35, 189);
            this.label_ValueDK.Name = "label_ValueDK";
            this.label_ValueDK.Size = new System.Drawing.Size(132, 63);
            this.label_ValueDK.TabIndex = 10;
            this.label_ValueDK.Text = "---";
            this.label_ValueDK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SubTitleDK
            // 
            this.label_SubTitleDK.AutoSize = true;
            this.label_SubTitleDK.BackColor = System.Drawing.Color.Black;
            this.label_SubTitleDK.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SubTitleDK.ForeColor = System.Drawing.Color.LawnGreen;
            this.label_SubTitleDK.Location = new System.Drawing.Point(81, 164);
            this.label_SubTitleDK.Name = "label_SubTitleDK";
            this.label_SubTitleDK.Size = new System.Drawing.Size(51, 13);
            this.label_SubTitleDK.TabIndex = 9;
            this.label_SubTitleDK.Text = "(mg/L)";
            // 
            // label_TitleDK
            // 
            this.label_TitleDK.AutoSize = true;
            this.label_TitleDK.BackColor = System.Drawing.Color.Black;
            this.label_TitleDK.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TitleDK.ForeColor = System.Drawing.Color.LawnGreen;
            this.label_TitleDK.Location = new System.Drawing.Point(30, 157);
            this.label_TitleDK.Name = "label_TitleDK";
            this.label_TitleDK.Size = new System.Drawing.Size(56, 22);
            this.label_TitleDK.TabIndex = 8;
            this.label_TitleDK.Text = "濁度";
            // 
            // label_ValuePH
            // 
            this.label_ValuePH.BackColor = System.Drawing.Color.Black;
            this.label_ValuePH.Font = new System.Drawing.Font("MS UI Gothic", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ValuePH.ForeColor = System.Drawing.Color.DarkOrange;
            this.label_ValuePH.Location = new System.Drawing.Point(35, 438);
            this.label_ValuePH.Name = "label_ValuePH";
            this.label_ValuePH.Size = new System.Drawing.Size(132, 63);
            this.label_ValuePH.TabIndex = 5;
            this.label_ValuePH.Text = "--.-";
            this.label_ValuePH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SubTitlePH
            // 
            this.label_SubTitlePH.AutoSize = true;
            this.label_SubTitlePH.BackColor = System.Drawing.Color.Black;
            this.label_SubTitlePH.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SubTitlePH.ForeColor = System.Drawing.Color.LawnGreen;
            this.label_SubTitlePH.Location = new System.Drawing.Point(65, 414);
            this.label_SubTitlePH.Name = "label_SubTitlePH";
            this.label_SubTitlePH.Size = new System.Drawing.Size(33, 13);
            this.label_SubTitlePH.TabIndex = 7;
            this.label_SubTitlePH.Text = "(pH)";
            // 
            // label_TitlePH
            // 
            this.label_TitlePH.AutoSize = true;
            this.label_TitlePH.BackColor = System.Drawing.Color.Black;
            this.label_TitlePH.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TitlePH.ForeColor = System.Drawing.Color.LawnGreen;
            this.label_TitlePH.Location = new System.Drawing.Point(30, 407);
            this.label_TitlePH.Name = "label_TitlePH";
            this.label_TitlePH.Size = new System.Drawing.Size(39, 22);
            this.label_TitlePH.TabIndex = 4;
            this.label_TitlePH.Text = "ｐH";
            // 
            // label_SokuteiTime
            // 
            this.label_SokuteiTime.BackColor = System.Drawing.Color.Black;
            this.label_SokuteiTime.Font = new System.Drawing.Font("MS UI Gothic", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SokuteiTime.ForeColor = System.Drawing.Color.Khaki;
            this.label_SokuteiTime.Location = new System.Drawing.Point(30, 65);
            this.label_SokuteiTime.Name = "label_SokuteiTime";
            this.label_SokuteiTime.Size = new System.Drawing.Size(350, 45);
            this.label_SokuteiTime.TabIndex = 6;
            this.label_SokuteiTime.Text = "----/--/-- --:--:--";
            this.label_SokuteiTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_DataInport
            // 
            this.button_DataInport.BackgroundImage = global::Online_RenveLin.Properties.Resources.btnImage;
            this.button_DataInport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_DataInport.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_DataInport.ForeColor = System.Drawing.Color.White;
            this.button_DataInport.Location = new System.Drawing.Point(825, 160);
            this.button_DataInport.Name = "button_DataInport";
            this.button_DataInport.Size = new System.Drawing.Size(153, 35);
            this.button_DataInport.TabIndex = 4;
            this.button_DataInport.Text = "インポート";
            this.toolTip.SetToolTip(this.button_DataInport, "抜けデータをインポートします。");
            this.button_DataInport.UseVisualStyleBackColor = true;
            this.button_DataInport.Click += new System.EventHandler(this.btnInport_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Stop.Enabled = false;
            this.button_Stop.Location = new System.Drawing.Point(923, 10);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(55, 37);
            this.button_Stop.TabIndex = 1;
            this.button_Stop.Text = "停止";
            this.toolTip.SetToolTip(this.button_Stop, "接続要求の受け入れを停止します。");
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // button_Start
            // 
            this.button_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Start.Location = new System.Drawing.Point(865, 10);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(55, 37);
            this.button_Start.TabIndex = 0;
            this.button_Start.Text = "開始";
            this.toolTip.SetToolTip(this.button_Start, "接続要求の受け入れを開始します。");
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // button_PrintReport
            // 
            this.button_PrintReport.BackgroundImage = global::Online_RenveLin.Properties.Resources.btnImage;
            this.button_PrintReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_PrintReport.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_PrintReport.ForeColor = System.Drawing.Color.White;
            this.button_PrintReport.Location = new System.Drawing.Point(825, 120);
            this.button_PrintReport.Name = "button_PrintReport";
            this.button_PrintReport.Size = new System.Drawing.Size(153, 35);
            this.button_PrintReport.TabIndex = 3;
            this.button_PrintReport.Text = "レポート印刷";
            this.toolTip.SetToolTip(this.button_PrintReport, "日報・月報を印刷します。");
            this.button_PrintReport.UseVisualStyleBackColor = true;
            this.button_PrintReport.Click += new System.EventHandler(this.btnRepPrint_Click);
            // 
            // label_NameLocation
            // 
            this.label_NameLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_NameLocation.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_NameLocation.ForeColor = System.Drawing.Color.Navy;
            this.label_NameLocation.Location = new System.Drawing.Point(547, 21);
            this.label_NameLocation.Name = "label_NameLocation";
            this.label_NameLocation.Size = new System.Drawing.Size(250, 15);
            this.label_NameLocation.TabIndex = 37;
            // 
            // label_TitleSlash
            // 
            this.label_TitleSlash.AutoSize = true;
            this.label_TitleSlash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_TitleSlash.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TitleSlash.ForeColor = System.Drawing.Color.Navy;
            this.label_TitleSlash.Location = new System.Drawing.Point(516, 21);
            this.label_TitleSlash.Name = "label_TitleSlash";
            this.label_TitleSlash.Size = new System.Drawing.Size(23, 15);
            this.label_TitleSlash.TabIndex = 36;
            this.label_TitleSlash.Text = "／";
            // 
            // label_NameGenBa
            // 
            this.label_NameGenBa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_NameGenBa.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_NameGenBa.ForeColor = System.Drawing.Color.Navy;
            this.label_NameGenBa.Location = new System.Drawing.Point(81, 21);
            this.label_NameGenBa.Name = "label_NameGenBa";
            this.label_NameGenBa.Size = new System.Drawing.Size(425, 15);
            this.label_NameGenBa.TabIndex = 35;
            // 
            // label_TitleGenBa
            // 
            this.label_TitleGenBa.AutoSize = true;
            this.label_TitleGenBa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_TitleGenBa.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TitleGenBa.ForeColor = System.Drawing.Color.Navy;
            this.label_TitleGenBa.Location = new System.Drawing.Point(19, 21);
            this.label_TitleGenBa.Name = "label_TitleGenBa";
            this.label_TitleGenBa.Size = new System.Drawing.Size(64, 15);
            this.label_TitleGenBa.TabIndex = 34;
            this.label_TitleGenBa.Text = "現場名：";
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShape_ValueDK,
            this.rectangleShape_ValuePH,
            this.rectangleShape_DisplayArea,
            this.rectangleShape_Title});
            this.shapeContainer2.Size = new System.Drawing.Size(982, 680);
            this.shapeContainer2.TabIndex = 0;
            this.shapeContainer2.TabStop = false;
            // 
            // rectangleShape_ValueDK
            // 
            this.rectangleShape_ValueDK.BackColor = System.Drawing.Color.Black;
            this.rectangleShape_ValueDK.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape_ValueDK.BorderColor = System.Drawing.Color.White;
            this.rectangleShape_ValueDK.CornerRadius = 5;
            this.rectangleShape_ValueDK.Location = new System.Drawing.Point(30, 185);
            this.rectangleShape_ValueDK.Name = "rectangleShape_ValueDK";
            this.rectangleShape_ValueDK.Size = new System.Drawing.Size(140, 70);
            // 
            // rectangleShape_ValuePH
            // 
            this.rectangleShape_ValuePH.BackColor = System.Drawing.Color.Black;
            this.rectangleShape_ValuePH.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape_ValuePH.BorderColor = System.Drawing.Color.White;
            this.rectangleShape_ValuePH.CornerRadius = 5;
            this.rectangleShape_ValuePH.Location = new System.Drawing.Point(30, 434);
            this.rectangleShape_ValuePH.Name = "rectangleShape_ValuePH";
            this.rectangleShape_ValuePH.Size = new System.Drawing.Size(140, 70);
            // 
            // rectangleShape_DisplayArea
            // 
            this.rectangleShape_DisplayArea.BackColor = System.Drawing.Color.Black;
            this.rectangleShape_DisplayArea.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape_DisplayArea.BorderColor = System.Drawing.Color.White;
            this.rectangleShape_DisplayArea.BorderWidth = 2;
            this.rectangleShape_DisplayArea.CornerRadius = 10;
            this.rectangleShape_DisplayArea.Location = new System.Drawing.Point(10, 55);
            this.rectangleShape_DisplayArea.Name = "rectangleShape_DisplayArea";
            this.rectangleShape_DisplayArea.Size = new System.Drawing.Size(805, 610);
            // 
            // pictureBox_Offline
            // 
            this.pictureBox_Offline.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Offline.Image")));
            this.pictureBox_Offline.Location = new System.Drawing.Point(826, 13);
            this.pictureBox_Offline.Name = "pictureBox_Offline";
            this.pictureBox_Offline.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_Offline.TabIndex = 70;
            this.pictureBox_Offline.TabStop = false;
            this.pictureBox_Offline.Visible = false;
            // 
            // pictureBox_Online
            // 
            this.pictureBox_Online.Image = global::Online_RenveLin.Properties.Resources.lanp_online;
            this.pictureBox_Online.Location = new System.Drawing.Point(826, 13);
            this.pictureBox_Online.Name = "pictureBox_Online";
            this.pictureBox_Online.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_Online.TabIndex = 69;
            this.pictureBox_Online.TabStop = false;
            this.pictureBox_Online.Visible = false;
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
            // repControl
            // 
            this.repControl.AvgDKFlag = true;
            this.repControl.AvgPHFlag = true;
            this.repControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.repControl.GpMinFlag = 1;
            this.repControl.Location = new System.Drawing.Point(532, 553);
            this.repControl.Name = "repControl";
            this.repControl.Size = new System.Drawing.Size(450, 165);
            this.repControl.TabIndex = 46;
            this.repControl.Tokki = "";
            this.repControl.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(984, 722);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.repControl);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(1000, 760);
            this.Name = "MainForm";
            this.Text = "オンラインソフト";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MaintenanceAnime)).EndInit();
            this.panel_Graph.ResumeLayout(false);
            this.panel_Graph.PerformLayout();
            this.panel_GraphH.ResumeLayout(false);
            this.panel_GraphH.PerformLayout();
            this.panel_GraphDKV.ResumeLayout(false);
            this.panel_GraphDKV.PerformLayout();
            this.panel_GraphPHV.ResumeLayout(false);
            this.panel_GraphPHV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Offline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Online)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menu_Exit;
        private System.Windows.Forms.ToolStripMenuItem menu_GenBaAdmin;
        private System.Windows.Forms.ToolStripMenuItem menu_KeiHou;
        private System.Windows.Forms.ToolStripMenuItem menu_AutoReport;
        private System.Windows.Forms.ToolStripMenuItem menu_Options;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape_Title;
        private System.Windows.Forms.Panel panel_Main;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape_DisplayArea;
        private System.Windows.Forms.Label label_NameLocation;
        private System.Windows.Forms.Label label_TitleSlash;
        private System.Windows.Forms.Label label_NameGenBa;
        private System.Windows.Forms.Label label_TitleGenBa;
        private System.Windows.Forms.Button button_DataInport;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Button button_PrintReport;
        private System.Windows.Forms.Label label_SokuteiTime;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape_ValuePH;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape_ValueDK;
        private System.Windows.Forms.Label label_TitlePH;
        private System.Windows.Forms.Label label_ValuePH;
        private System.Windows.Forms.Label label_TitleDK;
        private System.Windows.Forms.Label label_ValueDK;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button button_DataDelete;
        private System.Windows.Forms.Panel panel_GraphDKV;
        private System.Windows.Forms.Panel panel_GraphPHV;
        private System.Windows.Forms.Label label_GraphPHV10;
        private System.Windows.Forms.Label label_GraphPHV09;
        private System.Windows.Forms.Label label_GraphPHV08;
        private System.Windows.Forms.Label label_GraphPHV07;
        private System.Windows.Forms.Label label_GraphPHV06;
        private System.Windows.Forms.Label label_GraphPHV05;
        private System.Windows.Forms.Label label_GraphPHV04;
        private System.Windows.Forms.Label label_GraphPHV03;
        private System.Windows.Forms.Label label_GraphPHV02;
        private System.Windows.Forms.Label label_GraphPHV01;
        private System.Windows.Forms.Label label_GraphPHV00;
        private System.Windows.Forms.Label label_GraphDKV01;
        private System.Windows.Forms.Label label_GraphDKV02;
        private System.Windows.Forms.Label label_GraphDKV00;
        private System.Windows.Forms.Label label_GraphDKV07;
        private System.Windows.Forms.Label label_GraphDKV06;
        private System.Windows.Forms.Label label_GraphDKV05;
        private System.Windows.Forms.Label label_GraphDKV04;
        private System.Windows.Forms.Label label_GraphDKV03;
        private System.Windows.Forms.Label label_GraphDKV10;
        private System.Windows.Forms.Label label_GraphDKV09;
        private System.Windows.Forms.Label label_GraphDKV08;
        private System.Windows.Forms.Panel panel_Graph;
        private System.Windows.Forms.Label label_GraphDK;
        private System.Windows.Forms.Label label_GraphPH;
        private System.Windows.Forms.Panel panel_GraphH;
        private System.Windows.Forms.Label label_HourH;
        private System.Windows.Forms.Label label_Hour09;
        private System.Windows.Forms.Label label_Hour06;
        private System.Windows.Forms.Label label_Hour03;
        private System.Windows.Forms.Label label_Hour01;
        private System.Windows.Forms.ComboBox comboBox_LevelRangePH;
        private System.Windows.Forms.ComboBox comboBox_LevelRangeDK;
        private System.Windows.Forms.Label label_LevelRangeDK;
        private System.Windows.Forms.Label label_LevelRangePH;
        private System.Windows.Forms.Label label_GraphDKVSubTitle;
        private System.Windows.Forms.Label label_GraphPHVSubTitle;
        private System.Windows.Forms.Label label_StatusDK;
        private System.Windows.Forms.Label label_StatusPH;
        private System.Windows.Forms.Label label_IndicateStatusDK;
        private System.Windows.Forms.Label label_IndicateStatusPH;
        private System.Windows.Forms.Label label_TitleKiseiPH;
        private System.Windows.Forms.Label label_KiseiDK;
        private System.Windows.Forms.Label label_TitleKiseiDK;
        private System.Windows.Forms.Label label_KiseiMinPH;
        private System.Windows.Forms.Label label_KiseiMaxPH;
        private System.Windows.Forms.Label label_SubTitleKiseiDK;
        private System.Windows.Forms.Label label_SubTitleKiseiLowPH;
        private System.Windows.Forms.Label label_SubTitleKiseiHighPH;
        private Online_RenveLin.UserControls.ReportDaylyControl repControl;
        private System.Windows.Forms.Button button_DataView;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label_SubTitleDK;
        private System.Windows.Forms.Label label_SubTitlePH;
        private System.Windows.Forms.Label label_MaintenancePH;
        private System.Windows.Forms.Label label_MaintenanceDK;
        private System.Windows.Forms.PictureBox pictureBox_MaintenanceAnime;
        private System.Windows.Forms.PictureBox pictureBox_Stop;
        private System.Windows.Forms.PictureBox pictureBox_Offline;
        private System.Windows.Forms.PictureBox pictureBox_Online;
    }
}

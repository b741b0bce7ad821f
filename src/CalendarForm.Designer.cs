namespace Online_RenveLin
{
    partial class CalendarForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.panel = new System.Windows.Forms.Panel();
            this.button_Today = new System.Windows.Forms.Button();
            this.label_SAT = new System.Windows.Forms.Label();
            this.label_FRI = new System.Windows.Forms.Label();
            this.label_THU = new System.Windows.Forms.Label();
            this.label_WED = new System.Windows.Forms.Label();
            this.label_TUE = new System.Windows.Forms.Label();
            this.label_MON = new System.Windows.Forms.Label();
            this.label_SUN = new System.Windows.Forms.Label();
            this.button_NextMonth = new System.Windows.Forms.Button();
            this.button_PrevMonth = new System.Windows.Forms.Button();
            this.label_CalendarTitle = new System.Windows.Forms.Label();
            this.label_Day42 = new System.Windows.Forms.Label();
            this.label_Day41 = new System.Windows.Forms.Label();
            this.label_Day40 = new System.Windows.Forms.Label();
            this.label_Day39 = new System.Windows.Forms.Label();
            this.label_Day38 = new System.Windows.Forms.Label();
            this.label_Day37 = new System.Windows.Forms.Label();
            this.label_Day36 = new System.Windows.Forms.Label();
            this.label_Day35 = new System.Windows.Forms.Label();
            this.label_Day34 = new System.Windows.Forms.Label();
            this.label_Day33 = new System.Windows.Forms.Label();
            this.label_Day32 = new System.Windows.Forms.Label();
            this.label_Day31 = new System.Windows.Forms.Label();
            this.label_Day30 = new System.Windows.Forms.Label();
            this.label_Day29 = new System.Windows.Forms.Label();
            this.label_Day28 = new System.Windows.Forms.Label();
            this.label_Day27 = new System.Windows.Forms.Label();
            this.label_Day26 = new System.Windows.Forms.Label();
            this.label_Day25 = new System.Windows.Forms.Label();
            this.label_Day24 = new System.Windows.Forms.Label();
            this.label_Day23 = new System.Windows.Forms.Label();
            this.label_Day22 = new System.Windows.Forms.Label();
            this.label_Day21 = new System.Windows.Forms.Label();
            this.label_Day20 = new System.Windows.Forms.Label();
            this.label_Day19 = new System.Windows.Forms.Label();
            this.label_Day18 = new System.Windows.Forms.Label();
            this.label_Day17 = new System.Windows.Forms.Label();
            this.label_Day16 = new System.Windows.Forms.Label();
            this.label_Day15 = new System.Windows.Forms.Label();
            this.label_Day14 = new System.Windows.Forms.Label();
            this.label_Day13 = new System.Windows.Forms.Label();
            this.label_Day12 = new System.Windows.Forms.Label();
            this.label_Day11 = new System.Windows.Forms.Label();
            this.label_Day10 = new System.Windows.Forms.Label();
            this.label_Day09 = new System.Windows.Forms.Label();
            this.label_Day08 = new System.Windows.Forms.Label();
            this.label_Day07 = new System.Windows.Forms.Label();
            this.label_Day06 = new System.Windows.Forms.Label();
            this.label_Day05 = new System.Windows.Forms.Label();
            this.label_Day04 = new System.Windows.Forms.Label();
            this.label_Day03 = new System.Windows.Forms.Label();
            this.label_Day02 = new System.Windows.Forms.Label();
            this.label_Day01 = new System.Windows.Forms.Label();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.White;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.button_Today);
            this.panel.Controls.Add(this.label_SAT);
            this.panel.Controls.Add(this.label_FRI);
            this.panel.Controls.Add(this.label_THU);
            this.panel.Controls.Add(this.label_WED);
            this.panel.Controls.Add(this.label_TUE);
            this.panel.Controls.Add(this.label_MON);
            this.panel.Controls.Add(this.label_SUN);
            this.panel.Controls.Add(this.button_NextMonth);
            this.panel.Controls.Add(this.button_PrevMonth);
            this.panel.Controls.Add(this.label_CalendarTitle);
            this.panel.Controls.Add(this.label_Day42);
            this.panel.Controls.Add(this.label_Day41);
            this.panel.Controls.Add(this.label_Day40);
            this.panel.Controls.Add(this.label_Day39);
            this.panel.Controls.Add(this.label_Day38);
            this.panel.Controls.Add(this.label_Day37);
            this.panel.Controls.Add(this.label_Day36);
            this.panel.Controls.Add(this.label_Day35);
            this.panel.Controls.Add(this.label_Day34);
            this.panel.Controls.Add(this.label_Day33);
            this.panel.Controls.Add(this.label_Day32);
            this.panel.Controls.Add(this.label_Day31);
            this.panel.Controls.Add(this.label_Day30);
            this.panel.Controls.Add(this.label_Day29);
            this.panel.Controls.Add(this.label_Day28);
            this.panel.Controls.Add(this.label_Day27);
            this.panel.Controls.Add(this.label_Day26);
            this.panel.Controls.Add(this.label_Day25);
            this.panel.Controls.Add(this.label_Day24);
            this.panel.Controls.Add(this.label_Day23);
            this.panel.Controls.Add(this.label_Day22);
            this.panel.Controls.Add(this.label_Day21);
            this.panel.Controls.Add(this.label_Day20);
            this.panel.Controls.Add(this.label_Day19);
            this.panel.Controls.Add(this.label_Day18);
            this.panel.Controls.Add(this.label_Day17);
            this.panel.Controls.Add(this.label_Day16);
            this.panel.Controls.Add(this.label_Day15);
            this.panel.Controls.Add(this.label_Day14);
            this.panel.Controls.Add(this.label_Day13);
            this.panel.Controls.Add(this.label_Day12);
            this.panel.Controls.Add(this.label_Day11);
            this.panel.Controls.Add(this.label_Day10);
            this.panel.Controls.Add(this.label_Day09);
            this.panel.Controls.Add(this.label_Day08);
            this.panel.Controls.Add(this.label_Day07);
            this.panel.Controls.Add(this.label_Day06);
            this.panel.Controls.Add(this.label_Day05);
            this.panel.Controls.Add(this.label_Day04);
            this.panel.Controls.Add(this.label_Day03);
            this.panel.Controls.Add(this.label_Day02);
            this.panel.Controls.Add(this.label_Day01);
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(259, 232);
            this.panel.TabIndex = 1;
            // 
            // button_Today
            // 
            this.button_Today.Location = new System.Drawing.Point(175, 9);
            this.button_Today.Name = "button_Today";
            this.button_Today.Size = new System.Drawing.Size(42, 21);
            this.button_Today.TabIndex = 104;
            this.button_Today.Text = "今日";
            this.button_Today.UseVisualStyleBackColor = true;
            this.button_Today.Click += new System.EventHandler(this.btnNowDay_Click);
            // 
            // label_SAT
            // 
            this.label_SAT.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label_SAT.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SAT.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_SAT.Location = new System.Drawing.Point(219, 49);
            this.label_SAT.Name = "label_SAT";
            this.label_SAT.Size = new System.Drawing.Size(29, 17);
            this.label_SAT.TabIndex = 103;
            this.label_SAT.Text = "土";
            this.label_SAT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_FRI
            // 
            this.label_FRI.BackColor = System.Drawing.Color.Gainsboro;
            this.label_FRI.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_FRI.Location = new System.Drawing.Point(184, 49);
            this.label_FRI.Name = "label_FRI";
            this.label_FRI.Size = new System.Drawing.Size(29, 17);
            this.label_FRI.TabIndex = 102;
            this.label_FRI.Text = "金";
            this.label_FRI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_THU
            // 
            this.label_THU.BackColor = System.Drawing.Color.Gainsboro;
            this.label_THU.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_THU.Location = new System.Drawing.Point(149, 49);
            this.label_THU.Name = "label_THU";
            this.label_THU.Size = new System.Drawing.Size(29, 17);
            this.label_THU.TabIndex = 101;
            this.label_THU.Text = "木";
            this.label_THU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_WED
            // 
            this.label_WED.BackColor = System.Drawing.Color.Gainsboro;
            this.label_WED.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_WED.Location = new System.Drawing.Point(114, 49);
            this.label_WED.Name = "label_WED";
            this.label_WED.Size = new System.Drawing.Size(29, 17);
            this.label_WED.TabIndex = 100;
            this.label_WED.Text = "水";
            this.label_WED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_TUE
            // 
            this.label_TUE.BackColor = System.Drawing.Color.Gainsboro;
            this.label_TUE.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_TUE.Location = new System.Drawing.Point(79, 49);
            this.label_TUE.Name = "label_TUE";
            this.label_TUE.Size = new System.Drawing.Size(29, 17);
            this.label_TUE.TabIndex = 99;
            this.label_TUE.Text = "火";
            this.label_TUE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_MON
            // 
            this.label_MON.BackColor = System.Drawing.Color.Gainsboro;
            this.label_MON.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MON.Location = new System.Drawing.Point(44, 49);
            this.label_MON.Name = "label_MON";
            this.label_MON.Size = new System.Drawing.Size(29, 17);
            this.label_MON.TabIndex = 98;
            this.label_MON.Text = "月";
            this.label_MON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_SUN
            // 
            this.label_SUN.BackColor = System.Drawing.Color.Pink;
            this.label_SUN.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SUN.ForeColor = System.Drawing.Color.DarkRed;
            this.label_SUN.Location = new System.Drawing.Point(9, 49);
            this.label_SUN.Name = "label_SUN";
            this.label_SUN.Size = new System.Drawing.Size(29, 17);
            this.label_SUN.TabIndex = 97;
            this.label_SUN.Text = "日";
            this.label_SUN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_NextMonth
            // 
            this.button_NextMonth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_NextMonth.Location = new System.Drawing.Point(221, 9);
            this.button_NextMonth.Name = "button_NextMonth";
            this.button_NextMonth.Size = new System.Drawing.Size(27, 21);
            this.button_NextMonth.TabIndex = 96;
            this.button_NextMonth.Text = ">";
            this.button_NextMonth.UseVisualStyleBackColor = true;
            this.button_NextMonth.Click += new System.EventHandler(this.btnMonthNext_Click);
            // 
            // button_PrevMonth
            // 
            this.button_PrevMonth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_PrevMonth.Location = new System.Drawing.Point(9, 9);
            this.button_PrevMonth.Name = "button_PrevMonth";
            this.button_PrevMonth.Size = new System.Drawing.Size(27, 21);
            this.button_PrevMonth.TabIndex = 95;
            this.button_PrevMonth.Text = "<";
            this.button_PrevMonth.UseVisualStyleBackColor = true;
            this.button_PrevMonth.Click += new System.EventHandler(this.btnMonthPrev_Click);
            // 
            // label_CalendarTitle
            // 
            this.label_CalendarTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.label_CalendarTitle.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_CalendarTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.label_CalendarTitle.Location = new System.Drawing.Point(39, 9);
            this.label_CalendarTitle.Name = "label_CalendarTitle";
            this.label_CalendarTitle.Size = new System.Drawing.Size(132, 21);
            this.label_CalendarTitle.TabIndex = 94;
            this.label_CalendarTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Day42
            // 
            this.label_Day42.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label_Day42.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day42.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Day42.Location = new System.Drawing.Point(219, 201);
            this.label_Day42.Name = "label_Day42";
            this.label_Day42.Size = new System.Drawing.Size(29, 21);
            this.label_Day42.TabIndex = 93;
            this.label_Day42.Tag = "";
            this.label_Day42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day42.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day42.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day41
            // 
            this.label_Day41.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day41.Location = new System.Drawing.Point(184, 201);
            this.label_Day41.Name = "label_Day41";
            this.label_Day41.Size = new System.Drawing.Size(29, 21);
            this.label_Day41.TabIndex = 92;
            this.label_Day41.Tag = "";
            this.label_Day41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day41.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day41.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day40
            // 
            this.label_Day40.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day40.Location = new System.Drawing.Point(149, 201);
            this.label_Day40.Name = "label_Day40";
            this.label_Day40.Size = new System.Drawing.Size(29, 21);
            this.label_Day40.TabIndex = 91;
            this.label_Day40.Tag = "";
            this.label_Day40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day40.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day40.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day39
            // 
            this.label_Day39.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day39.Location = new System.Drawing.Point(114, 201);
            this.label_Day39.Name = "label_Day39";
            this.label_Day39.Size = new System.Drawing.Size(29, 21);
            this.label_Day39.TabIndex = 90;
            this.label_Day39.Tag = "";
            this.label_Day39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day39.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day39.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day38
            // 
            this.label_Day38.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day38.Location = new System.Drawing.Point(79, 201);
            this.label_Day38.Name = "label_Day38";
            this.label_Day38.Size = new System.Drawing.Size(29, 21);
            this.label_Day38.TabIndex = 89;
            this.label_Day38.Tag = "";
            this.label_Day38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day38.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day38.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day37
            // 
            this.label_Day37.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day37.Location = new System.Drawing.Point(44, 201);
            this.label_Day37.Name = "label_Day37";
            this.label_Day37.Size = new System.Drawing.Size(29, 21);
            this.label_Day37.TabIndex = 88;
            this.label_Day37.Tag = "";
            this.label_Day37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day37.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day37.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day36
            // 
            this.label_Day36.BackColor = System.Drawing.Color.Pink;
            this.label_Day36.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day36.ForeColor = System.Drawing.Color.DarkRed;
            this.label_Day36.Location = new System.Drawing.Point(9, 201);
            this.label_Day36.Name = "label_Day36";
            this.label_Day36.Size = new System.Drawing.Size(29, 21);
            this.label_Day36.TabIndex = 87;
            this.label_Day36.Tag = "";
            this.label_Day36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day36.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day36.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day35
            // 
            this.label_Day35.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label_Day35.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day35.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Day35.Location = new System.Drawing.Point(219, 175);
            this.label_Day35.Name = "label_Day35";
            this.label_Day35.Size = new System.Drawing.Size(29, 21);
            this.label_Day35.TabIndex = 86;
            this.label_Day35.Tag = "";
            this.label_Day35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day35.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day35.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day34
            // 
            this.label_Day34.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day34.Location = new System.Drawing.Point(184, 175);
            this.label_Day34.Name = "label_Day34";
            this.label_Day34.Size = new System.Drawing.Size(29, 21);
            this.label_Day34.TabIndex = 85;
            this.label_Day34.Tag = "";
            this.label_Day34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day34.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day34.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day33
            // 
            this.label_Day33.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day33.Location = new System.Drawing.Point(149, 175);
            this.label_Day33.Name = "label_Day33";
            this.label_Day33.Size = new System.Drawing.Size(29, 21);
            this.label_Day33.TabIndex = 84;
            this.label_Day33.Tag = "";
            this.label_Day33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day33.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day33.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day32
            // 
            this.label_Day32.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day32.Location = new System.Drawing.Point(114, 175);
            this.label_Day32.Name = "label_Day32";
            this.label_Day32.Size = new System.Drawing.Size(29, 21);
            this.label_Day32.TabIndex = 83;
            this.label_Day32.Tag = "";
            this.label_Day32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day32.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day32.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day31
            // 
            this.label_Day31.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day31.Location = new System.Drawing.Point(79, 175);
            this.label_Day31.Name = "label_Day31";
            this.label_Day31.Size = new System.Drawing.Size(29, 21);
            this.label_Day31.TabIndex = 82;
            this.label_Day31.Tag = "";
            this.label_Day31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day31.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day31.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day30
            // 
            this.label_Day30.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day30.Location = new System.Drawing.Point(44, 175);
            this.label_Day30.Name = "label_Day30";
            this.label_Day30.Size = new System.Drawing.Size(29, 21);
            this.label_Day30.TabIndex = 81;
            this.label_Day30.Tag = "";
            this.label_Day30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day30.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day30.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day29
            // 
            this.label_Day29.BackColor = System.Drawing.Color.Pink;
            this.label_Day29.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day29.ForeColor = System.Drawing.Color.DarkRed;
            this.label_Day29.Location = new System.Drawing.Point(9, 175);
            this.label_Day29.Name = "label_Day29";
            this.label_Day29.Size = new System.Drawing.Size(29, 21);
            this.label_Day29.TabIndex = 80;
            this.label_Day29.Tag = "";
            this.label_Day29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day29.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day29.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day28
            // 
            this.label_Day28.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label_Day28.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day28.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Day28.Location = new System.Drawing.Point(219, 149);
            this.label_Day28.Name = "label_Day28";
            this.label_Day28.Size = new System.Drawing.Size(29, 21);
            this.label_Day28.TabIndex = 79;
            this.label_Day28.Tag = "";
            this.label_Day28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day28.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day28.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day27
            // 
            this.label_Day27.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day27.Location = new System.Drawing.Point(184, 149);
            this.label_Day27.Name = "label_Day27";
            this.label_Day27.Size = new System.Drawing.Size(29, 21);
            this.label_Day27.TabIndex = 78;
            this.label_Day27.Tag = "";
            this.label_Day27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day27.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day27.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day26
            // 
            this.label_Day26.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day26.Location = new System.Drawing.Point(149, 149);
            this.label_Day26.Name = "label_Day26";
            this.label_Day26.Size = new System.Drawing.Size(29, 21);
            this.label_Day26.TabIndex = 77;
            this.label_Day26.Tag = "";
            this.label_Day26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day26.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day26.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day25
            // 
            this.label_Day25.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day25.Location = new System.Drawing.Point(114, 149);
            this.label_Day25.Name = "label_Day25";
            this.label_Day25.Size = new System.Drawing.Size(29, 21);
            this.label_Day25.TabIndex = 76;
            this.label_Day25.Tag = "";
            this.label_Day25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day25.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day25.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day24
            // 
            this.label_Day24.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day24.Location = new System.Drawing.Point(79, 149);
            this.label_Day24.Name = "label_Day24";
            this.label_Day24.Size = new System.Drawing.Size(29, 21);
            this.label_Day24.TabIndex = 75;
            this.label_Day24.Tag = "";
            this.label_Day24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day24.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day24.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day23
            // 
            this.label_Day23.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day23.Location = new System.Drawing.Point(44, 149);
            this.label_Day23.Name = "label_Day23";
            this.label_Day23.Size = new System.Drawing.Size(29, 21);
            this.label_Day23.TabIndex = 74;
            this.label_Day23.Tag = "";
            this.label_Day23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day23.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day23.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day22
            // 
            this.label_Day22.BackColor = System.Drawing.Color.Pink;
            this.label_Day22.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day22.ForeColor = System.Drawing.Color.DarkRed;
            this.label_Day22.Location = new System.Drawing.Point(9, 149);
            this.label_Day22.Name = "label_Day22";
            this.label_Day22.Size = new System.Drawing.Size(29, 21);
            this.label_Day22.TabIndex = 73;
            this.label_Day22.Tag = "";
            this.label_Day22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day22.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day22.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day21
            // 
            this.label_Day21.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label_Day21.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day21.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Day21.Location = new System.Drawing.Point(219, 123);
            this.label_Day21.Name = "label_Day21";
            this.label_Day21.Size = new System.Drawing.Size(29, 21);
            this.label_Day21.TabIndex = 72;
            this.label_Day21.Tag = "";
            this.label_Day21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day21.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day21.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day20
            // 
            this.label_Day20.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day20.Location = new System.Drawing.Point(184, 123);
            this.label_Day20.Name = "label_Day20";
            this.label_Day20.Size = new System.Drawing.Size(29, 21);
            this.label_Day20.TabIndex = 71;
            this.label_Day20.Tag = "";
            this.label_Day20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day20.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day20.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day19
            // 
            this.label_Day19.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day19.Location = new System.Drawing.Point(149, 123);
            this.label_Day19.Name = "label_Day19";
            this.label_Day19.Size = new System.Drawing.Size(29, 21);
            this.label_Day19.TabIndex = 70;
            this.label_Day19.Tag = "";
            this.label_Day19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day19.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day19.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day18
            // 
            this.label_Day18.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day18.Location = new System.Drawing.Point(114, 123);
            this.label_Day18.Name = "label_Day18";
            this.label_Day18.Size = new System.Drawing.Size(29, 21);
            this.label_Day18.TabIndex = 69;
            this.label_Day18.Tag = "";
            this.label_Day18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day18.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day18.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day17
            // 
            this.label_Day17.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day17.Location = new System.Drawing.Point(79, 123);
            this.label_Day17.Name = "label_Day17";
            this.label_Day17.Size = new System.Drawing.Size(29, 21);
            this.label_Day17.TabIndex = 68;
            this.label_Day17.Tag = "";
            this.label_Day17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day17.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day17.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day16
            // 
            this.label_Day16.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day16.Location = new System.Drawing.Point(44, 123);
            this.label_Day16.Name = "label_Day16";
            this.label_Day16.Size = new System.Drawing.Size(29, 21);
            this.label_Day16.TabIndex = 67;
            this.label_Day16.Tag = "";
            this.label_Day16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day16.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day16.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day15
            // 
            this.label_Day15.BackColor = System.Drawing.Color.Pink;
            this.label_Day15.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day15.ForeColor = System.Drawing.Color.DarkRed;
            this.label_Day15.Location = new System.Drawing.Point(9, 123);
            this.label_Day15.Name = "label_Day15";
            this.label_Day15.Size = new System.Drawing.Size(29, 21);
            this.label_Day15.TabIndex = 66;
            this.label_Day15.Tag = "";
            this.label_Day15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day15.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day15.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day14
            // 
            this.label_Day14.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label_Day14.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Day14.Location = new System.Drawing.Point(219, 97);
            this.label_Day14.Name = "label_Day14";
            this.label_Day14.Size = new System.Drawing.Size(29, 21);
            this.label_Day14.TabIndex = 65;
            this.label_Day14.Tag = "";
            this.label_Day14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day14.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day14.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day13
            // 
            this.label_Day13.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day13.Location = new System.Drawing.Point(184, 97);
            this.label_Day13.Name = "label_Day13";
            this.label_Day13.Size = new System.Drawing.Size(29, 21);
            this.label_Day13.TabIndex = 64;
            this.label_Day13.Tag = "";
            this.label_Day13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day13.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day13.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day12
            // 
            this.label_Day12.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day12.Location = new System.Drawing.Point(149, 97);
            this.label_Day12.Name = "label_Day12";
            this.label_Day12.Size = new System.Drawing.Size(29, 21);
            this.label_Day12.TabIndex = 63;
            this.label_Day12.Tag = "";
            this.label_Day12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day12.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day12.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day11
            // 
            this.label_Day11.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day11.Location = new System.Drawing.Point(114, 97);
            this.label_Day11.Name = "label_Day11";
            this.label_Day11.Size = new System.Drawing.Size(29, 21);
            this.label_Day11.TabIndex = 62;
            this.label_Day11.Tag = "";
            this.label_Day11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day11.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day11.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day10
            // 
            this.label_Day10.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day10.Location = new System.Drawing.Point(79, 97);
            this.label_Day10.Name = "label_Day10";
            this.label_Day10.Size = new System.Drawing.Size(29, 21);
            this.label_Day10.TabIndex = 61;
            this.label_Day10.Tag = "";
            this.label_Day10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day10.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day10.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day09
            // 
            this.label_Day09.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day09.Location = new System.Drawing.Point(44, 97);
            this.label_Day09.Name = "label_Day09";
            this.label_Day09.Size = new System.Drawing.Size(29, 21);
            this.label_Day09.TabIndex = 60;
            this.label_Day09.Tag = "";
            this.label_Day09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day09.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day09.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day08
            // 
            this.label_Day08.BackColor = System.Drawing.Color.Pink;
            this.label_Day08.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day08.ForeColor = System.Drawing.Color.DarkRed;
            this.label_Day08.Location = new System.Drawing.Point(9, 97);
            this.label_Day08.Name = "label_Day08";
            this.label_Day08.Size = new System.Drawing.Size(29, 21);
            this.label_Day08.TabIndex = 59;
            this.label_Day08.Tag = "";
            this.label_Day08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day08.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day08.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day07
            // 
            this.label_Day07.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label_Day07.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day07.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Day07.Location = new System.Drawing.Point(219, 71);
            this.label_Day07.Name = "label_Day07";
            this.label_Day07.Size = new System.Drawing.Size(29, 21);
            this.label_Day07.TabIndex = 58;
            this.label_Day07.Tag = "";
            this.label_Day07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day07.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day07.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day06
            // 
            this.label_Day06.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day06.Location = new System.Drawing.Point(184, 71);
            this.label_Day06.Name = "label_Day06";
            this.label_Day06.Size = new System.Drawing.Size(29, 21);
            this.label_Day06.TabIndex = 57;
            this.label_Day06.Tag = "";
            this.label_Day06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day06.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day06.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day05
            // 
            this.label_Day05.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day05.Location = new System.Drawing.Point(149, 71);
            this.label_Day05.Name = "label_Day05";
            this.label_Day05.Size = new System.Drawing.Size(29, 21);
            this.label_Day05.TabIndex = 56;
            this.label_Day05.Tag = "";
            this.label_Day05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day05.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day05.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day04
            // 
            this.label_Day04.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day04.Location = new System.Drawing.Point(114, 71);
            this.label_Day04.Name = "label_Day04";
            this.label_Day04.Size = new System.Drawing.Size(29, 21);
            this.label_Day04.TabIndex = 55;
            this.label_Day04.Tag = "";
            this.label_Day04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day04.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day04.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day03
            // 
            this.label_Day03.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day03.Location = new System.Drawing.Point(79, 71);
            this.label_Day03.Name = "label_Day03";
            this.label_Day03.Size = new System.Drawing.Size(29, 21);
            this.label_Day03.TabIndex = 54;
            this.label_Day03.Tag = "";
            this.label_Day03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day03.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day03.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day02
            // 
            this.label_Day02.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day02.Location = new System.Drawing.Point(44, 71);
            this.label_Day02.Name = "label_Day02";
            this.label_Day02.Size = new System.Drawing.Size(29, 21);
            this.label_Day02.TabIndex = 53;
            this.label_Day02.Tag = "";
            this.label_Day02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day02.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day02.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // label_Day01
            // 
            this.label_Day01.BackColor = System.Drawing.Color.Pink;
            this.label_Day01.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Day01.ForeColor = System.Drawing.Color.DarkRed;
            this.label_Day01.Location = new System.Drawing.Point(9, 71);
            this.label_Day01.Name = "label_Day01";
            this.label_Day01.Size = new System.Drawing.Size(29, 21);
            this.label_Day01.TabIndex = 52;
            this.label_Day01.Tag = "";
            this.label_Day01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Day01.Click += new System.EventHandler(this.labCalDay_Click);
            this.label_Day01.MouseEnter += new System.EventHandler(this.labCalDay_MouseEnter);
            // 
            // CalendarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 232);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CalendarForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CalendarForm";
            this.Deactivate += new System.EventHandler(this.CalendarForm_Deactivate);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Button button_Today;
        private System.Windows.Forms.Label label_SAT;
        private System.Windows.Forms.Label label_FRI;
        private System.Windows.Forms.Label label_THU;
        private System.Windows.Forms.Label label_WED;
        private System.Windows.Forms.Label label_TUE;
        private System.Windows.Forms.Label label_MON;
        private System.Windows.Forms.Label label_SUN;
        private System.Windows.Forms.Button button_NextMonth;
        private System.Windows.Forms.Button button_PrevMonth;
        private System.Windows.Forms.Label label_CalendarTitle;
        private System.Windows.Forms.Label label_Day42;
        private System.Windows.Forms.Label label_Day41;
        private System.Windows.Forms.Label label_Day40;
        private System.Windows.Forms.Label label_Day39;
        private System.Windows.Forms.Label label_Day38;
        private System.Windows.Forms.Label label_Day37;
        private System.Windows.Forms.Label label_Day36;
        private System.Windows.Forms.Label label_Day35;
        private System.Windows.Forms.Label label_Day34;
        private System.Windows.Forms.Label label_Day33;
        private System.Windows.Forms.Label label_Day32;
        private System.Windows.Forms.Label label_Day31;
        private System.Windows.Forms.Label label_Day30;
        private System.Windows.Forms.Label label_Day29;
        private System.Windows.Forms.Label label_Day28;
        private System.Windows.Forms.Label label_Day27;
        private System.Windows.Forms.Label label_Day26;
        private System.Windows.Forms.Label label_Day25;
        private System.Windows.Forms.Label label_Day24;
        private System.Windows.Forms.Label label_Day23;
        private System.Windows.Forms.Label label_Day22;
        private System.Windows.Forms.Label label_Day21;
        private System.Windows.Forms.Label label_Day20;
        private System.Windows.Forms.Label label_Day19;
        private System.Windows.Forms.Label label_Day18;
        private System.Windows.Forms.Label label_Day17;
        private System.Windows.Forms.Label label_Day16;
        private System.Windows.Forms.Label label_Day15;
        private System.Windows.Forms.Label label_Day14;
        private System.Windows.Forms.Label label_Day13;
        private System.Windows.Forms.Label label_Day12;
        private System.Windows.Forms.Label label_Day11;
        private System.Windows.Forms.Label label_Day10;
        private System.Windows.Forms.Label label_Day09;
        private System.Windows.Forms.Label label_Day08;
        private System.Windows.Forms.Label label_Day07;
        private System.Windows.Forms.Label label_Day06;
        private System.Windows.Forms.Label label_Day05;
        private System.Windows.Forms.Label label_Day04;
        private System.Windows.Forms.Label label_Day03;
        private System.Windows.Forms.Label label_Day02;
        private System.Windows.Forms.Label label_Day01;
    }
}

namespace Online_RenveLin
{
    partial class CalendarMForm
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
            this.button_NextYear = new System.Windows.Forms.Button();
            this.button_PrevYear = new System.Windows.Forms.Button();
            this.label_CalendarTitle = new System.Windows.Forms.Label();
            this.label_Month01 = new System.Windows.Forms.Label();
            this.label_Month02 = new System.Windows.Forms.Label();
            this.label_Month03 = new System.Windows.Forms.Label();
            this.label_Month04 = new System.Windows.Forms.Label();
            this.label_Month05 = new System.Windows.Forms.Label();
            this.label_Month06 = new System.Windows.Forms.Label();
            this.label_Month07 = new System.Windows.Forms.Label();
            this.label_Month08 = new System.Windows.Forms.Label();
            this.label_Month09 = new System.Windows.Forms.Label();
            this.label_Month10 = new System.Windows.Forms.Label();
            this.label_Month11 = new System.Windows.Forms.Label();
            this.label_Month12 = new System.Windows.Forms.Label();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.White;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.button_NextYear);
            this.panel.Controls.Add(this.button_PrevYear);
            this.panel.Controls.Add(this.label_CalendarTitle);
            this.panel.Controls.Add(this.label_Month01);
            this.panel.Controls.Add(this.label_Month02);
            this.panel.Controls.Add(this.label_Month03);
            this.panel.Controls.Add(this.label_Month04);
            this.panel.Controls.Add(this.label_Month05);
            this.panel.Controls.Add(this.label_Month06);
            this.panel.Controls.Add(this.label_Month07);
            this.panel.Controls.Add(this.label_Month08);
            this.panel.Controls.Add(this.label_Month09);
            this.panel.Controls.Add(this.label_Month10);
            this.panel.Controls.Add(this.label_Month11);
            this.panel.Controls.Add(this.label_Month12);
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(259, 145);
            this.panel.TabIndex = 0;
            // 
            // button_NextYear
            // 
            this.button_NextYear.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_NextYear.Location = new System.Drawing.Point(221, 9);
            this.button_NextYear.Name = "button_NextYear";
            this.button_NextYear.Size = new System.Drawing.Size(27, 21);
            this.button_NextYear.TabIndex = 2;
            this.button_NextYear.Text = ">";
            this.button_NextYear.UseVisualStyleBackColor = true;
            this.button_NextYear.Click += new System.EventHandler(this.btnYearNext_Click);
            // 
            // button_PrevYear
            // 
            this.button_PrevYear.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_PrevYear.Location = new System.Drawing.Point(9, 9);
            this.button_PrevYear.Name = "button_PrevYear";
            this.button_PrevYear.Size = new System.Drawing.Size(27, 21);
            this.button_PrevYear.TabIndex = 1;
            this.button_PrevYear.Text = "<";
            this.button_PrevYear.UseVisualStyleBackColor = true;
            this.button_PrevYear.Click += new System.EventHandler(this.btnYearPrev_Click);
            // 
            // label_CalendarTitle
            // 
            this.label_CalendarTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.label_CalendarTitle.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_CalendarTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.label_CalendarTitle.Location = new System.Drawing.Point(39, 9);
            this.label_CalendarTitle.Name = "label_CalendarTitle";
            this.label_CalendarTitle.Size = new System.Drawing.Size(179, 21);
            this.label_CalendarTitle.TabIndex = 3;
            this.label_CalendarTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Month01
            // 
            this.label_Month01.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month01.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month01.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month01.Location = new System.Drawing.Point(9, 40);
            this.label_Month01.Name = "label_Month01";
            this.label_Month01.Size = new System.Drawing.Size(54, 26);
            this.label_Month01.TabIndex = 4;
            this.label_Month01.Text = "1月";
            this.label_Month01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month01.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month01.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month02
            // 
            this.label_Month02.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month02.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month02.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month02.Location = new System.Drawing.Point(69, 40);
            this.label_Month02.Name = "label_Month02";
            this.label_Month02.Size = new System.Drawing.Size(54, 26);
            this.label_Month02.TabIndex = 5;
            this.label_Month02.Text = "2月";
            this.label_Month02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month02.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month02.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month03
            // 
            this.label_Month03.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month03.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month03.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month03.Location = new System.Drawing.Point(129, 40);
            this.label_Month03.Name = "label_Month03";
            this.label_Month03.Size = new System.Drawing.Size(54, 26);
            this.label_Month03.TabIndex = 6;
            this.label_Month03.Text = "3月";
            this.label_Month03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month03.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month03.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month04
            // 
            this.label_Month04.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month04.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month04.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month04.Location = new System.Drawing.Point(189, 40);
            this.label_Month04.Name = "label_Month04";
            this.label_Month04.Size = new System.Drawing.Size(54, 26);
            this.label_Month04.TabIndex = 7;
            this.label_Month04.Text = "4月";
            this.label_Month04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month04.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month04.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month05
            // 
            this.label_Month05.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month05.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month05.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month05.Location = new System.Drawing.Point(9, 72);
            this.label_Month05.Name = "label_Month05";
            this.label_Month05.Size = new System.Drawing.Size(54, 26);
            this.label_Month05.TabIndex = 8;
            this.label_Month05.Text = "5月";
            this.label_Month05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month05.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month05.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month06
            // 
            this.label_Month06.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month06.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month06.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month06.Location = new System.Drawing.Point(69, 72);
            this.label_Month06.Name = "label_Month06";
            this.label_Month06.Size = new System.Drawing.Size(54, 26);
            this.label_Month06.TabIndex = 9;
            this.label_Month06.Text = "6月";
            this.label_Month06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month06.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month06.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month07
            // 
            this.label_Month07.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month07.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month07.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month07.Location = new System.Drawing.Point(129, 72);
            this.label_Month07.Name = "label_Month07";
            this.label_Month07.Size = new System.Drawing.Size(54, 26);
            this.label_Month07.TabIndex = 10;
            this.label_Month07.Text = "7月";
            this.label_Month07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month07.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month07.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month08
            // 
            this.label_Month08.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month08.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month08.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month08.Location = new System.Drawing.Point(189, 72);
            this.label_Month08.Name = "label_Month08";
            this.label_Month08.Size = new System.Drawing.Size(54, 26);
            this.label_Month08.TabIndex = 11;
            this.label_Month08.Text = "8月";
            this.label_Month08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month08.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month08.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month09
            // 
            this.label_Month09.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month09.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month09.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month09.Location = new System.Drawing.Point(9, 104);
            this.label_Month09.Name = "label_Month09";
            this.label_Month09.Size = new System.Drawing.Size(54, 26);
            this.label_Month09.TabIndex = 12;
            this.label_Month09.Text = "9月";
            this.label_Month09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month09.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month09.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month10
            // 
            this.label_Month10.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month10.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month10.Location = new System.Drawing.Point(69, 104);
            this.label_Month10.Name = "label_Month10";
            this.label_Month10.Size = new System.Drawing.Size(54, 26);
            this.label_Month10.TabIndex = 13;
            this.label_Month10.Text = "10月";
            this.label_Month10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month10.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month10.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month11
            // 
            this.label_Month11.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month11.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month11.Location = new System.Drawing.Point(129, 104);
            this.label_Month11.Name = "label_Month11";
            this.label_Month11.Size = new System.Drawing.Size(54, 26);
            this.label_Month11.TabIndex = 14;
            this.label_Month11.Text = "11月";
            this.label_Month11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month11.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month11.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // label_Month12
            // 
            this.label_Month12.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Month12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Month12.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_Month12.Location = new System.Drawing.Point(189, 104);
            this.label_Month12.Name = "label_Month12";
            this.label_Month12.Size = new System.Drawing.Size(54, 26);
            this.label_Month12.TabIndex = 15;
            this.label_Month12.Text = "12月";
            this.label_Month12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Month12.Click += new System.EventHandler(this.labCalMonth_Click);
            this.label_Month12.MouseEnter += new System.EventHandler(this.labCalMonth_MouseEnter);
            // 
            // CalendarMForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 145);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CalendarMForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CalendarMForm";
            this.Deactivate += new System.EventHandler(this.CalendarMForm_Deactivate);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Button button_NextYear;
        private System.Windows.Forms.Button button_PrevYear;
        private System.Windows.Forms.Label label_CalendarTitle;
        private System.Windows.Forms.Label label_Month01;
        private System.Windows.Forms.Label label_Month02;
        private System.Windows.Forms.Label label_Month03;
        private System.Windows.Forms.Label label_Month04;
        private System.Windows.Forms.Label label_Month05;
        private System.Windows.Forms.Label label_Month06;
        private System.Windows.Forms.Label label_Month07;
        private System.Windows.Forms.Label label_Month08;
        private System.Windows.Forms.Label label_Month09;
        private System.Windows.Forms.Label label_Month10;
        private System.Windows.Forms.Label label_Month11;
        private System.Windows.Forms.Label label_Month12;
    }
}

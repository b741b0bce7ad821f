namespace Online_RenveLin.UserControls
{
    partial class MomentGpPHControl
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Graph = new System.Windows.Forms.Panel();
            this.label_CurrentLine = new System.Windows.Forms.Label();
            this.panel_GraphDisplayTerm = new System.Windows.Forms.Panel();
            this.label_EndTime = new System.Windows.Forms.Label();
            this.label_To = new System.Windows.Forms.Label();
            this.label_StartTime = new System.Windows.Forms.Label();
            this.label_Days = new System.Windows.Forms.Label();
            this.label_GraphStartTime = new System.Windows.Forms.Label();
            this.label_GraphEndTime = new System.Windows.Forms.Label();
            this.label_GraphV00 = new System.Windows.Forms.Label();
            this.label_GraphV01 = new System.Windows.Forms.Label();
            this.label_GraphV02 = new System.Windows.Forms.Label();
            this.label_GraphV03 = new System.Windows.Forms.Label();
            this.label_GraphV04 = new System.Windows.Forms.Label();
            this.label_GraphV05 = new System.Windows.Forms.Label();
            this.label_GraphVSubTitle = new System.Windows.Forms.Label();
            this.label_MeasurementStartDateTime = new System.Windows.Forms.Label();
            this.label_MeasurementStartDateTimeTitle = new System.Windows.Forms.Label();
            this.button_Prev = new System.Windows.Forms.Button();
            this.button_Next = new System.Windows.Forms.Button();
            this.button_5Mins = new System.Windows.Forms.Button();
            this.button_1Hour = new System.Windows.Forms.Button();
            this.button_24Hour = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.button_Print = new System.Windows.Forms.Button();
            this.button_OutputCSV = new System.Windows.Forms.Button();
            this.panel_Graph.SuspendLayout();
            this.panel_GraphDisplayTerm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Graph
            // 
            this.panel_Graph.BackColor = System.Drawing.SystemColors.Window;
            this.panel_Graph.Controls.Add(this.label_CurrentLine);
            this.panel_Graph.Location = new System.Drawing.Point(191, 65);
            this.panel_Graph.Name = "panel_Graph";
            this.panel_Graph.Size = new System.Drawing.Size(601, 201);
            this.panel_Graph.TabIndex = 59;
            this.panel_Graph.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Graph_Paint);
            this.panel_Graph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Graph_MouseClick);
            this.panel_Graph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Graph_MouseMove);
            // 
            // label_CurrentLine
            // 
            this.label_CurrentLine.BackColor = System.Drawing.Color.LightBlue;
            this.label_CurrentLine.Location = new System.Drawing.Point(300, 0);
            this.label_CurrentLine.Name = "label_CurrentLine";
            this.label_CurrentLine.Size = new System.Drawing.Size(1, 201);
            this.label_CurrentLine.TabIndex = 0;
            this.label_CurrentLine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Graph_MouseClick);
            // 
            // panel_GraphDisplayTerm
            // 
            this.panel_GraphDisplayTerm.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel_GraphDisplayTerm.Controls.Add(this.label_EndTime);
            this.panel_GraphDisplayTerm.Controls.Add(this.label_To);
            this.panel_GraphDisplayTerm.Controls.Add(this.label_StartTime);
            this.panel_GraphDisplayTerm.Controls.Add(this.label_Days);
            this.panel_GraphDisplayTerm.Location = new System.Drawing.Point(195, 335);
            this.panel_GraphDisplayTerm.Name = "panel_GraphDisplayTerm";
            this.panel_GraphDisplayTerm.Size = new System.Drawing.Size(369, 38);
            this.panel_GraphDisplayTerm.TabIndex = 81;
            // 
            // label_EndTime
            // 
            this.label_EndTime.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_EndTime.ForeColor = System.Drawing.Color.White;
            this.label_EndTime.Location = new System.Drawing.Point(281, 10);
            this.label_EndTime.Name = "label_EndTime";
            this.label_EndTime.Size = new System.Drawing.Size(82, 20);
            this.label_EndTime.TabIndex = 3;
            this.label_EndTime.Text = "--:--:--";
            // 
            // label_To
            // 
            this.label_To.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_To.ForeColor = System.Drawing.Color.White;
            this.label_To.Location = new System.Drawing.Point(249, 10);
            this.label_To.Name = "label_To";
            this.label_To.Size = new System.Drawing.Size(28, 20);
            this.label_To.TabIndex = 2;
            this.label_To.Text = "～";
            // 
            // label_StartTime
            // 
            this.label_StartTime.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_StartTime.ForeColor = System.Drawing.Color.White;
            this.label_StartTime.Location = new System.Drawing.Point(168, 10);
            this.label_StartTime.Name = "label_StartTime";
            this.label_StartTime.Size = new System.Drawing.Size(82, 20);
            this.label_StartTime.TabIndex = 1;
            this.label_StartTime.Text = "--:--:--";
            // 
            // label_Days
            // 
            this.label_Days.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Days.ForeColor = System.Drawing.Color.White;
            this.label_Days.Location = new System.Drawing.Point(10, 10);
            this.label_Days.Name = "label_Days";
            this.label_Days.Size = new System.Drawing.Size(154, 20);
            this.label_Days.TabIndex = 0;
            // 
            // label_GraphStartTime
            // 
            this.label_GraphStartTime.Location = new System.Drawing.Point(190, 275);
            this.label_GraphStartTime.Name = "label_GraphStartTime";
            this.label_GraphStartTime.Size = new System.Drawing.Size(51, 13);
            this.label_GraphStartTime.TabIndex = 78;
            this.label_GraphStartTime.Text = "00:00:00";
            // 
            // label_GraphEndTime
            // 
            this.label_GraphEndTime.Location = new System.Drawing.Point(744, 275);
            this.label_GraphEndTime.Name = "label_GraphEndTime";
            this.label_GraphEndTime.Size = new System.Drawing.Size(51, 13);
            this.label_GraphEndTime.TabIndex = 79;
            this.label_GraphEndTime.Text = "00:00:00";
            this.label_GraphEndTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_GraphV00
            // 
            this.label_GraphV00.Location = new System.Drawing.Point(157, 260);
            this.label_GraphV00.Name = "label_GraphV00";
            this.label_GraphV00.Size = new System.Drawing.Size(33, 12);
            this.label_GraphV00.TabIndex = 69;
            this.label_GraphV00.Text = "0.0";
            this.label_GraphV00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV01
            // 
            this.label_GraphV01.Location = new System.Drawing.Point(157, 220);
            this.label_GraphV01.Name = "label_GraphV01";
            this.label_GraphV01.Size = new System.Drawing.Size(33, 12);
            this.label_GraphV01.TabIndex = 68;
            this.label_GraphV01.Text = "2.0";
            this.label_GraphV01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV02
            // 
            this.label_GraphV02.Location = new System.Drawing.Point(157, 180);
            this.label_GraphV02.Name = "label_GraphV02";
            this.label_GraphV02.Size = new System.Drawing.Size(33, 12);
            this.label_GraphV02.TabIndex = 66;
            this.label_GraphV02.Text = "4.0";
            this.label_GraphV02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV03
            // 
            this.label_GraphV03.Location = new System.Drawing.Point(157, 140);
            this.label_GraphV03.Name = "label_GraphV03";
            this.label_GraphV03.Size = new System.Drawing.Size(33, 12);
            this.label_GraphV03.TabIndex = 64;
            this.label_GraphV03.Text = "6.0";
            this.label_GraphV03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV04
            // 
            this.label_GraphV04.Location = new System.Drawing.Point(157, 100);
            this.label_GraphV04.Name = "label_GraphV04";
            this.label_GraphV04.Size = new System.Drawing.Size(33, 12);
            this.label_GraphV04.TabIndex = 62;
            this.label_GraphV04.Text = "8.0";
            this.label_GraphV04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV05
            // 
            this.label_GraphV05.Location = new System.Drawing.Point(157, 60);
            this.label_GraphV05.Name = "label_GraphV05";
            this.label_GraphV05.Size = new System.Drawing.Size(33, 12);
            this.label_GraphV05.TabIndex = 70;
            this.label_GraphV05.Text = "10.0";
            this.label_GraphV05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphVSubTitle
            // 
            this.label_GraphVSubTitle.AutoSize = true;
            this.label_GraphVSubTitle.Location = new System.Drawing.Point(170, 44);
            this.label_GraphVSubTitle.Name = "label_GraphVSubTitle";
            this.label_GraphVSubTitle.Size = new System.Drawing.Size(27, 12);
            this.label_GraphVSubTitle.TabIndex = 61;
            this.label_GraphVSubTitle.Text = "(pH)";
            // 
            // label_MeasurementStartDateTime
            // 
            this.label_MeasurementStartDateTime.Location = new System.Drawing.Point(284, 400);
            this.label_MeasurementStartDateTime.Name = "label_MeasurementStartDateTime";
            this.label_MeasurementStartDateTime.Size = new System.Drawing.Size(142, 14);
            this.label_MeasurementStartDateTime.TabIndex = 83;
            // 
            // label_MeasurementStartDateTimeTitle
            // 
            this.label_MeasurementStartDateTimeTitle.AutoSize = true;
            this.label_MeasurementStartDateTimeTitle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MeasurementStartDateTimeTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.label_MeasurementStartDateTimeTitle.Location = new System.Drawing.Point(199, 400);
            this.label_MeasurementStartDateTimeTitle.Name = "label_MeasurementStartDateTimeTitle";
            this.label_MeasurementStartDateTimeTitle.Size = new System.Drawing.Size(83, 12);
            this.label_MeasurementStartDateTimeTitle.TabIndex = 82;
            this.label_MeasurementStartDateTimeTitle.Text = "測定開始日時";
            // 
            // button_Prev
            // 
            this.button_Prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Prev.Enabled = false;
            this.button_Prev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Prev.Location = new System.Drawing.Point(401, 295);
            this.button_Prev.Name = "button_Prev";
            this.button_Prev.Size = new System.Drawing.Size(30, 23);
            this.button_Prev.TabIndex = 77;
            this.button_Prev.Text = "<-";
            this.button_Prev.UseVisualStyleBackColor = true;
            this.button_Prev.Click += new System.EventHandler(this.button_Prev_Click);
            // 
            // button_Next
            // 
            this.button_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Next.Enabled = false;
            this.button_Next.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Next.Location = new System.Drawing.Point(554, 295);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(30, 23);
            this.button_Next.TabIndex = 80;
            this.button_Next.Text = "->";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // button_5Mins
            // 
            this.button_5Mins.BackColor = System.Drawing.Color.Silver;
            this.button_5Mins.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_5Mins.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_5Mins.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_5Mins.ForeColor = System.Drawing.Color.DimGray;
            this.button_5Mins.Location = new System.Drawing.Point(737, 295);
            this.button_5Mins.Name = "button_5Mins";
            this.button_5Mins.Size = new System.Drawing.Size(55, 23);
            this.button_5Mins.TabIndex = 76;
            this.button_5Mins.TabStop = false;
            this.button_5Mins.Text = "5分";
            this.button_5Mins.UseVisualStyleBackColor = false;
            this.button_5Mins.Visible = false;
            this.button_5Mins.Click += new System.EventHandler(this.button_05Mins_Click);
            // 
            // button_1Hour
            // 
            this.button_1Hour.BackColor = System.Drawing.Color.Silver;
            this.button_1Hour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_1Hour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_1Hour.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_1Hour.ForeColor = System.Drawing.Color.DimGray;
            this.button_1Hour.Location = new System.Drawing.Point(493, 295);
            this.button_1Hour.Name = "button_1Hour";
            this.button_1Hour.Size = new System.Drawing.Size(55, 23);
            this.button_1Hour.TabIndex = 75;
            this.button_1Hour.TabStop = false;
            this.button_1Hour.Text = "1時間";
            this.button_1Hour.UseVisualStyleBackColor = false;
            this.button_1Hour.Click += new System.EventHandler(this.button_01Hour_Click);
            // 
            // button_24Hour
            // 
            this.button_24Hour.BackColor = System.Drawing.Color.HotPink;
            this.button_24Hour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_24Hour.Enabled = false;
            this.button_24Hour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_24Hour.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_24Hour.ForeColor = System.Drawing.Color.DimGray;
            this.button_24Hour.Location = new System.Drawing.Point(437, 295);
            this.button_24Hour.Name = "button_24Hour";
            this.button_24Hour.Size = new System.Drawing.Size(55, 23);
            this.button_24Hour.TabIndex = 74;
            this.button_24Hour.TabStop = false;
            this.button_24Hour.Text = "24時間";
            this.button_24Hour.UseVisualStyleBackColor = false;
            this.button_24Hour.Click += new System.EventHandler(this.button_24Hour_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(3, 50);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(155, 400);
            this.dataGridView.TabIndex = 86;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(717, 368);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(75, 23);
            this.button_Print.TabIndex = 94;
            this.button_Print.Text = "印刷";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // button_OutputCSV
            // 
            this.button_OutputCSV.Location = new System.Drawing.Point(717, 397);
            this.button_OutputCSV.Name = "button_OutputCSV";
            this.button_OutputCSV.Size = new System.Drawing.Size(75, 23);
            this.button_OutputCSV.TabIndex = 95;
            this.button_OutputCSV.Text = "CSV出力";
            this.button_OutputCSV.UseVisualStyleBackColor = true;
            this.button_OutputCSV.Click += new System.EventHandler(this.button_OutputCSV_Click);
            // 
            // MomentGpPHControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.button_OutputCSV);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.label_MeasurementStartDateTime);
            this.Controls.Add(this.label_MeasurementStartDateTimeTitle);
            this.Controls.Add(this.panel_GraphDisplayTerm);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.label_GraphEndTime);
            this.Controls.Add(this.label_GraphStartTime);
            this.Controls.Add(this.button_Prev);
            this.Controls.Add(this.button_5Mins);
            this.Controls.Add(this.button_1Hour);
            this.Controls.Add(this.button_24Hour);
            this.Controls.Add(this.label_GraphV05);
            this.Controls.Add(this.label_GraphV00);
            this.Controls.Add(this.label_GraphV01);
            this.Controls.Add(this.label_GraphV02);
            this.Controls.Add(this.label_GraphV03);
            this.Controls.Add(this.label_GraphV04);
            this.Controls.Add(this.panel_Graph);
            this.Controls.Add(this.label_GraphVSubTitle);
            this.Name = "MomentGpPHControl";
            this.Size = new System.Drawing.Size(825, 465);
            this.panel_Graph.ResumeLayout(false);
            this.panel_GraphDisplayTerm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Label label_GraphEndTime;
        private System.Windows.Forms.Label label_GraphStartTime;
        private System.Windows.Forms.Button button_Prev;
        private System.Windows.Forms.Button button_5Mins;
        private System.Windows.Forms.Button button_1Hour;
        private System.Windows.Forms.Button button_24Hour;
        private System.Windows.Forms.Label label_GraphV05;
        private System.Windows.Forms.Label label_GraphV00;
        private System.Windows.Forms.Label label_GraphV01;
        private System.Windows.Forms.Label label_GraphV02;
        private System.Windows.Forms.Label label_GraphV03;
        private System.Windows.Forms.Label label_GraphV04;
        private System.Windows.Forms.Panel panel_Graph;
        private System.Windows.Forms.Label label_CurrentLine;
        private System.Windows.Forms.Label label_GraphVSubTitle;
        private System.Windows.Forms.Label label_MeasurementStartDateTime;
        private System.Windows.Forms.Label label_MeasurementStartDateTimeTitle;
        private System.Windows.Forms.Panel panel_GraphDisplayTerm;
        private System.Windows.Forms.Label label_EndTime;
        private System.Windows.Forms.Label label_To;
        private System.Windows.Forms.Label label_StartTime;
        private System.Windows.Forms.Label label_Days;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Button button_OutputCSV;
    }
}

namespace Online_RenveLin
{
    partial class GenbaAdmForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle startDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle endDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_NewGenba = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn_GenbaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_SerialNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource_Genba = new System.Windows.Forms.BindingSource(this.components);
            this.dataset_Genba = new Online_RenveLin.DataSet.GenbaDataSet();
            this.button_Select = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.panel_SelectGenba = new System.Windows.Forms.Panel();
            this.label_GenbaName = new System.Windows.Forms.Label();
            this.label_GenbaComment = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Genba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Genba)).BeginInit();
            this.panel_SelectGenba.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_NewGenba
            // 
            this.button_NewGenba.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_NewGenba.Location = new System.Drawing.Point(582, 12);
            this.button_NewGenba.Name = "button_NewGenba";
            this.button_NewGenba.Size = new System.Drawing.Size(120, 23);
            this.button_NewGenba.TabIndex = 0;
            this.button_NewGenba.Text = "新しい現場を登録";
            this.button_NewGenba.UseVisualStyleBackColor = true;
            this.button_NewGenba.Click += new System.EventHandler(this.btnNewGenba_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn_GenbaName,
            this.dataGridViewTextBoxColumn_Location,
            this.dataGridViewTextBoxColumn_SerialNum,
            this.dataGridViewTextBoxColumn_StartDate,
            this.dataGridViewTextBoxColumn_EndDate});
            this.dataGridView.DataSource = this.bindingSource_Genba;
            this.dataGridView.Location = new System.Drawing.Point(12, 41);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(690, 150);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // dataGridViewTextBoxColumn_GenbaName
            // 
            this.dataGridViewTextBoxColumn_GenbaName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn_GenbaName.DataPropertyName = "GenbaName";
            this.dataGridViewTextBoxColumn_GenbaName.Frozen = true;
            this.dataGridViewTextBoxColumn_GenbaName.HeaderText = "現場名";
            this.dataGridViewTextBoxColumn_GenbaName.Name = "dataGridViewTextBoxColumn_GenbaName";
            this.dataGridViewTextBoxColumn_GenbaName.ReadOnly = true;
            this.dataGridViewTextBoxColumn_GenbaName.Width = 128;
            // 
            // dataGridViewTextBoxColumn_Location
            // 
            this.dataGridViewTextBoxColumn_Location.DataPropertyName = "LocationName";
            this.dataGridViewTextBoxColumn_Location.HeaderText = "設置場所";
            this.dataGridViewTextBoxColumn_Location.Name = "dataGridViewTextBoxColumn_Location";
            this.dataGridViewTextBoxColumn_Location.ReadOnly = true;
            this.dataGridViewTextBoxColumn_Location.Width = 130;
            // 
            // dataGridViewTextBoxColumn_SerialNum
            // 
            this.dataGridViewTextBoxColumn_SerialNum.DataPropertyName = "SerialNum";
            this.dataGridViewTextBoxColumn_SerialNum.HeaderText = "シリアル番号";
            this.dataGridViewTextBoxColumn_SerialNum.Name = "dataGridViewTextBoxColumn_SerialNum";
            this.dataGridViewTextBoxColumn_SerialNum.ReadOnly = true;
            this.dataGridViewTextBoxColumn_SerialNum.Width = 130;
            // 
            // dataGridViewTextBoxColumn_StartDate
            // 
            this.dataGridViewTextBoxColumn_StartDate.DataPropertyName = "StartDate";
            startDateCellStyle.NullValue = null;
            this.dataGridViewTextBoxColumn_StartDate.DefaultCellStyle = startDateCellStyle;
            this.dataGridViewTextBoxColumn_StartDate.HeaderText = "開始日時";
            this.dataGridViewTextBoxColumn_StartDate.Name = "dataGridViewTextBoxColumn_StartDate";
            this.dataGridViewTextBoxColumn_StartDate.ReadOnly = true;
            this.dataGridViewTextBoxColumn_StartDate.Width = 129;
            // 
            // dataGridViewTextBoxColumn_EndDate
            // 
            this.dataGridViewTextBoxColumn_EndDate.DataPropertyName = "EndDate";
            endDateCellStyle.NullValue = null;
            this.dataGridViewTextBoxColumn_EndDate.DefaultCellStyle = endDateCellStyle;
            this.dataGridViewTextBoxColumn_EndDate.HeaderText = "終了日時";
            this.dataGridViewTextBoxColumn_EndDate.Name = "dataGridViewTextBoxColumn_EndDate";
            this.dataGridViewTextBoxColumn_EndDate.ReadOnly = true;
            this.dataGridViewTextBoxColumn_EndDate.Width = 130;
            // 
            // bindingSource_Genba
            // 
            this.bindingSource_Genba.DataMember = "TGENBA";
            this.bindingSource_Genba.DataSource = this.dataset_Genba;
            // 
            // dataset_Genba
            // 
            this.dataset_Genba.DataSetName = "GenbaDataSet";
            this.dataset_Genba.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // button_Select
            // 
            this.button_Select.BackgroundImage = global::Online_RenveLin.Properties.Resources.btnImage;
            this.button_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Select.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Select.ForeColor = System.Drawing.Color.White;
            this.button_Select.Location = new System.Drawing.Point(627, 197);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(75, 28);
            this.button_Select.TabIndex = 2;
            this.button_Select.Text = "選　択";
            this.button_Select.UseVisualStyleBackColor = true;
            this.button_Select.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Delete.Location = new System.Drawing.Point(12, 197);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(75, 23);
            this.button_Delete.TabIndex = 3;
            this.button_Delete.Text = "削　除";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel_SelectGenba
            // 
            this.panel_SelectGenba.BackColor = System.Drawing.Color.White;
            this.panel_SelectGenba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_SelectGenba.Controls.Add(this.label_GenbaName);
            this.panel_SelectGenba.Controls.Add(this.label_GenbaComment);
            this.panel_SelectGenba.Location = new System.Drawing.Point(12, 241);
            this.panel_SelectGenba.Name = "panel_SelectGenba";
            this.panel_SelectGenba.Size = new System.Drawing.Size(690, 45);
            this.panel_SelectGenba.TabIndex = 4;
            // 
            // label_GenbaName
            // 
            this.label_GenbaName.Location = new System.Drawing.Point(10, 25);
            this.label_GenbaName.Name = "label_GenbaName";
            this.label_GenbaName.Size = new System.Drawing.Size(550, 12);
            this.label_GenbaName.TabIndex = 2;
            // 
            // label_GenbaComment
            // 
            this.label_GenbaComment.AutoSize = true;
            this.label_GenbaComment.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_GenbaComment.Location = new System.Drawing.Point(5, 5);
            this.label_GenbaComment.Name = "label_GenbaComment";
            this.label_GenbaComment.Size = new System.Drawing.Size(127, 12);
            this.label_GenbaComment.TabIndex = 0;
            this.label_GenbaComment.Text = "測定値を受信する現場";
            // 
            // button_Close
            // 
            this.button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Close.Location = new System.Drawing.Point(627, 322);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 5;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Location = new System.Drawing.Point(93, 197);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(75, 23);
            this.button_Edit.TabIndex = 6;
            this.button_Edit.Text = "編　集";
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // GenbaAdmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 357);
            this.ControlBox = false;
            this.Controls.Add(this.button_Edit);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.panel_SelectGenba);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Select);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.button_NewGenba);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GenbaAdmForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オンラインソフト - 現場管理";
            this.Shown += new System.EventHandler(this.GenbaAdmForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Genba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Genba)).EndInit();
            this.panel_SelectGenba.ResumeLayout(false);
            this.panel_SelectGenba.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_NewGenba;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.BindingSource bindingSource_Genba;
        private System.Windows.Forms.Button button_Select;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Panel panel_SelectGenba;
        private System.Windows.Forms.Label label_GenbaComment;
        private System.Windows.Forms.Label label_GenbaName;
        private System.Windows.Forms.Button button_Close;
        private Online_RenveLin.DataSet.GenbaDataSet dataset_Genba;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_GenbaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_SerialNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_EndDate;
    }
}

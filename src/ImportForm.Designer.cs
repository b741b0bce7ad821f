namespace Online_RenveLin
{
    partial class ImportForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_SelectFolder = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.textBox_FolderPath = new System.Windows.Forms.TextBox();
            this.button_BrowseFolder = new System.Windows.Forms.Button();
            this.button_StartImport = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.dataset_Genba = new Online_RenveLin.DataSet.GenbaDataSet();
            this.dataset_RENVELIN = new Online_RenveLin.DataSet.RENVELINDataSet();
            this.radioButton_ImportType1 = new System.Windows.Forms.RadioButton();
            this.label_ImportType = new System.Windows.Forms.Label();
            this.radioButton_ImportType2 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Genba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_RENVELIN)).BeginInit();
            this.SuspendLayout();
            // 
            // label_SelectFolder
            // 
            this.label_SelectFolder.AutoSize = true;
            this.label_SelectFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_SelectFolder.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SelectFolder.Location = new System.Drawing.Point(16, 16);
            this.label_SelectFolder.Name = "label_SelectFolder";
            this.label_SelectFolder.Size = new System.Drawing.Size(128, 12);
            this.label_SelectFolder.TabIndex = 0;
            this.label_SelectFolder.Text = "取り込みフォルダの指定";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShape});
            this.shapeContainer1.Size = new System.Drawing.Size(594, 247);
            this.shapeContainer1.TabIndex = 1;
            this.shapeContainer1.TabStop = false;
            // 
            // rectangleShape
            // 
            this.rectangleShape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.rectangleShape.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.rectangleShape.CornerRadius = 10;
            this.rectangleShape.Enabled = false;
            this.rectangleShape.Location = new System.Drawing.Point(8, 8);
            this.rectangleShape.Name = "rectangleShape";
            this.rectangleShape.Size = new System.Drawing.Size(576, 176);
            // 
            // textBox_FolderPath
            // 
            this.textBox_FolderPath.Location = new System.Drawing.Point(18, 31);
            this.textBox_FolderPath.Name = "textBox_FolderPath";
            this.textBox_FolderPath.Size = new System.Drawing.Size(489, 19);
            this.textBox_FolderPath.TabIndex = 2;
            // 
            // button_BrowseFolder
            // 
            this.button_BrowseFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_BrowseFolder.Image = global::Online_RenveLin.Properties.Resources.openfolderHS;
            this.button_BrowseFolder.Location = new System.Drawing.Point(513, 29);
            this.button_BrowseFolder.Name = "button_BrowseFolder";
            this.button_BrowseFolder.Size = new System.Drawing.Size(61, 23);
            this.button_BrowseFolder.TabIndex = 3;
            this.button_BrowseFolder.Text = "参照";
            this.button_BrowseFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_BrowseFolder.UseVisualStyleBackColor = true;
            this.button_BrowseFolder.Click += new System.EventHandler(this.btnDrSelect_Click);
            // 
            // button_StartImport
            // 
            this.button_StartImport.BackgroundImage = global::Online_RenveLin.Properties.Resources.btnImage;
            this.button_StartImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_StartImport.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_StartImport.ForeColor = System.Drawing.Color.White;
            this.button_StartImport.Location = new System.Drawing.Point(499, 146);
            this.button_StartImport.Name = "button_StartImport";
            this.button_StartImport.Size = new System.Drawing.Size(75, 28);
            this.button_StartImport.TabIndex = 4;
            this.button_StartImport.Text = "開　始";
            this.button_StartImport.UseVisualStyleBackColor = true;
            this.button_StartImport.Click += new System.EventHandler(this.btnInportStart_Click);
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(507, 212);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 5;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            // 
            // dataset_Genba
            // 
            this.dataset_Genba.DataSetName = "GenbaDataSet";
            this.dataset_Genba.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataset_RENVELIN
            // 
            this.dataset_RENVELIN.DataSetName = "RENVELINDataSet";
            this.dataset_RENVELIN.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // radioButton_ImportType1
            // 
            this.radioButton_ImportType1.AutoSize = true;
            this.radioButton_ImportType1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.radioButton_ImportType1.Checked = true;
            this.radioButton_ImportType1.Location = new System.Drawing.Point(18, 93);
            this.radioButton_ImportType1.Name = "radioButton_ImportType1";
            this.radioButton_ImportType1.Size = new System.Drawing.Size(197, 16);
            this.radioButton_ImportType1.TabIndex = 6;
            this.radioButton_ImportType1.TabStop = true;
            this.radioButton_ImportType1.Text = "抜けデータのみをファイルから取り込む";
            this.radioButton_ImportType1.UseVisualStyleBackColor = false;
            // 
            // label_ImportType
            // 
            this.label_ImportType.AutoSize = true;
            this.label_ImportType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_ImportType.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ImportType.Location = new System.Drawing.Point(16, 75);
            this.label_ImportType.Name = "label_ImportType";
            this.label_ImportType.Size = new System.Drawing.Size(77, 12);
            this.label_ImportType.TabIndex = 7;
            this.label_ImportType.Text = "取り込む方法";
            // 
            // radioButton_ImportType2
            // 
            this.radioButton_ImportType2.AutoSize = true;
            this.radioButton_ImportType2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.radioButton_ImportType2.Location = new System.Drawing.Point(18, 115);
            this.radioButton_ImportType2.Name = "radioButton_ImportType2";
            this.radioButton_ImportType2.Size = new System.Drawing.Size(430, 16);
            this.radioButton_ImportType2.TabIndex = 8;
            this.radioButton_ImportType2.TabStop = true;
            this.radioButton_ImportType2.Text = "すべてのデータをファイルから取り込む （ファイルと同じ日付の既存データは削除されます）";
            this.radioButton_ImportType2.UseVisualStyleBackColor = false;
            // 
            // ImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(594, 247);
            this.ControlBox = false;
            this.Controls.Add(this.radioButton_ImportType2);
            this.Controls.Add(this.label_ImportType);
            this.Controls.Add(this.radioButton_ImportType1);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_StartImport);
            this.Controls.Add(this.button_BrowseFolder);
            this.Controls.Add(this.textBox_FolderPath);
            this.Controls.Add(this.label_SelectFolder);
            this.Controls.Add(this.shapeContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "InportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オンラインソフト - インポート";
            this.Shown += new System.EventHandler(this.InportForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Genba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_RENVELIN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>取り込みフォルダの指定ラベルコントロール</summary>
        private System.Windows.Forms.Label label_SelectFolder;
        /// <summary>シェイプコンテナコントロール</summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        /// <summary>シェイプ</summary>
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape;
        /// <summary>取り込みフォルダのパス表示テキストボックスコントロール</summary>
        private System.Windows.Forms.TextBox textBox_FolderPath;
        /// <summary>参照ボタンコントロール</summary>
        private System.Windows.Forms.Button button_BrowseFolder;
        /// <summary>取り込み開始ボタンコントロール</summary>
        private System.Windows.Forms.Button button_StartImport;
        /// <summary>取り込みフォーム閉じるボタンコントロール</summary>
        private System.Windows.Forms.Button button_Close;
        /// <summary>フォルダ選択ダイアログ</summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        /// <summary>現場一覧ファイルのデータセット</summary>
        private Online_RenveLin.DataSet.GenbaDataSet dataset_Genba;
        /// <summary>取り込むための計測データフォーマットのデータセット</summary>
        private Online_RenveLin.DataSet.RENVELINDataSet dataset_RENVELIN;
        /// <summary>抜けデータのみ取り込むラジオボタン</summary>
        private System.Windows.Forms.RadioButton radioButton_ImportType1;
        /// <summary>取り込む方法ラベル</summary>
        private System.Windows.Forms.Label label_ImportType;
        /// <summary>ファイルから計測データ取り込む</summary>
        private System.Windows.Forms.RadioButton radioButton_ImportType2;
    }
}

namespace Online_RenveLin.UserControls
{
    partial class ReportMonthlyControl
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_Tokki = new System.Windows.Forms.TextBox();
            this.label_Tokki = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox_Tokki
            // 
            this.textBox_Tokki.Location = new System.Drawing.Point(66, 155);
            this.textBox_Tokki.MaxLength = 120;
            this.textBox_Tokki.Name = "textBox_Tokki";
            this.textBox_Tokki.Size = new System.Drawing.Size(378, 19);
            this.textBox_Tokki.TabIndex = 1;
            // 
            // label_Tokki
            // 
            this.label_Tokki.AutoSize = true;
            this.label_Tokki.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Tokki.Location = new System.Drawing.Point(3, 158);
            this.label_Tokki.Name = "label_Tokki";
            this.label_Tokki.Size = new System.Drawing.Size(57, 12);
            this.label_Tokki.TabIndex = 0;
            this.label_Tokki.Text = "特記事項";
            // 
            // ReportMonthlyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.textBox_Tokki);
            this.Controls.Add(this.label_Tokki);
            this.Name = "ReportMonthlyControl";
            this.Size = new System.Drawing.Size(450, 200);
            this.Visible = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Tokki;
        private System.Windows.Forms.Label label_Tokki;
    }
}

namespace Online_RenveLin
{
    partial class GenbaEditForm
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_GenbaName = new System.Windows.Forms.Label();
            this.textBox_GenbaName = new System.Windows.Forms.TextBox();
            this.label_Location = new System.Windows.Forms.Label();
            this.textBox_Location = new System.Windows.Forms.TextBox();
            this.label_SerialNum = new System.Windows.Forms.Label();
            this.textBox_SerialNum = new System.Windows.Forms.TextBox();
            this.label_Start = new System.Windows.Forms.Label();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.checkBox_EndMitei = new System.Windows.Forms.CheckBox();
            this.label_End = new System.Windows.Forms.Label();
            this.label_SerialNumGuide = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_GenbaName
            // 
            this.label_GenbaName.AutoSize = true;
            this.label_GenbaName.Location = new System.Drawing.Point(12, 15);
            this.label_GenbaName.Name = "label_GenbaName";
            this.label_GenbaName.Size = new System.Drawing.Size(41, 12);
            this.label_GenbaName.TabIndex = 0;
            this.label_GenbaName.Text = "現場名";
            // 
            // textBox_GenbaName
            // 
            this.textBox_GenbaName.Location = new System.Drawing.Point(59, 12);
            this.textBox_GenbaName.MaxLength = 50;
            this.textBox_GenbaName.Name = "textBox_GenbaName";
            this.textBox_GenbaName.Size = new System.Drawing.Size(400, 19);
            this.textBox_GenbaName.TabIndex = 1;
            this.textBox_GenbaName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGenbaName_KeyPress);
            // 
            // label_Location
            // 
            this.label_Location.AutoSize = true;
            this.label_Location.Location = new System.Drawing.Point(12, 50);
            this.label_Location.Name = "label_Location";
            this.label_Location.Size = new System.Drawing.Size(53, 12);
            this.label_Location.TabIndex = 2;
            this.label_Location.Text = "設置場所";
            // 
            // textBox_Location
            // 
            this.textBox_Location.Location = new System.Drawing.Point(77, 47);
            this.textBox_Location.MaxLength = 10;
            this.textBox_Location.Name = "textBox_Location";
            this.textBox_Location.Size = new System.Drawing.Size(120, 19);
            this.textBox_Location.TabIndex = 3;
            // 
            // label_SerialNum
            // 
            this.label_SerialNum.AutoSize = true;
            this.label_SerialNum.Location = new System.Drawing.Point(12, 75);
            this.label_SerialNum.Name = "label_SerialNum";
            this.label_SerialNum.Size = new System.Drawing.Size(85, 12);
            this.label_SerialNum.TabIndex = 4;
            this.label_SerialNum.Text = "シリアル番号  07";
            // 
            // textBox_SerialNum
            // 
            this.textBox_SerialNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_SerialNum.Location = new System.Drawing.Point(96, 72);
            this.textBox_SerialNum.MaxLength = 3;
            this.textBox_SerialNum.Name = "textBox_SerialNum";
            this.textBox_SerialNum.Size = new System.Drawing.Size(35, 19);
            this.textBox_SerialNum.TabIndex = 5;
            this.textBox_SerialNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSerialNum_KeyPress);
            // 
            // label_Start
            // 
            this.label_Start.AutoSize = true;
            this.label_Start.Location = new System.Drawing.Point(12, 111);
            this.label_Start.Name = "label_Start";
            this.label_Start.Size = new System.Drawing.Size(41, 12);
            this.label_Start.TabIndex = 6;
            this.label_Start.Text = "開始日";
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateTimePicker_Start.Location = new System.Drawing.Point(53, 106);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.Size = new System.Drawing.Size(115, 19);
            this.dateTimePicker_Start.TabIndex = 21;
            this.dateTimePicker_Start.TabStop = false;
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateTimePicker_End.Enabled = false;
            this.dateTimePicker_End.Location = new System.Drawing.Point(290, 106);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.Size = new System.Drawing.Size(115, 19);
            this.dateTimePicker_End.TabIndex = 23;
            this.dateTimePicker_End.TabStop = false;
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(387, 174);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 25;
            this.button_Ok.Text = "決　定";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(306, 174);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 26;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // checkBox_EndMitei
            // 
            this.checkBox_EndMitei.AutoSize = true;
            this.checkBox_EndMitei.Checked = true;
            this.checkBox_EndMitei.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_EndMitei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_EndMitei.Location = new System.Drawing.Point(241, 110);
            this.checkBox_EndMitei.Name = "checkBox_EndMitei";
            this.checkBox_EndMitei.Size = new System.Drawing.Size(48, 16);
            this.checkBox_EndMitei.TabIndex = 27;
            this.checkBox_EndMitei.Text = "未定";
            this.checkBox_EndMitei.UseVisualStyleBackColor = true;
            this.checkBox_EndMitei.CheckedChanged += new System.EventHandler(this.chkEndMitei_CheckedChanged);
            // 
            // label_End
            // 
            this.label_End.AutoSize = true;
            this.label_End.Location = new System.Drawing.Point(174, 111);
            this.label_End.Name = "label_End";
            this.label_End.Size = new System.Drawing.Size(61, 12);
            this.label_End.TabIndex = 28;
            this.label_End.Text = "～　終了日";
            // 
            // label_SerialNumGuide
            // 
            this.label_SerialNumGuide.AutoSize = true;
            this.label_SerialNumGuide.Location = new System.Drawing.Point(134, 75);
            this.label_SerialNumGuide.Name = "label_SerialNumGuide";
            this.label_SerialNumGuide.Size = new System.Drawing.Size(49, 12);
            this.label_SerialNumGuide.TabIndex = 29;
            this.label_SerialNumGuide.Text = "（下３桁）";
            // 
            // GenbaEditForm
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(474, 209);
            this.ControlBox = false;
            this.Controls.Add(this.label_SerialNumGuide);
            this.Controls.Add(this.label_End);
            this.Controls.Add(this.checkBox_EndMitei);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.dateTimePicker_End);
            this.Controls.Add(this.dateTimePicker_Start);
            this.Controls.Add(this.label_Start);
            this.Controls.Add(this.textBox_SerialNum);
            this.Controls.Add(this.label_SerialNum);
            this.Controls.Add(this.textBox_Location);
            this.Controls.Add(this.label_Location);
            this.Controls.Add(this.textBox_GenbaName);
            this.Controls.Add(this.label_GenbaName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GenbaEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "【現場の編集】";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_GenbaName;
        private System.Windows.Forms.TextBox textBox_GenbaName;
        private System.Windows.Forms.Label label_Location;
        private System.Windows.Forms.TextBox textBox_Location;
        private System.Windows.Forms.Label label_SerialNum;
        private System.Windows.Forms.TextBox textBox_SerialNum;
        private System.Windows.Forms.Label label_Start;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.CheckBox checkBox_EndMitei;
        private System.Windows.Forms.Label label_End;
        private System.Windows.Forms.Label label_SerialNumGuide;
    }
}

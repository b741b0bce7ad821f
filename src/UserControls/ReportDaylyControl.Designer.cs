namespace Online_RenveLin.UserControls
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Online_RenveLin.SubClass;

    public class ReportDaylyControl : UserControl
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TextBox textBox_Tokki;
        private Label label_Tokki;
        private GroupBox groupBox_GraphSetting;
        private RadioButton radioButton_Gp10;
        private RadioButton radioButton_Gp60;
        private CheckBox checkBox_AvgPH;
        private CheckBox checkBox_AvgDK;
        private GroupBox groupBox_EnzanType;
        private GroupBox groupBox1;
        private CheckBox checkBox_EnzanRangeExceptMaintenance;
        private CheckBox checkBox_EnzanRangeExceptOutOfLimit;
        private RadioButton radioButton_Gp01;
        public int GpMinFlag
        {
            get
            {
                if (this.radioButton_Gp01.Checked)
                    return 1;
                else if (this.radioButton_Gp10.Checked)
                    return 10;
                else
                    return 60;
            }
            set
            {
                if (value == 1)
                {
                    this.radioButton_Gp01.Checked = true;
                }
                else if (value == 10) 
                {
                    this.radioButton_Gp10.Checked = true;
                }
                else
                {
                    this.radioButton_Gp60.Checked = true;
                }
            }
        }
        public bool AvgPHFlag
        {
            get
            {
                return this.checkBox_AvgPH.Checked;
            }
            set
            {
                this.checkBox_AvgPH.Checked = value;
            }
        }

        public bool AvgDKFlag
        {
            get
            {
                return this.checkBox_AvgDK.Checked;
            }
            set
            {
                this.checkBox_AvgDK.Checked = value;
            }
        }
        public bool EnzanRangeExceptOutOfLimit
        {
            get { return this.checkBox_EnzanRangeExceptOutOfLimit.Checked; }
        }
        public bool EnzanRangeExceptMaintenance
        {
            get { return this.checkBox_EnzanRangeExceptMaintenance.Checked; }
        }

        private ToolTip toolTip;
        public string Tokki
        {
            get { return this.textBox_Tokki.Text; }
            set { this.textBox_Tokki.Text = value; }
        }

        public void HelpSetting()
        {
            this.toolTip.Active = ConfigClass.OpHelpFlag;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            //
            //"特記事項" TextBox
            // 
            this.textBox_Tokki = new System.Windows.Forms.TextBox();
            //
            // "特記事項" Label
            //
            this.label_Tokki = new System.Windows.Forms.Label();
            this.groupBox_GraphSetting = new System.Windows.Forms.GroupBox();
            this.groupBox_EnzanType = new System.Windows.Forms.GroupBox();
            this.radioButton_Gp10 = new System.Windows.Forms.RadioButton();
            this.radioButton_Gp60 = new System.Windows.Forms.RadioButton();
            this.checkBox_AvgDK = new System.Windows.Forms.CheckBox();
            this.checkBox_AvgPH = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new GroupBox();
            this.checkBox_EnzanRangeExceptMaintenance = new CheckBox();
            this.checkBox_EnzanRangeExceptOutOfLimit = new CheckBox();
            this.radioButton_Gp01 = new System.Windows.Forms.RadioButton();
            this.groupBox_GraphSetting.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_EnzanType.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_Tokki
            // 
            this.textBox_Tokki.Location = new System.Drawing.Point(66, 155);
            this.textBox_Tokki.MaxLength = 120;
            this.textBox_Tokki.Name = "textBox_Tokki";
            this.textBox_Tokki.Size = new System.Drawing.Size(378, 19);
            this.textBox_Tokki.TabIndex = 1;
            this.toolTip.SetToolTip(this.textBox_Tokki, "この項目は、作成した同じレポートすべてに\r\n共通して表示されます。\r\n最大120文字までです。");
            // 
            // label_Tokki
            // 
            this.label_Tokki.AutoSize = true;
            this.label_Tokki.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_Tokki.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Tokki.Location = new System.Drawing.Point(3, 158);
            this.label_Tokki.Name = "label_Tokki";
            this.label_Tokki.Size = new System.Drawing.Size(57, 12);
            this.label_Tokki.TabIndex = 34;
            this.label_Tokki.Text = "特記事項";
            // 
            // groupBox_GraphSetting
            // 
            this.groupBox_GraphSetting.Controls.Add(this.groupBox1);
            this.groupBox_GraphSetting.Controls.Add(this.groupBox_EnzanType);
            this.groupBox_GraphSetting.Controls.Add(this.checkBox_AvgDK);
            this.groupBox_GraphSetting.Controls.Add(this.checkBox_AvgPH);
            this.groupBox_GraphSetting.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_GraphSetting.Location = new System.Drawing.Point(3, 3);
            this.groupBox_GraphSetting.Name = "groupBox_GraphSetting";
            this.groupBox_GraphSetting.Size = new System.Drawing.Size(441, 140);
            this.groupBox_GraphSetting.TabIndex = 0;
            this.groupBox_GraphSetting.TabStop = false;
            this.groupBox_GraphSetting.Text = "グラフ設定";
            // 
            // groupBox_EnzanType
            // 
            this.groupBox_EnzanType.Controls.Add(this.radioButton_Gp01);
            this.groupBox_EnzanType.Controls.Add(this.radioButton_Gp10);
            this.groupBox_EnzanType.Controls.Add(this.radioButton_Gp60);
            this.groupBox_EnzanType.Location = new System.Drawing.Point(15, 20);
            this.groupBox_EnzanType.Name = "groupBox_EnzanType";
            this.groupBox_EnzanType.Size = new System.Drawing.Size(135, 90);
            this.groupBox_EnzanType.TabIndex = 10;
            this.groupBox_EnzanType.TabStop = false;
            this.groupBox_EnzanType.Text = "演算値";
            // 
            // radioButton_Gp10
            // 
            this.radioButton_Gp10.AutoSize = true;
            this.radioButton_Gp10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_Gp10.Location = new System.Drawing.Point(24, 40);
            this.radioButton_Gp10.Name = "radioButton_Gp10";
            this.radioButton_Gp10.Size = new System.Drawing.Size(71, 16);
            this.radioButton_Gp10.TabIndex = 0;
            this.radioButton_Gp10.Text = "10分演算";
            this.toolTip.SetToolTip(this.radioButton_Gp10, "10分演算値でグラフを作成します。");
            this.radioButton_Gp10.UseVisualStyleBackColor = true;
            //
            // radioButton_Gp01
            //
            this.radioButton_Gp01.AutoSize = true;
            this.radioButton_Gp01.Checked = true;
            this.radioButton_Gp01.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_Gp01.Location = new System.Drawing.Point(24, 20);
            this.radioButton_Gp01.Name = "radioButton_Gp01";
            this.radioButton_Gp01.Size = new System.Drawing.Size(65, 16);
            this.radioButton_Gp01.TabIndex = 2;
            this.radioButton_Gp01.TabStop = true;
            this.radioButton_Gp01.Text = "1分演算";
            this.toolTip.SetToolTip(this.radioButton_Gp01, "1分演算値でグラフを作成します。");
            this.radioButton_Gp01.UseVisualStyleBackColor = true;
            // 
            // radioButton_Gp60
            // 
            this.radioButton_Gp60.AutoSize = true;
            this.radioButton_Gp60.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_Gp60.Location = new System.Drawing.Point(24, 60);
            this.radioButton_Gp60.Name = "radioButton_Gp60";
            this.radioButton_Gp60.Size = new System.Drawing.Size(77, 16);
            this.radioButton_Gp60.TabIndex = 1;
            this.radioButton_Gp60.Text = "1時間演算";
            this.toolTip.SetToolTip(this.radioButton_Gp60, "1時間演算値でグラフを作成します。");
            this.radioButton_Gp60.UseVisualStyleBackColor = true;
            // 
            // checkBox_AvgDK
            // 
            this.checkBox_AvgDK.AutoSize = true;
            this.checkBox_AvgDK.Checked = true;
            this.checkBox_AvgDK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AvgDK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_AvgDK.Location = new System.Drawing.Point(15, 120);
            this.checkBox_AvgDK.Name = "checkBox_AvgDK";
            this.checkBox_AvgDK.Size = new System.Drawing.Size(72, 16);
            this.checkBox_AvgDK.TabIndex = 5;
            this.checkBox_AvgDK.Text = "平均濁度";
            this.toolTip.SetToolTip(this.checkBox_AvgDK, "有効の場合、グラフに平均濁度を表示します。");
            this.checkBox_AvgDK.UseVisualStyleBackColor = true;
            // 
            // checkBox_AvgPH
            // 
            this.checkBox_AvgPH.AutoSize = true;
            this.checkBox_AvgPH.Checked = true;
            this.checkBox_AvgPH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AvgPH.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_AvgPH.Location = new System.Drawing.Point(95, 120);
            this.checkBox_AvgPH.Name = "checkBox_AvgPH";
            this.checkBox_AvgPH.Size = new System.Drawing.Size(63, 16);
            this.checkBox_AvgPH.TabIndex = 2;
            this.checkBox_AvgPH.Text = "平均ｐH";
            this.toolTip.SetToolTip(this.checkBox_AvgPH, "有効の場合、グラフに平均pHを表示します。");
            this.checkBox_AvgPH.UseVisualStyleBackColor = true;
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
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.checkBox_EnzanRangeExceptMaintenance);
            this.groupBox1.Controls.Add(this.checkBox_EnzanRangeExceptOutOfLimit);
            this.groupBox1.Location = new System.Drawing.Point(180, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(165, 90);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "演算範囲";
            // 
            // checkBox_EnzanRangeExceptMaintenance
            // 
            this.checkBox_EnzanRangeExceptMaintenance.AutoSize = true;
            this.checkBox_EnzanRangeExceptMaintenance.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_EnzanRangeExceptMaintenance.Location = new System.Drawing.Point(24, 50);
            this.checkBox_EnzanRangeExceptMaintenance.Name = "checkBox_EnzanRangeExceptMaintenance";
            this.checkBox_EnzanRangeExceptMaintenance.Size = new System.Drawing.Size(117, 16);
            this.checkBox_EnzanRangeExceptMaintenance.TabIndex = 9;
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
            this.checkBox_EnzanRangeExceptOutOfLimit.TabIndex = 8;
            this.checkBox_EnzanRangeExceptOutOfLimit.Text = "規制値範囲外を除く";
            this.checkBox_EnzanRangeExceptOutOfLimit.UseVisualStyleBackColor = true;
            // 
            // ReportDaylyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.groupBox_GraphSetting);
            this.Controls.Add(this.textBox_Tokki);
            this.Controls.Add(this.label_Tokki);
            this.Name = "ReportDaylyControl";
            this.Size = new System.Drawing.Size(450, 200);
            this.groupBox_GraphSetting.ResumeLayout(false);
            this.groupBox_GraphSetting.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_EnzanType.ResumeLayout(false);
            this.groupBox_EnzanType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ReportDaylyControl()
        {
            InitializeComponent();
            HelpSetting();
        }
    }
}

/*
 * Edits the startup options, the SMTP sending settings and the chart colors, loading them each
 * time the dialog is shown and saving them when OK is pressed. On Shown, the option flags come
 * from ConfigClass, and the SMTP and color values come from Smtp.xml and Color.xml in
 * ConfigClass.SaveFolder. Each color panel's BackColor holds the chosen color until it is saved.
 * On OK, the flags are written to ConfigClass and the colors are written to file first. The SMTP
 * values are then validated, and only if they pass are they saved and the dialog closed with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

using Online_RenveLin.SubClass;
using Online_RenveLin.DataSet;


namespace Online_RenveLin
{
    /// <summary>
    /// オプションダイアログ
    /// </summary>
    public partial class OptionForm : Form
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OptionForm()
        {
            // Only builds the controls and wires their handlers; settings are loaded later, in
            // OptionForm_Shown, so they are reread every time the dialog is shown.
            InitializeComponent();
        }
        #endregion

        #region 画面構築メソッド

        /// <summary>
        /// オプションの設定
        /// </summary>
        private void OpSetting()
        {
            // WakeupRule1 is checked by default in the designer and stays checked when both flags
            // are false. Checking one radio button in the group unchecks the others, so if both
            // flags are true, Rule3 is assigned last and ends up checked.
            radioButton_WakeupRule2.Checked = ConfigClass.OpGenbaFlag;
            radioButton_WakeupRule3.Checked = ConfigClass.OpStartFlag;
            checkBox_Help.Checked = ConfigClass.OpHelpFlag;
        }

        /// <summary>
        /// 送信メール情報の初期化
        /// </summary>
        private void SmtpSettingLoad()
        {
            // If the file is missing, the designer defaults stay in place: empty fields, port 25,
            // and no SSL or authentication.
            string smtpPath = Path.Combine(ConfigClass.SaveFolder, "Smtp.xml");
            if (File.Exists(smtpPath))
            {
                // ReadXml adds rows to the dataset, and only the first row is ever shown.
                dataset_Smtp.ReadXml(smtpPath);


                if (this.dataset_Smtp.TSMTP.Rows.Count > 0)
                {
                    SmtpDataSet.TSMTPRow row = (SmtpDataSet.TSMTPRow)dataset_Smtp.TSMTP.Rows[0];
                    textBox_FromMailAddress.Text = row.FromAddress;
                    textBox_SmtpServer.Text = row.SmtpServer;
                    textBox_PortNum.Text = row.SmtpPort.ToString();
                    checkBox_Ssl.Checked = row.SslFlag;
                    // Setting Checked to true fires chkSmtpNin_CheckedChanged, which enables the
                    // user name and password boxes before they are filled.
                    checkBox_Ninshou.Checked = row.NinFlag;
                    if (checkBox_Ninshou.Checked)
                    {
                        // Credentials are read only when NinFlag is true, which matches the save
                        // path, where they are written only in that case.
                        textBox_UserName.Text = row.SmtpUser;
                        textBox_Password.Text = row.SmtpPass;
                    }
                }
            }
        }

        /// <summary>
        /// 色情報の初期化
        /// </summary>
        private void ColorSettingLoad()
        {
            // When this file is missing, the else branch shows the ConfigClass defaults and writes
            // them out, so later loads take the file path.
            string colorPath = Path.Combine(ConfigClass.SaveFolder, "Color.xml");
            if (File.Exists(colorPath))
            {
                dataset_Color.ReadXml(colorPath);


                if (this.dataset_Color.TColor.Rows.Count > 0)
                {
                    ColorDataSet.TColorRow row = (ColorDataSet.TColorRow)dataset_Color.TColor.Rows[0];
                    // Each color is stored as the int from Color.ToArgb; for example, opaque red
                    // is stored as -65536 (0xFFFF0000), and FromArgb turns that back into A=255,
                    // R=255, G=0, B=0.
                    panel_DataLineColorPH.BackColor = Color.FromArgb(row.DataLinePH);
                    panel_KiseiLineColorPH.BackColor = Color.FromArgb(row.KiseiLinePH);
                    panel_StatusColorPH.BackColor = Color.FromArgb(row.StatusPH);
                    panel_DataLineColorDK.BackColor = Color.FromArgb(row.DataLineDK);
                    panel_KiseiLineColorDK.BackColor = Color.FromArgb(row.KiseiLineDK);
                    panel_StatusColorDK.BackColor = Color.FromArgb(row.StatusDK);
                    panel_MaintenanceColor.BackColor = Color.FromArgb(row.Maintenance);
                }
            }
            else
            {
                panel_DataLineColorPH.BackColor = ConfigClass.DATA_LINE_COLOR_PH;
                panel_KiseiLineColorPH.BackColor = ConfigClass.KISEI_LINE_COLOR_PH;
                panel_StatusColorPH.BackColor = ConfigClass.STATUS_COLOR_PH;
                panel_DataLineColorDK.BackColor = ConfigClass.DATA_LINE_COLOR_DK;
                panel_KiseiLineColorDK.BackColor = ConfigClass.KISEI_LINE_COLOR_DK;
                panel_StatusColorDK.BackColor = ConfigClass.STATUS_COLOR_DK;
                panel_MaintenanceColor.BackColor = ConfigClass.MAINTENANCE_COLOR;

                // 色設定が無い場合は既定値を保存しておく
                ColorSettingSave();
            }
        }
        /// <summary>
        /// SMTP設定のチェック
        /// </summary>
        private bool SmtpValid()
        {
            // An empty From address skips every check and returns true, so SMTP settings can be
            // saved blank.
            if (textBox_FromMailAddress.Text != "")
            {
                if (!Regex.IsMatch(
                    textBox_FromMailAddress.Text,
                    @"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,4}$",
                    RegexOptions.IgnoreCase))
                {
                    MessageBox.Show("メールアドレスが正しくない可能性があります。", "SMTP設定の確認", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if ((textBox_SmtpServer.Text == ""))
                {
                    MessageBox.Show("SMTPサーバーを入力してください。", "SMTP設定の確認", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                int port;
                // Only requires that the text parse as an int; the range of the number is not
                // checked.
                if (!int.TryParse(textBox_PortNum.Text, out port))
                {
                    MessageBox.Show("ポート番号を入力してください。", "SMTP設定の確認",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // User name and password are required only when authentication is checked; the SSL
                // flag is never checked.
                if (checkBox_Ninshou.Checked)
                {

                    if (textBox_UserName.Text == "")
                    {
                        MessageBox.Show("ユーザー名を入力してください。", "SMTP設定の確認", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    if (textBox_Password.Text == "")
                    {
                        MessageBox.Show("パスワードを入力してください。", "SMTP設定の確認", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// SMTP設定を保存する
        /// </summary>
        private void SmtpSettingSave()
        {
            string smtpPath = Path.Combine(ConfigClass.SaveFolder, "Smtp.xml");
            // Clearing first means the file always holds exactly one row, which is the row
            // SmtpSettingLoad reads back.
            dataset_Smtp.Clear();
            SmtpDataSet.TSMTPRow row = dataset_Smtp.TSMTP.NewTSMTPRow();
            row.FromAddress = textBox_FromMailAddress.Text;
            row.SmtpServer = textBox_SmtpServer.Text;
            // With an empty From address SmtpValid skips the port check, so a blank or
            // unparsable port is saved as 0.
            int port;
            int.TryParse(textBox_PortNum.Text, out port);
            row.SmtpPort = port;
            row.SslFlag = checkBox_Ssl.Checked;
            row.NinFlag = checkBox_Ninshou.Checked;
            // When authentication is off, SmtpUser and SmtpPass are left unset on the row, which
            // is why loading reads them only when NinFlag is true.
            if (checkBox_Ninshou.Checked)
            {
                row.SmtpUser = textBox_UserName.Text;
                row.SmtpPass = textBox_Password.Text;
            }
            dataset_Smtp.TSMTP.Rows.Add(row);
            // Overwrites Smtp.xml with the single row built above.
            dataset_Smtp.WriteXml(smtpPath);
        }

        /// <summary>
        /// 色情報を保存する
        /// </summary>
        private void ColorSettingSave()
        {
            string colorPath = Path.Combine(ConfigClass.SaveFolder, "Color.xml");
            // As with SMTP, the table is cleared so Color.xml holds exactly one row, matching the
            // Rows[0] read in ColorSettingLoad.
            dataset_Color.Clear();
            ColorDataSet.TColorRow row = dataset_Color.TColor.NewTColorRow();
            // ToArgb packs alpha, red, green and blue into one int, the form that Color.FromArgb
            // reads back on load.
            row.DataLinePH = panel_DataLineColorPH.BackColor.ToArgb();
            row.KiseiLinePH = panel_KiseiLineColorPH.BackColor.ToArgb();
            row.StatusPH = panel_StatusColorPH.BackColor.ToArgb();
            row.DataLineDK = panel_DataLineColorDK.BackColor.ToArgb();
            row.KiseiLineDK = panel_KiseiLineColorDK.BackColor.ToArgb();
            row.StatusDK = panel_StatusColorDK.BackColor.ToArgb();
            row.Maintenance = panel_MaintenanceColor.BackColor.ToArgb();

            dataset_Color.TColor.Rows.Add(row);
            dataset_Color.WriteXml(colorPath);
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// ShowDialog直後のイベント
        /// </summary>
        private void OptionForm_Shown(object sender, EventArgs e)
        {
            // ColorSettingLoad runs last, and when Color.xml is missing it also writes the
            // defaults to disk.
            OpSetting();
            SmtpSettingLoad();
            ColorSettingLoad();
        }

        /// <summary>
        /// Okボタンにより、オプション・色設定・SMTP設定を反映して保存する
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ConfigClass.OpGenbaFlag = radioButton_WakeupRule2.Checked;
            ConfigClass.OpStartFlag = radioButton_WakeupRule3.Checked;
            ConfigClass.OpHelpFlag = checkBox_Help.Checked;
            // Colors and option flags are stored before validation, so they persist even when the
            // SMTP check fails and the dialog stays open.
            ColorSettingSave();
            if (!SmtpValid())
            {
                // Returning without setting DialogResult keeps the modal dialog open so the user
                // can correct the SMTP fields.
                return;
            }
            SmtpSettingSave();
            // Assigning DialogResult closes the modal dialog; the Cancel button closes it through
            // its designer-set DialogResult.Cancel without saving anything.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// NinshouChecked
        /// </summary>
        private void chkSmtpNin_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires when SmtpSettingLoad sets the checkbox, so the enabled state always
            // follows the loaded flag.
            textBox_UserName.Enabled = checkBox_Ninshou.Checked;
            textBox_Password.Enabled = checkBox_Ninshou.Checked;
        }

        /// <summary>
        /// DataLinePH
        /// </summary>
        private void panel_DataLineColorPH_Click(object sender, EventArgs e)
        {
            // Seeding the dialog with the panel's current color means that cancelling, or pressing
            // OK unchanged, leaves the panel as it was. The other color handlers follow the same
            // pattern with the shared colorDialog.
            colorDialog.Color = panel_DataLineColorPH.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_DataLineColorPH.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// KiseiLinePH
        /// </summary>
        private void panel_KiseiLineColorPH_Click(object sender, EventArgs e)
        {
            colorDialog.Color = panel_KiseiLineColorPH.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_KiseiLineColorPH.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// StatusPH
        /// </summary>
        private void panel_StatusColorPH_Click(object sender, EventArgs e)
        {
            // The PH status panel is hidden in the designer, so this handler is not reached by
            // clicking, but its color is still loaded and saved.
            colorDialog.Color = panel_StatusColorPH.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_StatusColorPH.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// DataLineDK
        /// </summary>
        private void panel_DataLineColorDK_Click(object sender, EventArgs e)
        {
            colorDialog.Color = panel_DataLineColorDK.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_DataLineColorDK.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// KiseiLineDK
        /// </summary>
        private void panel_KiseiLineColorDK_Click(object sender, EventArgs e)
        {
            colorDialog.Color = panel_KiseiLineColorDK.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_KiseiLineColorDK.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// StatusDK
        /// </summary>
        private void panel_StatusColorDK_Click(object sender, EventArgs e)
        {
            // Like the PH status panel, this one is hidden in the designer, yet its BackColor
            // still round-trips through Color.xml.
            colorDialog.Color = panel_StatusColorDK.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_StatusColorDK.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Maintenance
        /// </summary>
        private void panel_MaintenanceColor_Click(object sender, EventArgs e)
        {
            // The maintenance color sits in the shared turbidity and pH group and is stored as the
            // single Maintenance column.
            colorDialog.Color = panel_MaintenanceColor.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_MaintenanceColor.BackColor = colorDialog.Color;
            }
        }

        #endregion

    }
}

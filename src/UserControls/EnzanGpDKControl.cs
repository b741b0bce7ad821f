/*
 * Displays one day of computed measurement data as a line graph at 1-minute, 10-minute or hourly
 * resolution. Beside the graph it shows a status strip, a maintenance strip, a movable time bar
 * and a results grid. The data lives in the EnzanGraph object's data sets. GraphView turns each
 * table's Avg values into pixel rows through DataToPoint, placing them in per-slot arrays via the
 * base-time tables, then asks EnzanGraph to prepare the drawing and invalidates the panels; their
 * Paint handlers hand the Graphics back to EnzanGraph. Two flags pick one of four table variants
 * (ALL, L, M, LM), and only the matching grid is made visible. The level-range combo box sets the
 * limits and Y labels that DataToPoint depends on, so ColorItem and AlarmItem must be assigned and
 * StartSetting called before any graph is drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;

namespace Online_RenveLin.UserControls
{
    /// <summary>
    /// User control with a 577-by-201 graph panel, an 11-label Y scale, 25 hour labels and four
    /// same-sized grids stacked on one spot, of which GraphView leaves exactly one visible.
    /// </summary>
    public class EnzanGpDKControl : UserControl
    {

        #region フィールド

        #region 作業用

        /// <summary>選択日時</summary>
        private DateTime _selectDt;
        /// <summary>グラフバー固定 True:固定 False:移動</summary>
        private bool _lineLock;
        /// <summary>X軸基本時間表 01分</summary>
        private DateTime[] _baseTimes01;
        /// <summary>X軸基本時間表 10分</summary>
        private DateTime[] _baseTimes10;
        /// <summary>X軸基本時間表 H</summary>
        private DateTime[] _baseTimesH;
        /// <summary>最小レンジ値</summary>
        private int _mMin;
        /// <summary>最大レンジ値</summary>
        private int _mMax;
        /// <summary>演算区分 01:１分 10:１０分 60:時間</summary>
        private byte _enzanType;
        /// <summary>演算区分 True:上下限値ｵｰﾊﾞｰ含む False:含まない</summary>
        private bool _enzanRangeOutOfLimit;
        /// <summary>演算区分 True:欠測値（Max+15と-1）を除く False:含む</summary>
        private bool _enzanRangeExceptMaintenance;
        /// <summary>ライン幅</summary>
        private byte _linePt;

        #endregion

        /// <summary>カラーアイテムオブジェクト</summary>
        private ColorItem _colorItem;

        /// <summary>アラームアイテムオブジェクト</summary>
        private AlarmItem _alarmItem;

        #region SubClass

        /// <summary>演算グラフオブジェクト</summary>
        private EnzanGraph _enzanGraph;

        #endregion

        /// <summary>
        /// Form notified of level-range changes. It must be assigned before the user commits a
        /// range choice, because the combo box handler calls BeginInvoke on it without checking for
        /// null.
        /// </summary>
        private DataViewForm _parentForm;

        #endregion


        /// <summary>
        /// When called from Dispose rather than a finalizer, releases the designer container, which
        /// owns the four binding sources.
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_ScaleV = new System.Windows.Forms.Panel();
            this.label_GraphV10 = new System.Windows.Forms.Label();
            this.label_GraphV09 = new System.Windows.Forms.Label();
            this.label_GraphV00 = new System.Windows.Forms.Label();
            this.label_GraphV01 = new System.Windows.Forms.Label();
            this.label_GraphV02 = new System.Windows.Forms.Label();
            this.label_GraphV03 = new System.Windows.Forms.Label();
            this.label_GraphV04 = new System.Windows.Forms.Label();
            this.label_GraphV05 = new System.Windows.Forms.Label();
            this.label_GraphV06 = new System.Windows.Forms.Label();
            this.label_GraphV07 = new System.Windows.Forms.Label();
            this.label_GraphV08 = new System.Windows.Forms.Label();
            this.label_GraphHTitle = new System.Windows.Forms.Label();
            this.label_GraphH24 = new System.Windows.Forms.Label();
            this.label_GraphH23 = new System.Windows.Forms.Label();
            this.label_GraphH22 = new System.Windows.Forms.Label();
            this.label_GraphH21 = new System.Windows.Forms.Label();
            this.label_GraphH20 = new System.Windows.Forms.Label();
            this.label_GraphH19 = new System.Windows.Forms.Label();
            this.label_GraphH18 = new System.Windows.Forms.Label();
            this.label_GraphH17 = new System.Windows.Forms.Label();
            this.label_GraphH16 = new System.Windows.Forms.Label();
            this.label_GraphH15 = new System.Windows.Forms.Label();
            this.label_GraphH14 = new System.Windows.Forms.Label();
            this.label_GraphH13 = new System.Windows.Forms.Label();
            this.label_GraphH12 = new System.Windows.Forms.Label();
            this.label_GraphH11 = new System.Windows.Forms.Label();
            this.label_GraphH10 = new System.Windows.Forms.Label();
            this.label_GraphH09 = new System.Windows.Forms.Label();
            this.label_GraphH08 = new System.Windows.Forms.Label();
            this.label_GraphH07 = new System.Windows.Forms.Label();
            this.label_GraphH06 = new System.Windows.Forms.Label();
            this.label_GraphH05 = new System.Windows.Forms.Label();
            this.label_GraphH04 = new System.Windows.Forms.Label();
            this.label_GraphH03 = new System.Windows.Forms.Label();
            this.label_GraphH02 = new System.Windows.Forms.Label();
            this.label_GraphH01 = new System.Windows.Forms.Label();
            this.label_GraphH00 = new System.Windows.Forms.Label();
            this.label_GraphBar = new System.Windows.Forms.Label();
            this.panel_Graph = new System.Windows.Forms.Panel();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.enzanDataSet = new Online_RenveLin.DataSet.EnzanDataSet();
            this.bindingSourceL = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceM = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceLM = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avgDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewL = new System.Windows.Forms.DataGridView();
            this.startTimeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avgDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minTimeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxTimeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataNumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewM = new System.Windows.Forms.DataGridView();
            this.startTimeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avgDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minTimeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxTimeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataNumDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLM = new System.Windows.Forms.DataGridView();
            this.startTimeDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avgDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minTimeDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxTimeDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataNumDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Print = new System.Windows.Forms.Button();
            this.label_TitleLevelRangeDK = new System.Windows.Forms.Label();
            this.comboBox_LevelRangeDK = new System.Windows.Forms.ComboBox();
            this.panel_Maintenance = new System.Windows.Forms.Panel();
            this.panel_Status = new System.Windows.Forms.Panel();
            this.panel_ScaleV.SuspendLayout();
            this.panel_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enzanDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLM)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_ScaleV
            // 
            this.panel_ScaleV.Controls.Add(this.label_GraphV10);
            this.panel_ScaleV.Controls.Add(this.label_GraphV09);
            this.panel_ScaleV.Controls.Add(this.label_GraphV00);
            this.panel_ScaleV.Controls.Add(this.label_GraphV01);
            this.panel_ScaleV.Controls.Add(this.label_GraphV02);
            this.panel_ScaleV.Controls.Add(this.label_GraphV03);
            this.panel_ScaleV.Controls.Add(this.label_GraphV04);
            this.panel_ScaleV.Controls.Add(this.label_GraphV05);
            this.panel_ScaleV.Controls.Add(this.label_GraphV06);
            this.panel_ScaleV.Controls.Add(this.label_GraphV07);
            this.panel_ScaleV.Controls.Add(this.label_GraphV08);
            this.panel_ScaleV.Location = new System.Drawing.Point(80, 46);
            this.panel_ScaleV.Name = "panel_ScaleV";
            this.panel_ScaleV.Size = new System.Drawing.Size(34, 218);
            this.panel_ScaleV.TabIndex = 75;
            // 
            // label_GraphV10
            // 
            this.label_GraphV10.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV10.Location = new System.Drawing.Point(2, 3);
            this.label_GraphV10.Name = "label_GraphV10";
            this.label_GraphV10.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV10.TabIndex = 63;
            this.label_GraphV10.Text = "100";
            this.label_GraphV10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV09
            // 
            this.label_GraphV09.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV09.Location = new System.Drawing.Point(2, 23);
            this.label_GraphV09.Name = "label_GraphV09";
            this.label_GraphV09.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV09.TabIndex = 62;
            this.label_GraphV09.Text = "90";
            this.label_GraphV09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV00
            // 
            this.label_GraphV00.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV00.Location = new System.Drawing.Point(2, 203);
            this.label_GraphV00.Name = "label_GraphV00";
            this.label_GraphV00.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV00.TabIndex = 61;
            this.label_GraphV00.Text = "0";
            this.label_GraphV00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV01
            // 
            this.label_GraphV01.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV01.Location = new System.Drawing.Point(2, 183);
            this.label_GraphV01.Name = "label_GraphV01";
            this.label_GraphV01.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV01.TabIndex = 60;
            this.label_GraphV01.Text = "10";
            this.label_GraphV01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV02
            // 
            this.label_GraphV02.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV02.Location = new System.Drawing.Point(2, 163);
            this.label_GraphV02.Name = "label_GraphV02";
            this.label_GraphV02.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV02.TabIndex = 59;
            this.label_GraphV02.Text = "20";
            this.label_GraphV02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV03
            // 
            this.label_GraphV03.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV03.Location = new System.Drawing.Point(2, 143);
            this.label_GraphV03.Name = "label_GraphV03";
            this.label_GraphV03.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV03.TabIndex = 58;
            this.label_GraphV03.Text = "30";
            this.label_GraphV03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV04
            // 
            this.label_GraphV04.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV04.Location = new System.Drawing.Point(2, 123);
            this.label_GraphV04.Name = "label_GraphV04";
            this.label_GraphV04.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV04.TabIndex = 57;
            this.label_GraphV04.Text = "40";
            this.label_GraphV04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV05
            // 
            this.label_GraphV05.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV05.Location = new System.Drawing.Point(2, 103);
            this.label_GraphV05.Name = "label_GraphV05";
            this.label_GraphV05.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV05.TabIndex = 56;
            this.label_GraphV05.Text = "50";
            this.label_GraphV05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV06
            // 
            this.label_GraphV06.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV06.Location = new System.Drawing.Point(2, 83);
            this.label_GraphV06.Name = "label_GraphV06";
            this.label_GraphV06.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV06.TabIndex = 55;
            this.label_GraphV06.Text = "60";
            this.label_GraphV06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV07
            // 
            this.label_GraphV07.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV07.Location = new System.Drawing.Point(2, 63);
            this.label_GraphV07.Name = "label_GraphV07";
            this.label_GraphV07.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV07.TabIndex = 54;
            this.label_GraphV07.Text = "70";
            this.label_GraphV07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphV08
            // 
            this.label_GraphV08.ForeColor = System.Drawing.Color.Black;
            this.label_GraphV08.Location = new System.Drawing.Point(2, 43);
            this.label_GraphV08.Name = "label_GraphV08";
            this.label_GraphV08.Size = new System.Drawing.Size(27, 12);
            this.label_GraphV08.TabIndex = 52;
            this.label_GraphV08.Text = "80";
            this.label_GraphV08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GraphHTitle
            // 
            this.label_GraphHTitle.AutoSize = true;
            this.label_GraphHTitle.Location = new System.Drawing.Point(705, 270);
            this.label_GraphHTitle.Name = "label_GraphHTitle";
            this.label_GraphHTitle.Size = new System.Drawing.Size(25, 12);
            this.label_GraphHTitle.TabIndex = 103;
            this.label_GraphHTitle.Text = "(時)";
            // 
            // label_GraphH24
            // 
            this.label_GraphH24.AutoSize = true;
            this.label_GraphH24.Location = new System.Drawing.Point(689, 265);
            this.label_GraphH24.Name = "label_GraphH24";
            this.label_GraphH24.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH24.TabIndex = 102;
            this.label_GraphH24.Text = "24";
            // 
            // label_GraphH23
            // 
            this.label_GraphH23.AutoSize = true;
            this.label_GraphH23.Location = new System.Drawing.Point(665, 265);
            this.label_GraphH23.Name = "label_GraphH23";
            this.label_GraphH23.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH23.TabIndex = 101;
            this.label_GraphH23.Text = "23";
            // 
            // label_GraphH22
            // 
            this.label_GraphH22.AutoSize = true;
            this.label_GraphH22.Location = new System.Drawing.Point(641, 265);
            this.label_GraphH22.Name = "label_GraphH22";
            this.label_GraphH22.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH22.TabIndex = 100;
            this.label_GraphH22.Text = "22";
            // 
            // label_GraphH21
            // 
            this.label_GraphH21.AutoSize = true;
            this.label_GraphH21.Location = new System.Drawing.Point(617, 265);
            this.label_GraphH21.Name = "label_GraphH21";
            this.label_GraphH21.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH21.TabIndex = 99;
            this.label_GraphH21.Text = "21";
            // 
            // label_GraphH20
            // 
            this.label_GraphH20.AutoSize = true;
            this.label_GraphH20.Location = new System.Drawing.Point(593, 265);
            this.label_GraphH20.Name = "label_GraphH20";
            this.label_GraphH20.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH20.TabIndex = 98;
            this.label_GraphH20.Text = "20";
            // 
            // label_GraphH19
            // 
            this.label_GraphH19.AutoSize = true;
            this.label_GraphH19.Location = new System.Drawing.Point(569, 265);
            this.label_GraphH19.Name = "label_GraphH19";
            this.label_GraphH19.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH19.TabIndex = 97;
            this.label_GraphH19.Text = "19";
            // 
            // label_GraphH18
            // 
            this.label_GraphH18.AutoSize = true;
            this.label_GraphH18.Location = new System.Drawing.Point(545, 265);
            this.label_GraphH18.Name = "label_GraphH18";
            this.label_GraphH18.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH18.TabIndex = 96;
            this.label_GraphH18.Text = "18";
            // 
            // label_GraphH17
            // 
            this.label_GraphH17.AutoSize = true;
            this.label_GraphH17.Location = new System.Drawing.Point(521, 265);
            this.label_GraphH17.Name = "label_GraphH17";
            this.label_GraphH17.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH17.TabIndex = 95;
            this.label_GraphH17.Text = "17";
            // 
            // label_GraphH16
            // 
            this.label_GraphH16.AutoSize = true;
            this.label_GraphH16.Location = new System.Drawing.Point(497, 265);
            this.label_GraphH16.Name = "label_GraphH16";
            this.label_GraphH16.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH16.TabIndex = 94;
            this.label_GraphH16.Text = "16";
            // 
            // label_GraphH15
            // 
            this.label_GraphH15.AutoSize = true;
            this.label_GraphH15.Location = new System.Drawing.Point(473, 265);
            this.label_GraphH15.Name = "label_GraphH15";
            this.label_GraphH15.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH15.TabIndex = 93;
            this.label_GraphH15.Text = "15";
            // 
            // label_GraphH14
            // 
            this.label_GraphH14.AutoSize = true;
            this.label_GraphH14.Location = new System.Drawing.Point(449, 265);
            this.label_GraphH14.Name = "label_GraphH14";
            this.label_GraphH14.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH14.TabIndex = 92;
            this.label_GraphH14.Text = "14";
            // 
            // label_GraphH13
            // 
            this.label_GraphH13.AutoSize = true;
            this.label_GraphH13.Location = new System.Drawing.Point(425, 265);
            this.label_GraphH13.Name = "label_GraphH13";
            this.label_GraphH13.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH13.TabIndex = 91;
            this.label_GraphH13.Text = "13";
            // 
            // label_GraphH12
            // 
            this.label_GraphH12.AutoSize = true;
            this.label_GraphH12.Location = new System.Drawing.Point(401, 265);
            this.label_GraphH12.Name = "label_GraphH12";
            this.label_GraphH12.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH12.TabIndex = 90;
            this.label_GraphH12.Text = "12";
            // 
            // label_GraphH11
            // 
            this.label_GraphH11.AutoSize = true;
            this.label_GraphH11.Location = new System.Drawing.Point(377, 265);
            this.label_GraphH11.Name = "label_GraphH11";
            this.label_GraphH11.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH11.TabIndex = 89;
            this.label_GraphH11.Text = "11";
            // 
            // label_GraphH10
            // 
            this.label_GraphH10.AutoSize = true;
            this.label_GraphH10.Location = new System.Drawing.Point(353, 265);
            this.label_GraphH10.Name = "label_GraphH10";
            this.label_GraphH10.Size = new System.Drawing.Size(17, 12);
            this.label_GraphH10.TabIndex = 88;
            this.label_GraphH10.Text = "10";
            // 
            // label_GraphH09
            // 
            this.label_GraphH09.AutoSize = true;
            this.label_GraphH09.Location = new System.Drawing.Point(329, 265);
            this.label_GraphH09.Name = "label_GraphH09";
            this.label_GraphH09.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH09.TabIndex = 87;
            this.label_GraphH09.Text = "9";
            // 
            // label_GraphH08
            // 
            this.label_GraphH08.AutoSize = true;
            this.label_GraphH08.Location = new System.Drawing.Point(305, 265);
            this.label_GraphH08.Name = "label_GraphH08";
            this.label_GraphH08.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH08.TabIndex = 86;
            this.label_GraphH08.Text = "8";
            // 
            // label_GraphH07
            // 
            this.label_GraphH07.AutoSize = true;
            this.label_GraphH07.Location = new System.Drawing.Point(281, 265);
            this.label_GraphH07.Name = "label_GraphH07";
            this.label_GraphH07.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH07.TabIndex = 85;
            this.label_GraphH07.Text = "7";
            // 
            // label_GraphH06
            // 
            this.label_GraphH06.AutoSize = true;
            this.label_GraphH06.Location = new System.Drawing.Point(257, 265);
            this.label_GraphH06.Name = "label_GraphH06";
            this.label_GraphH06.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH06.TabIndex = 84;
            this.label_GraphH06.Text = "6";
            // 
            // label_GraphH05
            // 
            this.label_GraphH05.AutoSize = true;
            this.label_GraphH05.Location = new System.Drawing.Point(233, 265);
            this.label_GraphH05.Name = "label_GraphH05";
            this.label_GraphH05.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH05.TabIndex = 83;
            this.label_GraphH05.Text = "5";
            // 
            // label_GraphH04
            // 
            this.label_GraphH04.AutoSize = true;
            this.label_GraphH04.Location = new System.Drawing.Point(209, 265);
            this.label_GraphH04.Name = "label_GraphH04";
            this.label_GraphH04.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH04.TabIndex = 82;
            this.label_GraphH04.Text = "4";
            // 
            // label_GraphH03
            // 
            this.label_GraphH03.AutoSize = true;
            this.label_GraphH03.Location = new System.Drawing.Point(185, 265);
            this.label_GraphH03.Name = "label_GraphH03";
            this.label_GraphH03.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH03.TabIndex = 81;
            this.label_GraphH03.Text = "3";
            // 
            // label_GraphH02
            // 
            this.label_GraphH02.AutoSize = true;
            this.label_GraphH02.Location = new System.Drawing.Point(161, 265);
            this.label_GraphH02.Name = "label_GraphH02";
            this.label_GraphH02.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH02.TabIndex = 80;
            this.label_GraphH02.Text = "2";
            // 
            // label_GraphH01
            // 
            this.label_GraphH01.AutoSize = true;
            this.label_GraphH01.Location = new System.Drawing.Point(137, 265);
            this.label_GraphH01.Name = "label_GraphH01";
            this.label_GraphH01.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH01.TabIndex = 79;
            this.label_GraphH01.Text = "1";
            // 
            // label_GraphH00
            // 
            this.label_GraphH00.AutoSize = true;
            this.label_GraphH00.Location = new System.Drawing.Point(113, 265);
            this.label_GraphH00.Name = "label_GraphH00";
            this.label_GraphH00.Size = new System.Drawing.Size(11, 12);
            this.label_GraphH00.TabIndex = 78;
            this.label_GraphH00.Text = "0";
            // 
            // label_GraphBar
            // 
            this.label_GraphBar.BackColor = System.Drawing.Color.Black;
            this.label_GraphBar.Location = new System.Drawing.Point(288, 0);
            this.label_GraphBar.Name = "label_GraphBar";
            this.label_GraphBar.Size = new System.Drawing.Size(4, 201);
            this.label_GraphBar.TabIndex = 0;
            this.label_GraphBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Graph_MouseClick);
            // 
            // panel_Graph
            // 
            this.panel_Graph.BackColor = System.Drawing.Color.White;
            this.panel_Graph.Controls.Add(this.label_GraphBar);
            this.panel_Graph.Location = new System.Drawing.Point(118, 55);
            this.panel_Graph.Name = "panel_Graph";
            this.panel_Graph.Size = new System.Drawing.Size(577, 201);
            this.panel_Graph.TabIndex = 77;
            this.panel_Graph.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Graph_Paint);
            this.panel_Graph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Graph_MouseClick);
            this.panel_Graph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Graph_MouseMove);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ALL";
            this.bindingSource.DataSource = this.enzanDataSet;
            // 
            // enzanDataSet
            // 
            this.enzanDataSet.DataSetName = "EnzanDataSet";
            this.enzanDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSourceL
            // 
            this.bindingSourceL.DataMember = "L";
            this.bindingSourceL.DataSource = this.enzanDataSet;
            // 
            // bindingSourceM
            // 
            this.bindingSourceM.DataMember = "M";
            this.bindingSourceM.DataSource = this.enzanDataSet;
            // 
            // bindingSourceLM
            // 
            this.bindingSourceLM.DataMember = "LM";
            this.bindingSourceLM.DataSource = this.enzanDataSet;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.startTimeDataGridViewTextBoxColumn,
            this.avgDataGridViewTextBoxColumn,
            this.minDataGridViewTextBoxColumn,
            this.minTimeDataGridViewTextBoxColumn,
            this.maxDataGridViewTextBoxColumn,
            this.maxTimeDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.dataNumDataGridViewTextBoxColumn});
            this.dataGridView.DataSource = this.bindingSource;
            this.dataGridView.Location = new System.Drawing.Point(12, 295);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(800, 154);
            this.dataGridView.TabIndex = 107;
            // 
            // startTimeDataGridViewTextBoxColumn
            // 
            this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.startTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.startTimeDataGridViewTextBoxColumn.Frozen = true;
            this.startTimeDataGridViewTextBoxColumn.HeaderText = "測定時間帯";
            this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
            this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // avgDataGridViewTextBoxColumn
            // 
            this.avgDataGridViewTextBoxColumn.DataPropertyName = "Avg";
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            this.avgDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.avgDataGridViewTextBoxColumn.Frozen = true;
            this.avgDataGridViewTextBoxColumn.HeaderText = "平均";
            this.avgDataGridViewTextBoxColumn.Name = "avgDataGridViewTextBoxColumn";
            this.avgDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // minDataGridViewTextBoxColumn
            // 
            this.minDataGridViewTextBoxColumn.DataPropertyName = "Min";
            dataGridViewCellStyle3.Format = "N1";
            dataGridViewCellStyle3.NullValue = null;
            this.minDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.minDataGridViewTextBoxColumn.Frozen = true;
            this.minDataGridViewTextBoxColumn.HeaderText = "最小";
            this.minDataGridViewTextBoxColumn.Name = "minDataGridViewTextBoxColumn";
            this.minDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // minTimeDataGridViewTextBoxColumn
            // 
            this.minTimeDataGridViewTextBoxColumn.DataPropertyName = "MinTime";
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.minTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.minTimeDataGridViewTextBoxColumn.Frozen = true;
            this.minTimeDataGridViewTextBoxColumn.HeaderText = "最小時間";
            this.minTimeDataGridViewTextBoxColumn.Name = "minTimeDataGridViewTextBoxColumn";
            this.minTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxDataGridViewTextBoxColumn
            // 
            this.maxDataGridViewTextBoxColumn.DataPropertyName = "Max";
            dataGridViewCellStyle5.Format = "N1";
            dataGridViewCellStyle5.NullValue = null;
            this.maxDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.maxDataGridViewTextBoxColumn.Frozen = true;
            this.maxDataGridViewTextBoxColumn.HeaderText = "最大";
            this.maxDataGridViewTextBoxColumn.Name = "maxDataGridViewTextBoxColumn";
            this.maxDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxTimeDataGridViewTextBoxColumn
            // 
            this.maxTimeDataGridViewTextBoxColumn.DataPropertyName = "MaxTime";
            dataGridViewCellStyle6.Format = "g";
            dataGridViewCellStyle6.NullValue = null;
            this.maxTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.maxTimeDataGridViewTextBoxColumn.Frozen = true;
            this.maxTimeDataGridViewTextBoxColumn.HeaderText = "最大時間";
            this.maxTimeDataGridViewTextBoxColumn.Name = "maxTimeDataGridViewTextBoxColumn";
            this.maxTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.statusDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.statusDataGridViewTextBoxColumn.Frozen = true;
            this.statusDataGridViewTextBoxColumn.HeaderText = "警報ステータス";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataNumDataGridViewTextBoxColumn
            // 
            this.dataNumDataGridViewTextBoxColumn.DataPropertyName = "DataNum";
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dataNumDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataNumDataGridViewTextBoxColumn.Frozen = true;
            this.dataNumDataGridViewTextBoxColumn.HeaderText = "データ数";
            this.dataNumDataGridViewTextBoxColumn.Name = "dataNumDataGridViewTextBoxColumn";
            this.dataNumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewL
            // 
            this.dataGridViewL.AllowUserToAddRows = false;
            this.dataGridViewL.AllowUserToDeleteRows = false;
            this.dataGridViewL.AllowUserToResizeRows = false;
            this.dataGridViewL.AutoGenerateColumns = false;
            this.dataGridViewL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.startTimeDataGridViewTextBoxColumn1,
            this.avgDataGridViewTextBoxColumn1,
            this.minDataGridViewTextBoxColumn1,
            this.minTimeDataGridViewTextBoxColumn1,
            this.maxDataGridViewTextBoxColumn1,
            this.maxTimeDataGridViewTextBoxColumn1,
            this.statusDataGridViewTextBoxColumn1,
            this.dataNumDataGridViewTextBoxColumn1});
            this.dataGridViewL.DataSource = this.bindingSourceL;
            this.dataGridViewL.Location = new System.Drawing.Point(12, 295);
            this.dataGridViewL.Name = "dataGridViewL";
            this.dataGridViewL.ReadOnly = true;
            this.dataGridViewL.RowHeadersVisible = false;
            this.dataGridViewL.RowTemplate.Height = 21;
            this.dataGridViewL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewL.Size = new System.Drawing.Size(800, 154);
            this.dataGridViewL.TabIndex = 109;
            this.dataGridViewL.Visible = false;
            // 
            // startTimeDataGridViewTextBoxColumn1
            // 
            this.startTimeDataGridViewTextBoxColumn1.DataPropertyName = "StartTime";
            dataGridViewCellStyle9.Format = "g";
            dataGridViewCellStyle9.NullValue = null;
            this.startTimeDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.startTimeDataGridViewTextBoxColumn1.Frozen = true;
            this.startTimeDataGridViewTextBoxColumn1.HeaderText = "測定時間帯";
            this.startTimeDataGridViewTextBoxColumn1.Name = "startTimeDataGridViewTextBoxColumn1";
            this.startTimeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // avgDataGridViewTextBoxColumn1
            // 
            this.avgDataGridViewTextBoxColumn1.DataPropertyName = "Avg";
            dataGridViewCellStyle10.Format = "N1";
            dataGridViewCellStyle10.NullValue = null;
            this.avgDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.avgDataGridViewTextBoxColumn1.Frozen = true;
            this.avgDataGridViewTextBoxColumn1.HeaderText = "平均";
            this.avgDataGridViewTextBoxColumn1.Name = "avgDataGridViewTextBoxColumn1";
            this.avgDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // minDataGridViewTextBoxColumn1
            // 
            this.minDataGridViewTextBoxColumn1.DataPropertyName = "Min";
            dataGridViewCellStyle11.Format = "N1";
            dataGridViewCellStyle11.NullValue = null;
            this.minDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
            this.minDataGridViewTextBoxColumn1.Frozen = true;
            this.minDataGridViewTextBoxColumn1.HeaderText = "最小";
            this.minDataGridViewTextBoxColumn1.Name = "minDataGridViewTextBoxColumn1";
            this.minDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // minTimeDataGridViewTextBoxColumn1
            // 
            this.minTimeDataGridViewTextBoxColumn1.DataPropertyName = "MinTime";
            dataGridViewCellStyle12.Format = "g";
            dataGridViewCellStyle12.NullValue = null;
            this.minTimeDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle12;
            this.minTimeDataGridViewTextBoxColumn1.Frozen = true;
            this.minTimeDataGridViewTextBoxColumn1.HeaderText = "最小時間";
            this.minTimeDataGridViewTextBoxColumn1.Name = "minTimeDataGridViewTextBoxColumn1";
            this.minTimeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maxDataGridViewTextBoxColumn1
            // 
            this.maxDataGridViewTextBoxColumn1.DataPropertyName = "Max";
            dataGridViewCellStyle13.Format = "N1";
            dataGridViewCellStyle13.NullValue = null;
            this.maxDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.maxDataGridViewTextBoxColumn1.Frozen = true;
            this.maxDataGridViewTextBoxColumn1.HeaderText = "最大";
            this.maxDataGridViewTextBoxColumn1.Name = "maxDataGridViewTextBoxColumn1";
            this.maxDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maxTimeDataGridViewTextBoxColumn1
            // 
            this.maxTimeDataGridViewTextBoxColumn1.DataPropertyName = "MaxTime";
            dataGridViewCellStyle14.Format = "g";
            dataGridViewCellStyle14.NullValue = null;
            this.maxTimeDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle14;
            this.maxTimeDataGridViewTextBoxColumn1.Frozen = true;
            this.maxTimeDataGridViewTextBoxColumn1.HeaderText = "最大時間";
            this.maxTimeDataGridViewTextBoxColumn1.Name = "maxTimeDataGridViewTextBoxColumn1";
            this.maxTimeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn1
            // 
            this.statusDataGridViewTextBoxColumn1.DataPropertyName = "Status";
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.statusDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.statusDataGridViewTextBoxColumn1.Frozen = true;
            this.statusDataGridViewTextBoxColumn1.HeaderText = "警報ステータス";
            this.statusDataGridViewTextBoxColumn1.Name = "statusDataGridViewTextBoxColumn1";
            this.statusDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataNumDataGridViewTextBoxColumn1
            // 
            this.dataNumDataGridViewTextBoxColumn1.DataPropertyName = "DataNum";
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.dataNumDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataNumDataGridViewTextBoxColumn1.Frozen = true;
            this.dataNumDataGridViewTextBoxColumn1.HeaderText = "データ数";
            this.dataNumDataGridViewTextBoxColumn1.Name = "dataNumDataGridViewTextBoxColumn1";
            this.dataNumDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewM
            // 
            this.dataGridViewM.AllowUserToAddRows = false;
            this.dataGridViewM.AllowUserToDeleteRows = false;
            this.dataGridViewM.AllowUserToResizeRows = false;
            this.dataGridViewM.AutoGenerateColumns = false;
            this.dataGridViewM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.startTimeDataGridViewTextBoxColumn2,
            this.avgDataGridViewTextBoxColumn2,
            this.minDataGridViewTextBoxColumn2,
            this.minTimeDataGridViewTextBoxColumn2,
            this.maxDataGridViewTextBoxColumn2,
            this.maxTimeDataGridViewTextBoxColumn2,
            this.statusDataGridViewTextBoxColumn2,
            this.dataNumDataGridViewTextBoxColumn2});
            this.dataGridViewM.DataSource = this.bindingSourceM;
            this.dataGridViewM.Location = new System.Drawing.Point(12, 295);
            this.dataGridViewM.Name = "dataGridViewM";
            this.dataGridViewM.ReadOnly = true;
            this.dataGridViewM.RowHeadersVisible = false;
            this.dataGridViewM.RowTemplate.Height = 21;
            this.dataGridViewM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewM.Size = new System.Drawing.Size(800, 154);
            this.dataGridViewM.TabIndex = 110;
            this.dataGridViewM.Visible = false;
            // 
            // startTimeDataGridViewTextBoxColumn2
            // 
            this.startTimeDataGridViewTextBoxColumn2.DataPropertyName = "StartTime";
            dataGridViewCellStyle17.Format = "g";
            dataGridViewCellStyle17.NullValue = null;
            this.startTimeDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle17;
            this.startTimeDataGridViewTextBoxColumn2.Frozen = true;
            this.startTimeDataGridViewTextBoxColumn2.HeaderText = "測定時間帯";
            this.startTimeDataGridViewTextBoxColumn2.Name = "startTimeDataGridViewTextBoxColumn2";
            this.startTimeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // avgDataGridViewTextBoxColumn2
            // 
            this.avgDataGridViewTextBoxColumn2.DataPropertyName = "Avg";
            dataGridViewCellStyle18.Format = "N1";
            dataGridViewCellStyle18.NullValue = null;
            this.avgDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle18;
            this.avgDataGridViewTextBoxColumn2.Frozen = true;
            this.avgDataGridViewTextBoxColumn2.HeaderText = "平均";
            this.avgDataGridViewTextBoxColumn2.Name = "avgDataGridViewTextBoxColumn2";
            this.avgDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // minDataGridViewTextBoxColumn2
            // 
            this.minDataGridViewTextBoxColumn2.DataPropertyName = "Min";
            dataGridViewCellStyle19.Format = "N1";
            dataGridViewCellStyle19.NullValue = null;
            this.minDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle19;
            this.minDataGridViewTextBoxColumn2.Frozen = true;
            this.minDataGridViewTextBoxColumn2.HeaderText = "最小";
            this.minDataGridViewTextBoxColumn2.Name = "minDataGridViewTextBoxColumn2";
            this.minDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // minTimeDataGridViewTextBoxColumn2
            // 
            this.minTimeDataGridViewTextBoxColumn2.DataPropertyName = "MinTime";
            dataGridViewCellStyle20.Format = "g";
            dataGridViewCellStyle20.NullValue = null;
            this.minTimeDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle20;
            this.minTimeDataGridViewTextBoxColumn2.Frozen = true;
            this.minTimeDataGridViewTextBoxColumn2.HeaderText = "最小時間";
            this.minTimeDataGridViewTextBoxColumn2.Name = "minTimeDataGridViewTextBoxColumn2";
            this.minTimeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // maxDataGridViewTextBoxColumn2
            // 
            this.maxDataGridViewTextBoxColumn2.DataPropertyName = "Max";
            dataGridViewCellStyle21.Format = "N1";
            dataGridViewCellStyle21.NullValue = null;
            this.maxDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle21;
            this.maxDataGridViewTextBoxColumn2.Frozen = true;
            this.maxDataGridViewTextBoxColumn2.HeaderText = "最大";
            this.maxDataGridViewTextBoxColumn2.Name = "maxDataGridViewTextBoxColumn2";
            this.maxDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // maxTimeDataGridViewTextBoxColumn2
            // 
            this.maxTimeDataGridViewTextBoxColumn2.DataPropertyName = "MaxTime";
            dataGridViewCellStyle22.Format = "g";
            dataGridViewCellStyle22.NullValue = null;
            this.maxTimeDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle22;
            this.maxTimeDataGridViewTextBoxColumn2.Frozen = true;
            this.maxTimeDataGridViewTextBoxColumn2.HeaderText = "最大時間";
            this.maxTimeDataGridViewTextBoxColumn2.Name = "maxTimeDataGridViewTextBoxColumn2";
            this.maxTimeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn2
            // 
            this.statusDataGridViewTextBoxColumn2.DataPropertyName = "Status";
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.statusDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle23;
            this.statusDataGridViewTextBoxColumn2.Frozen = true;
            this.statusDataGridViewTextBoxColumn2.HeaderText = "警報ステータス";
            this.statusDataGridViewTextBoxColumn2.Name = "statusDataGridViewTextBoxColumn2";
            this.statusDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataNumDataGridViewTextBoxColumn2
            // 
            this.dataNumDataGridViewTextBoxColumn2.DataPropertyName = "DataNum";
            dataGridViewCellStyle24.Format = "N0";
            dataGridViewCellStyle24.NullValue = null;
            this.dataNumDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataNumDataGridViewTextBoxColumn2.Frozen = true;
            this.dataNumDataGridViewTextBoxColumn2.HeaderText = "データ数";
            this.dataNumDataGridViewTextBoxColumn2.Name = "dataNumDataGridViewTextBoxColumn2";
            this.dataNumDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewLM
            // 
            this.dataGridViewLM.AllowUserToAddRows = false;
            this.dataGridViewLM.AllowUserToDeleteRows = false;
            this.dataGridViewLM.AllowUserToResizeRows = false;
            this.dataGridViewLM.AutoGenerateColumns = false;
            this.dataGridViewLM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.startTimeDataGridViewTextBoxColumn3,
            this.avgDataGridViewTextBoxColumn3,
            this.minDataGridViewTextBoxColumn3,
            this.minTimeDataGridViewTextBoxColumn3,
            this.maxDataGridViewTextBoxColumn3,
            this.maxTimeDataGridViewTextBoxColumn3,
            this.statusDataGridViewTextBoxColumn3,
            this.dataNumDataGridViewTextBoxColumn3});
            this.dataGridViewLM.DataSource = this.bindingSourceLM;
            this.dataGridViewLM.Location = new System.Drawing.Point(12, 295);
            this.dataGridViewLM.Name = "dataGridViewLM";
            this.dataGridViewLM.ReadOnly = true;
            this.dataGridViewLM.RowHeadersVisible = false;
            this.dataGridViewLM.RowTemplate.Height = 21;
            this.dataGridViewLM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLM.Size = new System.Drawing.Size(800, 154);
            this.dataGridViewLM.TabIndex = 111;
            this.dataGridViewLM.Visible = false;
            // 
            // startTimeDataGridViewTextBoxColumn3
            // 
            this.startTimeDataGridViewTextBoxColumn3.DataPropertyName = "StartTime";
            dataGridViewCellStyle25.Format = "g";
            dataGridViewCellStyle25.NullValue = null;
            this.startTimeDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle25;
            this.startTimeDataGridViewTextBoxColumn3.Frozen = true;
            this.startTimeDataGridViewTextBoxColumn3.HeaderText = "測定時間帯";
            this.startTimeDataGridViewTextBoxColumn3.Name = "startTimeDataGridViewTextBoxColumn3";
            this.startTimeDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // avgDataGridViewTextBoxColumn3
            // 
            this.avgDataGridViewTextBoxColumn3.DataPropertyName = "Avg";
            dataGridViewCellStyle26.Format = "N1";
            dataGridViewCellStyle26.NullValue = null;
            this.avgDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle26;
            this.avgDataGridViewTextBoxColumn3.Frozen = true;
            this.avgDataGridViewTextBoxColumn3.HeaderText = "平均";
            this.avgDataGridViewTextBoxColumn3.Name = "avgDataGridViewTextBoxColumn3";
            this.avgDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // minDataGridViewTextBoxColumn3
            // 
            this.minDataGridViewTextBoxColumn3.DataPropertyName = "Min";
            dataGridViewCellStyle27.Format = "N1";
            dataGridViewCellStyle27.NullValue = null;
            this.minDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle27;
            this.minDataGridViewTextBoxColumn3.Frozen = true;
            this.minDataGridViewTextBoxColumn3.HeaderText = "最小";
            this.minDataGridViewTextBoxColumn3.Name = "minDataGridViewTextBoxColumn3";
            this.minDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // minTimeDataGridViewTextBoxColumn3
            // 
            this.minTimeDataGridViewTextBoxColumn3.DataPropertyName = "MinTime";
            dataGridViewCellStyle28.Format = "g";
            dataGridViewCellStyle28.NullValue = null;
            this.minTimeDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle28;
            this.minTimeDataGridViewTextBoxColumn3.Frozen = true;
            this.minTimeDataGridViewTextBoxColumn3.HeaderText = "最小時間";
            this.minTimeDataGridViewTextBoxColumn3.Name = "minTimeDataGridViewTextBoxColumn3";
            this.minTimeDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // maxDataGridViewTextBoxColumn3
            // 
            this.maxDataGridViewTextBoxColumn3.DataPropertyName = "Max";
            dataGridViewCellStyle29.Format = "N1";
            dataGridViewCellStyle29.NullValue = null;
            this.maxDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle29;
            this.maxDataGridViewTextBoxColumn3.Frozen = true;
            this.maxDataGridViewTextBoxColumn3.HeaderText = "最大";
            this.maxDataGridViewTextBoxColumn3.Name = "maxDataGridViewTextBoxColumn3";
            this.maxDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // maxTimeDataGridViewTextBoxColumn3
            // 
            this.maxTimeDataGridViewTextBoxColumn3.DataPropertyName = "MaxTime";
            dataGridViewCellStyle30.Format = "g";
            dataGridViewCellStyle30.NullValue = null;
            this.maxTimeDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle30;
            this.maxTimeDataGridViewTextBoxColumn3.Frozen = true;
            this.maxTimeDataGridViewTextBoxColumn3.HeaderText = "最大時間";
            this.maxTimeDataGridViewTextBoxColumn3.Name = "maxTimeDataGridViewTextBoxColumn3";
            this.maxTimeDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn3
            // 
            this.statusDataGridViewTextBoxColumn3.DataPropertyName = "Status";
            dataGridViewCellStyle31.Format = "N0";
            dataGridViewCellStyle31.NullValue = null;
            this.statusDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle31;
            this.statusDataGridViewTextBoxColumn3.Frozen = true;
            this.statusDataGridViewTextBoxColumn3.HeaderText = "警報ステータス";
            this.statusDataGridViewTextBoxColumn3.Name = "statusDataGridViewTextBoxColumn3";
            this.statusDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataNumDataGridViewTextBoxColumn3
            // 
            this.dataNumDataGridViewTextBoxColumn3.DataPropertyName = "DataNum";
            dataGridViewCellStyle32.Format = "N0";
            dataGridViewCellStyle32.NullValue = null;
            this.dataNumDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataNumDataGridViewTextBoxColumn3.Frozen = true;
            this.dataNumDataGridViewTextBoxColumn3.HeaderText = "データ数";
            this.dataNumDataGridViewTextBoxColumn3.Name = "dataNumDataGridViewTextBoxColumn3";
            this.dataNumDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(737, 233);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(75, 23);
            this.button_Print.TabIndex = 112;
            this.button_Print.Text = "印刷";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // label_TitleLevelRangeDK
            // 
            this.label_TitleLevelRangeDK.AutoSize = true;
            this.label_TitleLevelRangeDK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.label_TitleLevelRangeDK.Location = new System.Drawing.Point(15, 20);
            this.label_TitleLevelRangeDK.MaximumSize = new System.Drawing.Size(95, 12);
            this.label_TitleLevelRangeDK.MinimumSize = new System.Drawing.Size(95, 12);
            this.label_TitleLevelRangeDK.Name = "label_TitleLevelRangeDK";
            this.label_TitleLevelRangeDK.Size = new System.Drawing.Size(95, 12);
            this.label_TitleLevelRangeDK.TabIndex = 114;
            this.label_TitleLevelRangeDK.Text = "濁度レベルレンジ：";
            this.label_TitleLevelRangeDK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_LevelRangeDK
            // 
            this.comboBox_LevelRangeDK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LevelRangeDK.FormattingEnabled = true;
            this.comboBox_LevelRangeDK.Location = new System.Drawing.Point(115, 17);
            this.comboBox_LevelRangeDK.Name = "comboBox_LevelRangeDK";
            this.comboBox_LevelRangeDK.Size = new System.Drawing.Size(80, 20);
            this.comboBox_LevelRangeDK.TabIndex = 113;
            this.comboBox_LevelRangeDK.SelectionChangeCommitted += new System.EventHandler(this.comboBox_LevelRange_SelectionChangeCommitted);
            // 
            // panel_Maintenance
            // 
            this.panel_Maintenance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.panel_Maintenance.Location = new System.Drawing.Point(118, 52);
            this.panel_Maintenance.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Maintenance.Name = "panel_Maintenance";
            this.panel_Maintenance.Size = new System.Drawing.Size(577, 3);
            this.panel_Maintenance.TabIndex = 115;
            this.panel_Maintenance.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Maintenance_Paint);
            // 
            // panel_Status
            // 
            this.panel_Status.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.panel_Status.Location = new System.Drawing.Point(118, 52);
            this.panel_Status.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Status.Name = "panel_Status";
            this.panel_Status.Size = new System.Drawing.Size(577, 3);
            this.panel_Status.TabIndex = 108;
            this.panel_Status.Visible = false;
            this.panel_Status.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Status_Paint);
            // 
            // EnzanGpDKControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(220)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.panel_Maintenance);
            this.Controls.Add(this.label_TitleLevelRangeDK);
            this.Controls.Add(this.comboBox_LevelRangeDK);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.panel_Status);
            this.Controls.Add(this.panel_ScaleV);
            this.Controls.Add(this.label_GraphHTitle);
            this.Controls.Add(this.label_GraphH24);
            this.Controls.Add(this.label_GraphH23);
            this.Controls.Add(this.label_GraphH22);
            this.Controls.Add(this.label_GraphH21);
            this.Controls.Add(this.label_GraphH20);
            this.Controls.Add(this.label_GraphH19);
            this.Controls.Add(this.label_GraphH18);
            this.Controls.Add(this.label_GraphH17);
            this.Controls.Add(this.label_GraphH16);
            this.Controls.Add(this.label_GraphH15);
            this.Controls.Add(this.label_GraphH14);
            this.Controls.Add(this.label_GraphH13);
            this.Controls.Add(this.label_GraphH12);
            this.Controls.Add(this.label_GraphH11);
            this.Controls.Add(this.label_GraphH10);
            this.Controls.Add(this.label_GraphH09);
            this.Controls.Add(this.label_GraphH08);
            this.Controls.Add(this.label_GraphH07);
            this.Controls.Add(this.label_GraphH06);
            this.Controls.Add(this.label_GraphH05);
            this.Controls.Add(this.label_GraphH04);
            this.Controls.Add(this.label_GraphH03);
            this.Controls.Add(this.label_GraphH02);
            this.Controls.Add(this.label_GraphH01);
            this.Controls.Add(this.label_GraphH00);
            this.Controls.Add(this.panel_Graph);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.dataGridViewL);
            this.Controls.Add(this.dataGridViewM);
            this.Controls.Add(this.dataGridViewLM);
            this.Name = "EnzanGpDKControl";
            this.Size = new System.Drawing.Size(825, 465);
            this.panel_ScaleV.ResumeLayout(false);
            this.panel_Graph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enzanDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container the binding sources are registered with; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds label_GraphV00 to label_GraphV10. ScaleSetting finds these by name, counting to
        /// the panel's child count, so the panel must contain only these labels and their names
        /// must keep the two-digit pattern.
        /// </summary>
        private System.Windows.Forms.Panel panel_ScaleV;
        private System.Windows.Forms.Label label_GraphV10;
        private System.Windows.Forms.Label label_GraphV09;
        private System.Windows.Forms.Label label_GraphV00;
        private System.Windows.Forms.Label label_GraphV01;
        private System.Windows.Forms.Label label_GraphV02;
        private System.Windows.Forms.Label label_GraphV03;
        private System.Windows.Forms.Label label_GraphV04;
        private System.Windows.Forms.Label label_GraphV05;
        private System.Windows.Forms.Label label_GraphV06;
        private System.Windows.Forms.Label label_GraphV07;
        private System.Windows.Forms.Label label_GraphV08;
        private System.Windows.Forms.Label label_GraphHTitle;
        private System.Windows.Forms.Label label_GraphH24;
        private System.Windows.Forms.Label label_GraphH23;
        private System.Windows.Forms.Label label_GraphH22;
        private System.Windows.Forms.Label label_GraphH21;
        private System.Windows.Forms.Label label_GraphH20;
        private System.Windows.Forms.Label label_GraphH19;
        private System.Windows.Forms.Label label_GraphH18;
        private System.Windows.Forms.Label label_GraphH17;
        private System.Windows.Forms.Label label_GraphH16;
        private System.Windows.Forms.Label label_GraphH15;
        private System.Windows.Forms.Label label_GraphH14;
        private System.Windows.Forms.Label label_GraphH13;
        private System.Windows.Forms.Label label_GraphH12;
        private System.Windows.Forms.Label label_GraphH11;
        private System.Windows.Forms.Label label_GraphH10;
        private System.Windows.Forms.Label label_GraphH09;
        private System.Windows.Forms.Label label_GraphH08;
        private System.Windows.Forms.Label label_GraphH07;
        private System.Windows.Forms.Label label_GraphH06;
        private System.Windows.Forms.Label label_GraphH05;
        private System.Windows.Forms.Label label_GraphH04;
        private System.Windows.Forms.Label label_GraphH03;
        private System.Windows.Forms.Label label_GraphH02;
        private System.Windows.Forms.Label label_GraphH01;
        private System.Windows.Forms.Label label_GraphH00;
        /// <summary>
        /// Time bar inside panel_Graph. DataViewClear sets its width to the slot width, and
        /// MouseMove slides it in slot-sized steps. Clicks on the bar go to the same toggle handler
        /// as the panel.
        /// </summary>
        private System.Windows.Forms.Label label_GraphBar;
        /// <summary>
        /// Plot area. Its Height of 201 fixes the pixel scale used by DataToPoint, so resizing it
        /// changes every plotted Y value.
        /// </summary>
        private System.Windows.Forms.Panel panel_Graph;
        /// <summary>
        /// One binding source per table variant: ALL, L, M and LM. GraphView rebinds them to the
        /// graph's data sets, and MouseMove moves the position of whichever one belongs to the
        /// visible grid.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.BindingSource bindingSourceL;
        private System.Windows.Forms.BindingSource bindingSourceM;
        private System.Windows.Forms.BindingSource bindingSourceLM;
        /// <summary>
        /// The four grids share location and size; only the one for the active variant is made
        /// visible.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridView dataGridViewL;
        private System.Windows.Forms.DataGridView dataGridViewM;
        private System.Windows.Forms.DataGridView dataGridViewLM;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Label label_TitleLevelRangeDK;
        private System.Windows.Forms.ComboBox comboBox_LevelRangeDK;
        /// <summary>
        /// Strip painted through EnzanGraph.DrawMaintenance. panel_Status occupies the same spot
        /// but starts hidden.
        /// </summary>
        private System.Windows.Forms.Panel panel_Maintenance;
        private System.Windows.Forms.DataGridViewTextBoxColumn maintenanceDataGridViewTextBoxColumn;
        /// <summary>
        /// Designer data set used only for the initial bindings. GraphView replaces the binding
        /// sources' DataSource with the graph object's own data sets.
        /// </summary>
        private Online_RenveLin.DataSet.EnzanDataSet enzanDataSet;
        private System.Windows.Forms.Panel panel_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn avgDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn avgDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn minDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn minTimeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxTimeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataNumDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn avgDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn minDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn minTimeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxTimeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataNumDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn avgDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn minDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn minTimeDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxTimeDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataNumDataGridViewTextBoxColumn3;

        #endregion

        /// <summary>
        /// 演算グラフへのアクセス
        /// </summary>
        public EnzanGraph Graph
        {
            // Replacing the graph object changes what every later GraphView, paint and print call
            // reads.
            set
            {
                _enzanGraph = value;
            }

            get
            {
                return _enzanGraph;
            }
        }

        /// <summary>初期化設定を行う</summary>
        public EnzanGpDKControl()
        {
            // Designer setup has to come first, because the following lines touch label_GraphBar
            // and dataGridView.
            InitializeComponent();
            // A graph object is created here so that DataViewClear and the paint handlers have one
            // even if Graph is never assigned.
            _enzanGraph = new EnzanGraph();
            // The bar starts fixed; a left click on the graph releases it.
            _lineLock = true;
            // Starts in 10-minute mode with a 4-pixel slot, the same width DataViewClear sets for
            // type 10.
            _enzanType = 10;
            _linePt = 4;
            // Alpha 85 makes the bar semi-transparent over the line it covers.
            label_GraphBar.BackColor = Color.FromArgb(85, 0, 0, 128);
            dataGridView.AutoGenerateColumns = false;
            // The base time tables are built once from the date at construction. Only their hour
            // and minute are ever compared, so that date never has to be current.
            BaseTimesSetting();
            // With both flags true, the LM variant is the default.
            _enzanRangeOutOfLimit = true;
            _enzanRangeExceptMaintenance = true;
        }

        /// <summary>選択時刻を設定する</summary>
        public DateTime SelectDt
        {
            set
            {
                // Only the date part is used when mapping the bar to a grid row. Printing uses the
                // value for its time area and its yyyyMMdd day key.
                _selectDt = value;
            }
        }

        /// <summary>カラーアイテムオブジェクトの設定</summary>
        public ColorItem ColorItem
        {
            set
            {
                // Must be set before StartSetting, because ScaleSetting reads DataLineDK and
                // DataViewClear reads KiseiLineDK.
                _colorItem = value;
            }

            get
            {
                return _colorItem;
            }
        }

        /// <summary>アラームアイテムオブジェクトの設定</summary>
        public AlarmItem AlarmItem
        {
            set
            {
                // Must be set before StartSetting, because DataViewClear reads its Max to place
                // the regulation line.
                _alarmItem = value;
            }

            get
            {
                return _alarmItem;
            }
        }

        /// <summary>演算開始設定</summary>
        public void StartSetting(byte typeDK)
        {
            // Order matters. The combo box needs a selection before ScaleChange reads it, and
            // _mMin/_mMax must be set before DataViewClear converts the alarm limit with
            // DataToPoint.
            LevelRangeSetting(typeDK);
            ScaleChange();
            // Clears for the current _enzanType, which is 10 unless GraphView has already run.
            DataViewClear();
        }

        /// <summary>演算終了処理</summary>
        public void EndDispose()
        {
        }

        /// <summary>演算１分グラフを表示する</summary>
        private void GraphView01()
        {
            // All four variants are converted, not only the one shown, so the graph object holds
            // points for every variant. Each converter expects its table's rows in ascending
            // StartTime order.
            YPointGet01LM();
            YPointGet01M();
            YPointGet01L();
            YPointGet01();
            //図表示
            CommonGet01();

            //レイアウト
            if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
            {
                // LM branch: both flags are true. This combined case has to be tested before
                // either single flag, or it would be caught by one of the branches below.
                _enzanGraph.DrawGraph01LM(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus01LM(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                // Rebinding the LM source, which GraphView had set to null, loads the 1-minute
                // rows into the LM grid.
                bindingSourceLM.DataSource = _enzanGraph.Ds01;
                bindingSourceLM.DataMember = _enzanGraph.Ds01.LM.ToString();
                // Only the LM grid stays visible; GraphView already detached the other three
                // sources.
                dataGridView.Visible = false;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = true;
            }
            else if (_enzanRangeExceptMaintenance)
            {
                // M branch: maintenance is excluded and out-of-limit values are not included.
                _enzanGraph.DrawGraph01M(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus01M(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSourceM.DataSource = _enzanGraph.Ds01;
                bindingSourceM.DataMember = _enzanGraph.Ds01.M.ToString();
                dataGridView.Visible = false;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = true;
                dataGridViewLM.Visible = false;
            }
            else if (_enzanRangeOutOfLimit)
            {
                // L branch: out-of-limit values are included and maintenance is not excluded.
                _enzanGraph.DrawGraph01L(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus01L(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSourceL.DataSource = _enzanGraph.Ds01;
                bindingSourceL.DataMember = _enzanGraph.Ds01.L.ToString();
                dataGridView.Visible = false;
                dataGridViewL.Visible = true;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = false;
            }
            else
            {
                // Neither flag is set, so the unfiltered ALL table is drawn and listed.
                _enzanGraph.DrawGraph01(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus01(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSource.DataSource = _enzanGraph.Ds01;
                bindingSource.DataMember = _enzanGraph.Ds01.ALL.ToString();
                dataGridView.Visible = true;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = false;
            }
            // Maintenance marks come from the COMMON table and are drawn whichever variant is
            // active.
            _enzanGraph.DrawMaintenance01(_colorItem.Maintenance);
            panel_Maintenance.Invalidate();
        }

        /// <summary>演算１０分グラフを表示する</summary>
        private void GraphView10()
        {
            // Same flow as the 1-minute view, over the 144 ten-minute slots and the Ds10 and
            // DsCM10 data sets.
            YPointGet10LM();
            YPointGet10M();
            YPointGet10L();
            YPointGet10();
            //図表示
            CommonGet10();

            //レイアウト
            if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
            {
                _enzanGraph.DrawGraph10LM(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus10LM(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSourceLM.DataSource = _enzanGraph.Ds10;
                bindingSourceLM.DataMember = _enzanGraph.Ds10.LM.ToString();
                dataGridView.Visible = false;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = true;
            }
            else if (_enzanRangeExceptMaintenance)
            {
                _enzanGraph.DrawGraph10M(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus10M(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSourceM.DataSource = _enzanGraph.Ds10;
                bindingSourceM.DataMember = _enzanGraph.Ds10.M.ToString();
                dataGridView.Visible = false;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = true;
                dataGridViewLM.Visible = false;
            }
            else if (_enzanRangeOutOfLimit)
            {
                _enzanGraph.DrawGraph10L(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus10L(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSourceL.DataSource = _enzanGraph.Ds10;
                bindingSourceL.DataMember = _enzanGraph.Ds10.L.ToString();
                dataGridView.Visible = false;
                dataGridViewL.Visible = true;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = false;
            }
            else
            {
                _enzanGraph.DrawGraph10(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus10(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSource.DataSource = _enzanGraph.Ds10;
                bindingSource.DataMember = _enzanGraph.Ds10.ALL.ToString();
                dataGridView.Visible = true;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = false;
            }
            // The maintenance strip is redrawn from the 10-minute COMMON data in every variant.
            _enzanGraph.DrawMaintenance10(_colorItem.Maintenance);
            panel_Maintenance.Invalidate();
        }

        /// <summary>演算時間グラフを表示する</summary>
        private void GraphView60()
        {
            // Same flow over the 24 hourly slots; the hourly arrays use the H-suffixed names.
            YPointGet60LM();
            YPointGet60M();
            YPointGet60L();
            YPointGet60();
            //図表示
            CommonGet60();
            //レイアウト
            if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
            {
                _enzanGraph.DrawGraph60LM(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus60LM(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSourceLM.DataSource = _enzanGraph.Ds60;
                bindingSourceLM.DataMember = _enzanGraph.Ds60.LM.ToString();
                dataGridView.Visible = false;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = true;
            }
            else if (_enzanRangeExceptMaintenance)
            {
                _enzanGraph.DrawGraph60M(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus60M(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSourceM.DataSource = _enzanGraph.Ds60;
                bindingSourceM.DataMember = _enzanGraph.Ds60.M.ToString();
                dataGridView.Visible = false;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = true;
                dataGridViewLM.Visible = false;
            }
            else if (_enzanRangeOutOfLimit)
            {
                _enzanGraph.DrawGraph60L(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus60L(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSourceL.DataSource = _enzanGraph.Ds60;
                bindingSourceL.DataMember = _enzanGraph.Ds60.L.ToString();
                dataGridView.Visible = false;
                dataGridViewL.Visible = true;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = false;
            }
            else
            {
                _enzanGraph.DrawGraph60(_colorItem.DataLineDK);            // データライン
                panel_Graph.Invalidate();
                _enzanGraph.DrawStatus60(_colorItem.StatusDK);             // データステータス
                panel_Status.Invalidate();
                bindingSource.DataSource = _enzanGraph.Ds60;
                bindingSource.DataMember = _enzanGraph.Ds60.ALL.ToString();
                dataGridView.Visible = true;
                dataGridViewL.Visible = false;
                dataGridViewM.Visible = false;
                dataGridViewLM.Visible = false;
            }
            _enzanGraph.DrawMaintenance60(_colorItem.Maintenance);
            panel_Maintenance.Invalidate();
        }

        /// <summary>演算グラフを表示する</summary>
        public void GraphView(byte enzanType, bool enzanRangeOutOfLimit, bool enzanRangeExceptMaintenance)
        {
            // The arguments are stored first, because the per-type views and MouseMove read the
            // fields, not the arguments.
            _enzanType = enzanType;
            _enzanRangeOutOfLimit = enzanRangeOutOfLimit;
            _enzanRangeExceptMaintenance = enzanRangeExceptMaintenance;
            // All four sources are detached before redrawing, so the hidden grids do not keep rows
            // from the previous call.
            bindingSource.DataSource = null;
            bindingSourceL.DataSource = null;
            bindingSourceM.DataSource = null;
            bindingSourceLM.DataSource = null;
            // DataViewClear resets the arrays and the slot width for the new type before the
            // points are refilled.
            DataViewClear();
            // A value of 1 selects minutes and 10 selects ten minutes. Any other value, including
            // 60, selects the hourly view.
            if (_enzanType == 1)
            {
                GraphView01();
            }
            else if (_enzanType == 10)
            {
                GraphView10();
            }
            else
            {
                GraphView60();
            }
        }

        /// <summary>X軸基本時間表の作成</summary>
        private void BaseTimesSetting()
        {
            // Slot tables hold 1440 one-minute, 144 ten-minute and 24 hourly entries; index i is
            // slot i of the day.
            _baseTimes01 = new DateTime[1440];
            _baseTimes10 = new DateTime[144];
            _baseTimesH = new DateTime[24];

            DateTime dt = DateTime.Today;
            DateTime dtH = DateTime.Today;
            for (int i = 0; i < 1440; i++)
            {
                _baseTimes01[i] = dt;
                dt = dt.AddMinutes(1);
            }
            // dt now holds the next midnight, so the ten-minute table is dated one day later. Only
            // Hour and Minute are read from it, so its slots are still 00:00, 00:10 and so on up
            // to 23:50.
            for (int i = 0; i < 144; i++)
            {
                _baseTimes10[i] = dt;
                dt = dt.AddMinutes(10);
            }
            for (int i = 0; i < 24; i++)
            {
                _baseTimesH[i] = dtH;
                dtH = dtH.AddHours(1);
            }
        }

        /// <summary>演算グラフをクリアする</summary>
        private void DataViewClear()
        {
            // The point arrays are cleared first, so slots that no row matches keep whatever value
            // ClearYPoints leaves.
            _enzanGraph.ClearYPoints();
            // Slot width in pixels for each type: 1 for minutes, 4 for ten minutes, 24 for hours.
            // MouseMove snaps the bar to this width.
            if (_enzanType == 1)
            {
                _linePt = 1;
                // The bar returns to x 288, which is 12:00 in every mode: 288 / 0.4 = minute 720,
                // 288 / 4 = slot 72, 288 / 24 = hour 12.
                label_GraphBar.Left = 288;
                label_GraphBar.Width = 1 * _linePt;
            }
            else if (_enzanType == 10)
            {
                _linePt = 4;
                label_GraphBar.Left = 288;
                label_GraphBar.Width = 1 * _linePt;
            }
            else
            {
                _linePt = 24;
                label_GraphBar.Left = 288;
                label_GraphBar.Width = 1 * _linePt;
            }
            _enzanGraph.DrawBaseLine();               // ベースライン
            // Both arguments are the converted alarm Max, so _mMin and _mMax must already be set.
            // A Max at or above _mMax maps to pixel 0, the top edge.
            _enzanGraph.DrawKiseiLine(DataToPoint((decimal)_alarmItem.Max), DataToPoint((decimal)_alarmItem.Max), _colorItem.KiseiLineDK);            // 規制線
            _enzanGraph.ClearStatus();
            _enzanGraph.ClearMaintenance();
        }

        public DataViewForm _ParentForm
        {
            get
            {
                return _parentForm;
            }
            set
            {
                _parentForm = value;
            }
        }

        /// <summary>レベルレンジ変更時の処理</summary>
        private void comboBox_LevelRange_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // ScaleChange updates the range before GraphView reconverts every point with it.
            ScaleChange();
            // Redraws with the stored type and flags from the data sets already held by the graph
            // object. The parent form is then notified asynchronously with the new index.
            GraphView(_enzanType, _enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
            // 親フォームへ選択レンジを通知
            _parentForm.BeginInvoke(
                new comboBox_LevelRange_SelectionChangeCommittedDKDelegate(_parentForm.comboBox_LevelRange_SelectionChangeCommittedDK),
                new object[] { comboBox_LevelRangeDK.SelectedIndex });
        }

        /// <summary>１分欠測フラグを取得する</summary>
        private void CommonGet01()
        {
            // idx is not reset between rows, so COMMON rows must be in ascending time order. Each
            // row resumes the scan at the slot the previous row matched.
            int idx = 0;
            foreach (EnzanDataSet.COMMONRow row in _enzanGraph.DsCM01.COMMON.Rows)
            {
                while (idx < 1440)
                {
                    // A row whose hour and minute match no slot from idx onward runs idx up to
                    // 1440, and every later row is then skipped.
                    if (_baseTimes01[idx].Hour == row.StartTime.Hour && _baseTimes01[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints01MNT[idx] = row.Maintenance;
                        // Breaking without advancing idx means a second row for the same minute
                        // overwrites this slot.
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１分Y座標を取得する</summary>
        private void YPointGet01()
        {
            // Same forward scan as CommonGet01. Each matched slot gets the pixel row for the row's
            // Avg and the row's Status.
            int idx = 0;
            foreach (EnzanDataSet.ALLRow row in _enzanGraph.Ds01.ALL.Rows)
            {
                while (idx < 1440)
                {
                    if (_baseTimes01[idx].Hour == row.StartTime.Hour && _baseTimes01[idx].Minute == row.StartTime.Minute)
                    {
                        // With range 0 and an in-range Avg of 50, DataToPoint gives 200 - 100 =
                        // 100, the middle of the 201-pixel panel.
                        _enzanGraph.YPoints01[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPoints01STS[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１分Y座標を取得する（上下限値ｵｰﾊﾞｰ含む）</summary>
        private void YPointGet01L()
        {
            // Fills the L point and status arrays from the 1-minute L table with the same forward
            // scan.
            int idx = 0;
            foreach (EnzanDataSet.LRow row in _enzanGraph.Ds01.L.Rows)
            {
                while (idx < 1440)
                {
                    if (_baseTimes01[idx].Hour == row.StartTime.Hour && _baseTimes01[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints01L[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPoints01STSL[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１分Y座標を取得する（欠測値を除く）</summary>
        private void YPointGet01M()
        {
            // Fills the M arrays from the 1-minute M table with the same forward scan.
            int idx = 0;
            foreach (EnzanDataSet.MRow row in _enzanGraph.Ds01.M.Rows)
            {
                while (idx < 1440)
                {
                    if (_baseTimes01[idx].Hour == row.StartTime.Hour && _baseTimes01[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints01M[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPoints01STSM[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１分Y座標を取得する（上下限値ｵｰﾊﾞｰ含む・欠測値を除く）</summary>
        private void YPointGet01LM()
        {
            // Fills the LM arrays from the 1-minute LM table with the same forward scan.
            int idx = 0;
            foreach (EnzanDataSet.LMRow row in _enzanGraph.Ds01.LM.Rows)
            {
                while (idx < 1440)
                {
                    if (_baseTimes01[idx].Hour == row.StartTime.Hour && _baseTimes01[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints01LM[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPoints01STSLM[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１０分欠測フラグを取得する</summary>
        private void CommonGet10()
        {
            // Ten-minute version of the maintenance scan. Rows must sit on 10-minute boundaries: a
            // 00:05 row matches no slot and ends the scan.
            int idx = 0;
            foreach (EnzanDataSet.COMMONRow row in _enzanGraph.DsCM10.COMMON.Rows)
            {
                while (idx < 144)
                {
                    if (_baseTimes10[idx].Hour == row.StartTime.Hour && _baseTimes10[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints10MNT[idx] = row.Maintenance;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１０分Y座標を取得する</summary>
        private void YPointGet10()
        {
            // Fills the ten-minute ALL arrays; the same ordering and boundary rules apply.
            int idx = 0;
            foreach (EnzanDataSet.ALLRow row in _enzanGraph.Ds10.ALL.Rows)
            {
                while (idx < 144)
                {
                    if (_baseTimes10[idx].Hour == row.StartTime.Hour && _baseTimes10[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints10[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPoints10STS[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１０分Y座標を取得する（上下限値ｵｰﾊﾞｰ含む）</summary>
        private void YPointGet10L()
        {
            // Fills the ten-minute L arrays with the same scan.
            int idx = 0;
            foreach (EnzanDataSet.LRow row in _enzanGraph.Ds10.L.Rows)
            {
                while (idx < 144)
                {
                    if (_baseTimes10[idx].Hour == row.StartTime.Hour && _baseTimes10[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints10L[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPoints10STSL[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１０分Y座標を取得する（欠測値を除く）</summary>
        private void YPointGet10M()
        {
            // Fills the ten-minute M arrays with the same scan.
            int idx = 0;
            foreach (EnzanDataSet.MRow row in _enzanGraph.Ds10.M.Rows)
            {
                while (idx < 144)
                {
                    if (_baseTimes10[idx].Hour == row.StartTime.Hour && _baseTimes10[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints10M[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPoints10STSM[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>１０分Y座標を取得する（上下限値ｵｰﾊﾞｰ含む・欠測値を除く）</summary>
        private void YPointGet10LM()
        {
            // Fills the ten-minute LM arrays with the same scan.
            int idx = 0;
            foreach (EnzanDataSet.LMRow row in _enzanGraph.Ds10.LM.Rows)
            {
                while (idx < 144)
                {
                    if (_baseTimes10[idx].Hour == row.StartTime.Hour && _baseTimes10[idx].Minute == row.StartTime.Minute)
                    {
                        _enzanGraph.YPoints10LM[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPoints10STSLM[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>時間欠測フラグを取得する</summary>
        private void CommonGet60()
        {
            // Hourly matching compares only the hour, so a row at any minute within an hour fills
            // that hour's slot.
            int idx = 0;
            foreach (EnzanDataSet.COMMONRow row in _enzanGraph.DsCM60.COMMON.Rows)
            {
                while (idx < 24)
                {
                    if (_baseTimesH[idx].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsMNTH[idx] = row.Maintenance;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>時間Y座標を取得する</summary>
        private void YPointGet60()
        {
            // Fills the hourly ALL arrays; rows must still be in ascending hour order.
            int idx = 0;
            foreach (EnzanDataSet.ALLRow row in _enzanGraph.Ds60.ALL.Rows)
            {
                while (idx < 24)
                {
                    if (_baseTimesH[idx].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsH[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPointsSTSH[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>時間Y座標を取得する（上下限値ｵｰﾊﾞｰ含む）</summary>
        private void YPointGet60L()
        {
            // Fills the hourly L arrays with the same scan.
            int idx = 0;
            foreach (EnzanDataSet.LRow row in _enzanGraph.Ds60.L.Rows)
            {
                while (idx < 24)
                {
                    if (_baseTimesH[idx].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsHL[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPointsSTSHL[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>時間Y座標を取得する（欠測値を除く）</summary>
        private void YPointGet60M()
        {
            // Fills the hourly M arrays with the same scan.
            int idx = 0;
            foreach (EnzanDataSet.MRow row in _enzanGraph.Ds60.M.Rows)
            {
                while (idx < 24)
                {
                    if (_baseTimesH[idx].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsHM[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPointsSTSHM[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>時間Y座標を取得する（上下限値ｵｰﾊﾞｰ含む・欠測値を除く）</summary>
        private void YPointGet60LM()
        {
            // Fills the hourly LM arrays with the same scan.
            int idx = 0;
            foreach (EnzanDataSet.LMRow row in _enzanGraph.Ds60.LM.Rows)
            {
                while (idx < 24)
                {
                    if (_baseTimesH[idx].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsHLM[idx] = DataToPoint(row.Avg);
                        _enzanGraph.YPointsSTSHLM[idx] = row.Status;
                        break;
                    }
                    idx++;
                }
            }
        }

        /// <summary>レベルレンジの設定</summary>
        private void LevelRangeSetting(byte typeDK)
        {
            // The items are rebuilt on every call, so repeated StartSetting calls do not duplicate
            // them.
            comboBox_LevelRangeDK.Items.Clear();
            comboBox_LevelRangeDK.Items.Add("0～100");
            comboBox_LevelRangeDK.Items.Add("0～500");
            // typeDK 0 picks the first entry and any other value picks the second. Setting
            // SelectedIndex in code does not raise SelectionChangeCommitted, so this causes no
            // redraw and no parent notification.
            if (typeDK == 0)
            {
                comboBox_LevelRangeDK.SelectedIndex = 0;
            }
            else
            {
                comboBox_LevelRangeDK.SelectedIndex = 1;
            }
        }

        /// <summary>Y軸目盛の設定</summary>
        private void ScaleSetting(string[] scales)
        {
            Control label = null;
            // Loops over the panel's child count (11 designer labels) and finds each label by
            // name, from label_GraphV00 at the bottom to label_GraphV10 at the top. The scales
            // array must therefore hold at least that many strings, with index 0 as the lowest.
            for (int i = 0; i < panel_ScaleV.Controls.Count; i++)
            {
                label = panel_ScaleV.Controls["label_GraphV" + i.ToString("D2")];
                label.Text = scales[i];
                // DataLineDK is used as an ARGB int, so ColorItem must be set before this runs.
                label.ForeColor = Color.FromArgb(_colorItem.DataLineDK);
            }
        }

        /// <summary>レンジ変更</summary>
        private void ScaleChange()
        {
            // Indexes 0 and 1 load the limits and labels for the two ranges. With no selection
            // (index -1), the previous _mMin, _mMax and labels stay in place.
            switch (comboBox_LevelRangeDK.SelectedIndex)
            {
                case 0:
                    _mMin = LevelRange.DK00_MIN;
                    _mMax = LevelRange.DK00_MAX;
                    ScaleSetting(LevelRange.DK00_SCALE);
                    break;
                case 1:
                    _mMin = LevelRange.DK01_MIN;
                    _mMax = LevelRange.DK01_MAX;
                    ScaleSetting(LevelRange.DK01_SCALE);
                    break;
                default:
                    break;
            }
        }

        /// <summary>データ値をY座標に変換する</summary>
        private int DataToPoint(decimal dData)
        {
            // -1 is returned as -1 instead of being scaled, which keeps it apart from every pixel
            // row from 0 to Height-1.
            if (dData == -1)
            {
                return -1;
            }

            // The cast truncates toward zero, so 49.9 is plotted as 49.
            int data = (int)dData;
            // Values at or above _mMax clip to the top row 0; values at or below _mMin clip to the
            // bottom row Height-1.
            if (_mMax <= data)
            {
                return 0;
            }
            if (_mMin >= data)
            {
                return panel_Graph.Height - 1;
            }
            // Range 0 uses 2 pixels per unit, so 100 maps to 200 - 200 = 0. Range 1 divides as
            // integers first, so 250 maps to 200 - 50 * 2 = 100 and 253 lands on the same row;
            // each 5 units is one 2-pixel step.
            switch (comboBox_LevelRangeDK.SelectedIndex)
            {
                case 0:
                    return panel_Graph.Height - 1 - data * 2;
                case 1:
                    return panel_Graph.Height - 1 - data / 5 * 2;
                default:
                    return panel_Graph.Height - 1 - data * 2;
            }
        }

        /// <summary>
        /// Paint only renders what EnzanGraph prepared in its Draw calls; the Invalidate calls in
        /// the graph views trigger it.
        /// </summary>
        private void panel_Graph_Paint(object sender, PaintEventArgs e)
        {
            _enzanGraph.DrawGraph(e);
        }

        /// <summary>グラフバーの移動と一覧の選択行の連動</summary>
        private void panel_Graph_MouseMove(object sender, MouseEventArgs e)
        {
            // While locked, the bar ignores mouse movement.
            if (_lineLock)
            {
                return;
            }

            // Snaps x down to the slot width. With _linePt 4, x 290 becomes 288.
            int x = e.X - (e.X % _linePt);
            // The clamps keep the bar's last slot inside the 577-pixel panel: 575 for minutes, 572
            // = 143 × 4 for ten minutes, 552 = 23 × 24 for hours. This keeps the derived slot
            // index below 1440, 144 or 24.
            if (_enzanType == 1)
            {
                if (x >= 575)
                {
                    x = 575;
                }
            }
            else if (_enzanType == 10)
            {
                if (x >= 572)
                {
                    x = 572;
                }
            }
            else if (x >= 552)
            {
                x = 552;
            }
            label_GraphBar.Location = new Point(x, 0);

            // Any exception from the lookup is swallowed, leaving the bar moved and the grid
            // selection unchanged.
            try
            {
                // The L tables are checked for rows in both the L and LM cases, and the ALL tables
                // in the other branch. When the checked table is empty, dt stays at midnight of
                // the selected day.
                if (_enzanRangeOutOfLimit)
                {
                    DateTime dt = _selectDt.Date;
                    if (_enzanType == 1)
                    {
                        if (_enzanGraph.Ds01.L.Rows.Count > 0)
                        {
                            // 0.4 pixels per minute: x 288 gives 288 / 0.4 = 720, the 12:00 slot;
                            // the clamp at 575 gives slot 1437.
                            int idx = (int)(x / 0.4m);
                            dt = dt.AddHours(_baseTimes01[idx].Hour).AddMinutes(_baseTimes01[idx].Minute);
                        }
                    }
                    else if (_enzanType == 10)
                    {
                        if (_enzanGraph.Ds10.L.Rows.Count > 0)
                        {
                            // Four pixels per ten-minute slot: x 100 gives slot 25, which is
                            // 04:10.
                            dt = dt.AddHours(_baseTimes10[x / 4].Hour).AddMinutes(_baseTimes10[x / 4].Minute);
                        }
                    }
                    else if (_enzanGraph.Ds60.L.Rows.Count > 0)
                    {
                        // 24 pixels per hour: x 552 gives hour 23.
                        dt = dt.AddHours(_baseTimesH[x / 24].Hour);
                    }
                    // With maintenance excluded too, the LM grid is the one shown.
                    BindingSource bs = _enzanRangeExceptMaintenance ? bindingSourceLM : bindingSourceL;
                    // Find returns the index of the row whose StartTime equals dt, and the visible
                    // grid follows the source's Position.
                    bs.Position = bs.Find("StartTime", dt);
                }
                else
                {
                    DateTime dt = _selectDt.Date;
                    if (_enzanType == 1)
                    {
                        if (_enzanGraph.Ds01.ALL.Rows.Count > 0)
                        {
                            int idx = (int)(x / 0.4m);
                            dt = dt.AddHours(_baseTimes01[idx].Hour).AddMinutes(_baseTimes01[idx].Minute);
                        }
                    }
                    else if (_enzanType == 10)
                    {
                        if (_enzanGraph.Ds10.ALL.Rows.Count > 0)
                        {
                            dt = dt.AddHours(_baseTimes10[x / 4].Hour).AddMinutes(_baseTimes10[x / 4].Minute);
                        }
                    }
                    else if (_enzanGraph.Ds60.ALL.Rows.Count > 0)
                    {
                        dt = dt.AddHours(_baseTimesH[x / 24].Hour);
                    }
                    // With maintenance excluded, the M grid is the one shown.
                    BindingSource bs = _enzanRangeExceptMaintenance ? bindingSourceM : bindingSource;
                    bs.Position = bs.Find("StartTime", dt);
                }
            }
            catch
            {
            }
        }

        /// <summary>グラフバーの固定/移動を切り替える</summary>
        private void panel_Graph_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles the lock, and the cursor shows when the bar is free.
            // label_GraphBar is wired to this handler too, so clicking the bar itself also
            // toggles.
            if (e.Button == MouseButtons.Left)
            {
                _lineLock = !_lineLock;
                if (!_lineLock)
                {
                    panel_Graph.Cursor = Cursors.NoMoveHoriz;
                }
                else
                {
                    panel_Graph.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Status strip painting is delegated to EnzanGraph, in the same way as the graph panel.
        /// </summary>
        private void panel_Status_Paint(object sender, PaintEventArgs e)
        {
            _enzanGraph.DrawStatus(e);
        }

        /// <summary>
        /// Maintenance strip painting is delegated too; its content comes from the DrawMaintenance
        /// calls in the graph views.
        /// </summary>
        private void panel_Maintenance_Paint(object sender, PaintEventArgs e)
        {
            _enzanGraph.DrawMaintenance(e);
        }

        /// <summary>印刷</summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            // The button is disabled for the whole job and re-enabled in finally, so an exception
            // in printing or preview still restores it.
            button_Print.Enabled = false;
            try
            {
                // Printing uses the same colors and alarm limits as the screen.
                PrintEnzanDK print = new PrintEnzanDK(_colorItem, _alarmItem, true);
                using (ProgressDialog progress = new ProgressDialog())
                {
                    progress.Show();
                    print.StartSetting();
                    // The time area is the single selected day, from 00:00 to 24:00.
                    print.TimeAreaAdd(_selectDt, _selectDt, "00:00", "24:00");
                    DateTime day = _selectDt;
                    DateTime endDay = _selectDt;
                    // day and endDay both start at _selectDt, so the loop body runs exactly once,
                    // for the selected day.
                    while (endDay >= day)
                    {
                        // Hands the printer the data sets the graph object currently holds,
                        // including the daily and COMMON ones.
                        print.Ds01 = _enzanGraph.Ds01;
                        print.Ds10 = _enzanGraph.Ds10;
                        print.Ds60 = _enzanGraph.Ds60;
                        print.DsDD = _enzanGraph.DsDD;
                        print.DsCM01 = _enzanGraph.DsCM01;
                        print.DsCM10 = _enzanGraph.DsCM10;
                        print.DsCM60 = _enzanGraph.DsCM60;
                        print.DsCMDD = _enzanGraph.DsCMDD;
                        // Passes the on-screen type, the variant flags and the range index so the
                        // printed view matches the screen; the day key is formatted as yyyyMMdd.
                        print.DaySetting(_enzanType, _enzanRangeOutOfLimit, _enzanRangeExceptMaintenance, comboBox_LevelRangeDK.SelectedIndex, day.ToString("yyyyMMdd"));
                        day = day.AddDays(1);
                        // Lets pending window messages, such as the progress dialog's repaint, run
                        // between days.
                        Application.DoEvents();
                    }
                }
                // The progress dialog is disposed before the preview opens. The preview is modal
                // and is disposed when it closes.
                using (PreviewForm preview = new PreviewForm())
                {
                    preview.ReportSource = print.Report;
                    preview.ShowDialog();
                }
            }
            finally
            {
                button_Print.Enabled = true;
            }
        }
    }
}

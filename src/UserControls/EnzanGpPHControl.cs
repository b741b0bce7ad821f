/*
 * Shows one day of pH averages as a line graph with status and maintenance strips and a grid of
 * per-interval rows, at 1-minute, 10-minute or hourly resolution. A host assigns ColorItem,
 * AlarmItem, SelectDt and _ParentForm, may replace Graph, calls StartSetting, then calls GraphView
 * with an interval type and two filter flags. GraphView clears the EnzanGraph arrays, maps each
 * row of the chosen data sets onto fixed time slots through DataToPoint, asks EnzanGraph to draw,
 * and binds one of four grids that share the same position. The Paint handlers hand the actual
 * painting back to EnzanGraph. A left click unlocks a vertical bar that follows the mouse and
 * selects the grid row for that time; the range combo rescales and redraws, and the print button
 * passes the same data sets to a print builder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;

namespace Online_RenveLin.UserControls
{
    public partial class EnzanGpPHControl : UserControl
    {
        /// <summary>
        /// Day being shown; only its Date part is used when the mouse bar looks up a grid row, and
        /// the whole value is passed to the print builder.
        /// </summary>
        private DateTime _selectDt;
        /// <summary>
        /// While true the bar ignores mouse movement; each left click on the graph or on the bar
        /// itself flips it.
        /// </summary>
        private bool _lineLock;
        private DateTime[] _baseTimes01; //経過時間基準 1分
        private DateTime[] _baseTimes10; //経過時間基準 10分
        private DateTime[] _baseTimesH; //経過時間基準 1時間

        //レベルレンジ
        private int _mMin; //最小レベル(10倍値)
        private int _mMax; //最大レベル(10倍値)

        //演算条件
        private byte _enzanType;
        private bool _enzanRangeOutOfLimit; //範囲外も対象とする(true:範囲外取込み false:範囲内のみ)
        private bool _enzanRangeExceptMaintenance; //メンテナンスを除く(true:メンテナンス除く false:メンテナンスも取込み)

        //線の位置調整用
        private byte _linePt;

        //色アイテム
        private ColorItem _colorItem;

        //警報アイテム
        private AlarmItem _alarmItem;

        /// <summary>
        /// グラフをコントロールする演算クラス
        /// </summary>
        private EnzanGraph _enzanGraph;

        /// <summary>
        /// グラフを表示するクラスのプロパティ
        /// </summary>
        public EnzanGraph Graph
        {
            // The same EnzanGraph instance holds both the source data sets (Ds01, Ds10, Ds60,
            // DsCM*) read here and the Y-point arrays this control fills, so replacing it swaps
            // both at once.
            get { return _enzanGraph; }
            set { _enzanGraph = value; }
        }

        /// <summary>
        /// アプリケーションからアクセスするためのフォーム
        /// </summary>
        private DataViewForm _parentForm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EnzanGpPHControl()
        {
            InitializeComponent();
            // Created before anything else touches _enzanGraph, because DataViewClear and every
            // paint handler call into it.
            this._enzanGraph = new EnzanGraph();
            // The bar starts locked, so it stays at its reset position until the user clicks the
            // graph.
            this._lineLock = true;
            // The default of 10-minute averages matches the _linePt of 4 px set on the next line,
            // which is the width of one 10-minute slot.
            this._enzanType = 10;
            this._linePt = 4;
            // Alpha 85 of 255 makes the selection bar partly transparent, so the graph under it
            // stays visible.
            this.label_GraphBar.BackColor = Color.FromArgb(85, 0, 0, 128);
            this.dataGridView.AutoGenerateColumns = false;
            // The slot tables must exist before any YPointGet/CommonGet method or the mouse
            // handler indexes into them.
            BaseTimesSetting();
            // Both flags start true, so until GraphView is called the LM table is the one in
            // force.
            _enzanRangeOutOfLimit = true;
            _enzanRangeExceptMaintenance = true;
        }

        /// <summary>
        /// コントロールのプロパティ
        /// </summary>
        public DateTime SelectDt
        {
            // Set-only; it must be assigned before the mouse bar or the print button is used, or
            // those work from DateTime's default value.
            set { _selectDt = value; }
        } 

        /// <summary>
        /// 演算色アイテムのプロパティ
        /// </summary>
        public ColorItem ColorItem
        {
            // Must be assigned before StartSetting, because ScaleSetting and DataViewClear read
            // its colours.
            get { return _colorItem; }
            set { _colorItem = value; }
        }

        /// <summary>
        /// 警報条件アイテムのプロパティ
        /// </summary>
        public AlarmItem AlarmItem
        {
            // Must be assigned before StartSetting; DataViewClear draws the two limit lines from
            // its Max and Min.
            get { return _alarmItem; }
            set { _alarmItem = value; }
        } 

        /// <summary>
        /// 初期グラフ表示
        /// </summary>
        public void StartSetting()
        {
            // The order matters: the combo needs a SelectedIndex before ScaleChange can set
            // _mMin/_mMax, and DataViewClear converts the alarm limits through DataToPoint, which
            // relies on both.
            LevelRangeSetting();
            ScaleChange();
            DataViewClear();
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public void EndDispose()
        {
        }

        //==========↓グラフ表示コントロールここから↓==========

        /// <summary>
        /// グラフビューを表示する(1分平均値)
        /// </summary>
        private void GraphView01()
        {
            // Every table (LM, M, L, ALL) and the COMMON maintenance data are mapped whatever the
            // flags are, so all Y arrays are filled before any Draw call below reads one of them.
            YPointGet01LM();
            YPointGet01M();
            YPointGet01L();
            YPointGet01();
            CommonGet01();

            // Picks one table from the two flags: both set → LM, only exclude-maintenance → M,
            // only out-of-limit → L, neither → ALL.
            if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
            {
                //範囲外も対象とするかつメンテナンスを除く テーブルLM
                _enzanGraph.DrawGraph01LM(_colorItem.DataLinePH);
                // Invalidate comes after DrawGraph01LM so the Paint event that follows renders the
                // freshly prepared graph through panel_Graph_Paint.
                this.panel_Graph.Invalidate();
                _enzanGraph.DrawStatus01LM(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                // GraphView set every binding source's DataSource to null before this, so only the
                // source for the chosen table is reattached to data.
                this.bindingSourceLM.DataSource = _enzanGraph.Ds01;
                // The table's ToString supplies the member name for the binding.
                this.bindingSourceLM.DataMember = _enzanGraph.Ds01.LM.ToString();
                // The four grids share one location and size, so exactly one is made visible and
                // the others are hidden.
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = true;
            }
            else if (_enzanRangeExceptMaintenance)
            {
                //メンテナンスを除く テーブルM
                _enzanGraph.DrawGraph01M(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                _enzanGraph.DrawStatus01M(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSourceM.DataSource = _enzanGraph.Ds01;
                this.bindingSourceM.DataMember = _enzanGraph.Ds01.M.ToString();
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = true;
                this.dataGridViewLM.Visible = false;
            }
            else if (_enzanRangeOutOfLimit)
            {
                //範囲外も対象とする テーブルL
                _enzanGraph.DrawGraph01L(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                _enzanGraph.DrawStatus01L(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSourceL.DataSource = _enzanGraph.Ds01;
                this.bindingSourceL.DataMember = _enzanGraph.Ds01.L.ToString();
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = true;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = false;
            }
            else
            {
                //ノーマル テーブルALL
                _enzanGraph.DrawGraph01(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                _enzanGraph.DrawStatus01(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSource.DataSource = _enzanGraph.Ds01;
                this.bindingSource.DataMember = _enzanGraph.Ds01.ALL.ToString();
                this.dataGridView.Visible = true;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = false;
            }
            // Maintenance marks come from the COMMON data and are drawn after whichever branch
            // ran, so they are independent of the filter flags.
            _enzanGraph.DrawMaintenance01(_colorItem.Maintenance);
            this.panel_Maintenance.Invalidate();
        }

        /// <summary>
        /// グラフビューを表示する(10分平均値)
        /// </summary>
        private void GraphView10()
        {
            // Same flow as GraphView01, but over 144 ten-minute slots taken from Ds10 and DsCM10.
            YPointGet10LM();
            YPointGet10M();
            YPointGet10L();
            YPointGet10();
            CommonGet10();

            if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
            {
                //範囲外も対象とするかつメンテナンスを除く テーブルLM
                _enzanGraph.DrawGraph10LM(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                _enzanGraph.DrawStatus10LM(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                // The grid now lists 10-minute rows from Ds10 instead of Ds01.
                this.bindingSourceLM.DataSource = _enzanGraph.Ds10;
                this.bindingSourceLM.DataMember = _enzanGraph.Ds10.LM.ToString();
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = true;
            }
            else if (_enzanRangeExceptMaintenance)
            {
                //メンテナンスを除く テーブルM
                _enzanGraph.DrawGraph10M(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                _enzanGraph.DrawStatus10M(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSourceM.DataSource = _enzanGraph.Ds10;
                this.bindingSourceM.DataMember = _enzanGraph.Ds10.M.ToString();
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = true;
                this.dataGridViewLM.Visible = false;
            }
            else if (_enzanRangeOutOfLimit)
            {
                //範囲外も対象とする テーブルL
                _enzanGraph.DrawGraph10L(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                _enzanGraph.DrawStatus10L(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSourceL.DataSource = _enzanGraph.Ds10;
                this.bindingSourceL.DataMember = _enzanGraph.Ds10.L.ToString();
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = true;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = false;
            }
            else
            {
                //ノーマル テーブルALL
                _enzanGraph.DrawGraph10(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                _enzanGraph.DrawStatus10(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSource.DataSource = _enzanGraph.Ds10;
                this.bindingSource.DataMember = _enzanGraph.Ds10.ALL.ToString();
                this.dataGridView.Visible = true;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = false;
            }
            _enzanGraph.DrawMaintenance10(_colorItem.Maintenance);
            this.panel_Maintenance.Invalidate();
        }

        /// <summary>
        /// グラフビューを表示する(1時間平均値)
        /// </summary>
        private void GraphView60()
        {
            // Same flow again, over 24 hourly slots taken from Ds60 and DsCM60.
            YPointGet60LM();
            YPointGet60M();
            YPointGet60L();
            YPointGet60();
            CommonGet60();

            if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
            {
                //範囲外も対象とするかつメンテナンスを除く テーブルLM
                this._enzanGraph.DrawGraph60LM(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                this._enzanGraph.DrawStatus60LM(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                // Binds the hourly LM table to its grid.
                this.bindingSourceLM.DataSource = this._enzanGraph.Ds60;
                this.bindingSourceLM.DataMember = this._enzanGraph.Ds60.LM.ToString();
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = true;
            }
            else if (_enzanRangeExceptMaintenance)
            {
                //メンテナンスを除く テーブルM
                this._enzanGraph.DrawGraph60M(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                this._enzanGraph.DrawStatus60M(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSourceM.DataSource = this._enzanGraph.Ds60;
                this.bindingSourceM.DataMember = this._enzanGraph.Ds60.M.ToString();
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = true;
                this.dataGridViewLM.Visible = false;
            }
            else if (_enzanRangeOutOfLimit)
            {
                //範囲外も対象とする テーブルL
                this._enzanGraph.DrawGraph60L(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                this._enzanGraph.DrawStatus60L(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSourceL.DataSource = this._enzanGraph.Ds60;
                this.bindingSourceL.DataMember = this._enzanGraph.Ds60.L.ToString();
                this.dataGridView.Visible = false;
                this.dataGridViewL.Visible = true;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = false;
            }
            else
            {
                //ノーマル テーブルALL
                this._enzanGraph.DrawGraph60(_colorItem.DataLinePH);
                this.panel_Graph.Invalidate();
                this._enzanGraph.DrawStatus60(_colorItem.StatusPH);
                this.panel_Status.Invalidate();

                this.bindingSource.DataSource = this._enzanGraph.Ds60;
                this.bindingSource.DataMember = this._enzanGraph.Ds60.ALL.ToString();
                this.dataGridView.Visible = true;
                this.dataGridViewL.Visible = false;
                this.dataGridViewM.Visible = false;
                this.dataGridViewLM.Visible = false;
            }
            this._enzanGraph.DrawMaintenance60(_colorItem.Maintenance);
            this.panel_Maintenance.Invalidate();
        }

        /// <summary>
        /// グラフビューを表示する
        /// </summary>
        /// <param name="enzanType">演算タイプ</param>
        public void GraphView(byte enzanType, bool enzanRangeOutOfLimit, bool enzanRangeExceptMaintenance)
        {
            // The new type and flags are stored first because DataViewClear reads _enzanType to
            // size the bar and slot width.
            _enzanType = enzanType;
            _enzanRangeOutOfLimit = enzanRangeOutOfLimit;
            _enzanRangeExceptMaintenance = enzanRangeExceptMaintenance;
            // Each grid is detached from its data before the arrays are rebuilt and a table is
            // rebound.
            bindingSource.DataSource = null;
            bindingSourceL.DataSource = null;
            bindingSourceM.DataSource = null;
            bindingSourceLM.DataSource = null;
            DataViewClear();
            // Only 1 and 10 are tested; every other value, including 60, takes the hourly path.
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

        /// <summary>
        /// 経過時間のもととなる時間の配列
        /// </summary>
        private void BaseTimesSetting()
        {
            // 1440 one-minute, 144 ten-minute and 24 hourly slots each cover 24 hours; callers
            // compare only Hour and Minute, never the date.
            _baseTimes01 = new DateTime[1440];
            _baseTimes10 = new DateTime[144];
            _baseTimesH = new DateTime[24];
            // The hourly table has its own start value, dtH, so it does not pick up where the
            // 10-minute loop ended.
            DateTime dt = DateTime.Today;
            DateTime dtH = DateTime.Today;
            //1分
            for (int i = 0; i < 1440; i++)
            {
                _baseTimes01[i] = dt;
                // After this loop dt has advanced 1440 minutes to the next midnight, and the
                // 10-minute loop continues from there; entries still read 00:00, 00:10 … 23:50
                // because only the time of day is used.
                dt = dt.AddMinutes(1);
            }
            //10分
            for (int i = 0; i < 144; i++)
            {
                // Example: index 50 holds 50×10 = 500 minutes past midnight, i.e. 08:20.
                _baseTimes10[i] = dt;
                dt = dt.AddMinutes(10);
            }
            //1時間
            for (int i = 0; i < 24; i++)
            {
                _baseTimesH[i] = dtH;
                dtH = dtH.AddHours(1);
            }
        }
        
        /// <summary>
        /// 初期データ配列・コントロールリセット
        /// </summary>
        private void DataViewClear()
        {
            // Resets the Y arrays before anything is drawn, so slots with no matching row keep
            // whatever ClearYPoints leaves in them.
            _enzanGraph.ClearYPoints();
            if (_enzanType == 1)
            {
                // Each mode spans 576 px: 1440 min × 0.4 px, 144 × 4 px, or 24 × 24 px. _linePt is
                // the snap step for the mouse bar and the bar takes that width.
                _linePt = 1;
                // 288 is the middle of the 576 px plot width, so after each redraw the bar sits at
                // midday.
                label_GraphBar.Left = 288;
                label_GraphBar.Width = 1;
            }
            else if (_enzanType == 10)
            {
                _linePt = 4;
                label_GraphBar.Left = 288;
                label_GraphBar.Width = 4;
            }
            else
            {
                _linePt = 24;
                label_GraphBar.Left = 288;
                label_GraphBar.Width = 24;
            }
            _enzanGraph.DrawBaseLine();
            // AlarmItem limits are ten-times values, so dividing by 10 gives pH before
            // DataToPoint. The same Y is passed for both ends, which gives a horizontal line.
            _enzanGraph.DrawKiseiLine(DataToPoint((decimal)_alarmItem.Max / 10), DataToPoint((decimal)_alarmItem.Max / 10), _colorItem.KiseiLinePH);
            _enzanGraph.DrawKiseiLine(DataToPoint((decimal)_alarmItem.Min / 10), DataToPoint((decimal)_alarmItem.Min / 10), _colorItem.KiseiLinePH);
            _enzanGraph.ClearStatus();
            _enzanGraph.ClearMaintenance();
        }

        /// <summary>
        /// アプリケーションのフォームインスタンスのプロパティ(アプリケーションからアクセスするため必須)
        /// </summary>
        public DataViewForm _ParentForm
        {
            // GraphView works without this form, but the combo handler calls BeginInvoke on it, so
            // it must be set before the user changes the range.
            get { return _parentForm; }
            set { _parentForm = value; }
        }
        //==========↑グラフ表示コントロールここまで↑==========

        //==========↓独自メソッドここから↓==========
        /// <summary>
        /// レベルレンジ初期設定
        /// </summary>
        private void LevelRangeSetting()
        {
            // Clearing first keeps repeated StartSetting calls from stacking duplicate entries.
            comboBox_LevelRangePH.Items.Clear();
            comboBox_LevelRangePH.Items.Add("0.0～10.0");
            comboBox_LevelRangePH.Items.Add("2.0～12.0");
            comboBox_LevelRangePH.Items.Add("4.0～14.0");
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so this does
            // not trigger a redraw or notify the parent.
            comboBox_LevelRangePH.SelectedIndex = 0;
        }

        /// <summary>
        /// レベル目盛表示を設定文字で表示する
        /// </summary>
        /// <param name="scales">目盛り</param>
        private void ScaleSetting(string[] scales)
        {
            Control ctrl = null;
            // Each child of panel_ScaleV is found by name, so every child must be named
            // label_GraphVnn with nn running from 00 to Count−1; scales[i] goes to
            // label_GraphV{i}, with V00 at the bottom and V10 at the top.
            for (int i = 0; i < this.panel_ScaleV.Controls.Count; i++)
            {
                ctrl = this.panel_ScaleV.Controls["label_GraphV" + i.ToString("D2")];
                ctrl.Text = scales[i];
                // DataLinePH is an ARGB integer, so the scale labels take the same colour as the
                // data line.
                ctrl.ForeColor = Color.FromArgb(_colorItem.DataLinePH);
            }
        }

        /// <summary>
        /// スケールが表示変更される時の色と値の変更
        /// </summary>
        private void ScaleChange()
        {
            // The three cases match the three combo entries added by LevelRangeSetting; each sets
            // the ten-times bounds that DataToPoint clamps against and relabels the axis.
            switch (comboBox_LevelRangePH.SelectedIndex)
            {
                case 0:
                    _mMin = LevelRange.PH00_MIN;
                    _mMax = LevelRange.PH00_MAX;
                    ScaleSetting(LevelRange.PH00_SCALE);
                    break;
                case 1:
                    _mMin = LevelRange.PH01_MIN;
                    _mMax = LevelRange.PH01_MAX;
                    ScaleSetting(LevelRange.PH01_SCALE);
                    break;
                case 2:
                    _mMin = LevelRange.PH02_MIN;
                    _mMax = LevelRange.PH02_MAX;
                    ScaleSetting(LevelRange.PH02_SCALE);
                    break;
                // With no selection (-1) the previous bounds and labels stay as they were.
                default:
                    break;
            }
        }

        /// <summary>
        /// 演算値をグラフ座標にコンバートを行なう
        /// </summary>
        private int DataToPoint(decimal dData)
        {
            // -1 is the "no data" marker; it passes through unchanged as a Y of -1, not as a
            // pixel.
            if (dData != -1)
            {
                decimal decLevel;
                int nLevel;

                decLevel = dData * 10.0m;
                // The cast truncates toward zero, e.g. 7.25 → 72.5 → 72, so a pH is resolved to
                // 0.1.
                nLevel = (int)decLevel;
                // At or above the range top the point is pinned to the top row (Y 0); at or below
                // the bottom it is pinned to the last row.
                if (_mMax <= nLevel)
                {
                    return 0;
                }
                else if (_mMin >= nLevel)
                {
                    return panel_Graph.Height - 1;
                }
                else
                {
                    switch (comboBox_LevelRangePH.SelectedIndex)
                    {
                        case 0:
                            // Every 0.1 pH is 2 px; with the designer height of 201, level 72
                            // gives 200 − 144 = 56, and a 100-step span fills 200 px.
                            return panel_Graph.Height - 1 - (nLevel * 2);
                        case 1:
                            // Subtracting 20 or 40 shifts the origin to 2.0 or 4.0 pH, so the same
                            // 2 px per step covers each combo range.
                            return panel_Graph.Height - 1 - ((nLevel - 20) * 2);
                        case 2:
                            return panel_Graph.Height - 1 - ((nLevel - 40) * 2);
                        default:
                            return panel_Graph.Height - 1 - (nLevel * 2);
                    }
                }
            }
            else
            {
                return -1;
            }
        }

        //==========↓コントロールのイベントここから↓==========
        /// <summary>
        /// グラフを描画する
        /// </summary>
        private void panel_Graph_Paint(object sender, PaintEventArgs e)
        {
            // The Draw* calls in GraphView01/10/60 come first, and Invalidate leads here, where
            // EnzanGraph paints onto the panel.
            _enzanGraph.DrawGraph(e);
        }

        /// <summary>
        /// マウスで時間軸の選択をする
        /// </summary>
        private void panel_Graph_MouseMove(object sender, MouseEventArgs e)
        {
            // Movement is ignored while locked; a left click unlocks it.
            if (!_lineLock)
            {
                int nX;
                //時間別のcase文は不要に感じるが、あとで調整するかもしれないので念のため
                nX = e.X % _linePt;
                // Rounds X down to a slot boundary. Example in 10-minute mode: e.X 203 → 203 % 4 =
                // 3 → 200.
                nX = e.X - nX;
                if (_enzanType == 1)
                {
                    // The caps are the last slot starts: 575 px in 1-minute mode, 143×4 = 572 in
                    // 10-minute mode and 23×24 = 552 in hourly mode, so the array indexes below
                    // stay inside their tables.
                    if (nX >= 575)
                    {
                        nX = 575;
                    }
                }
                else if (_enzanType == 10)
                {
                    if (nX >= 572)
                    {
                        nX = 572;
                    }
                }
                else
                {
                    if (nX >= 552)
                    {
                        nX = 552;
                    }
                }
                // The bar is moved even when no row is found below; the lookup that follows only
                // changes grid selection.
                this.label_GraphBar.Location = new Point(nX, 0);
                try
                {
                    // The out-of-limit flag picks the L/LM pair of sources; the else branch uses
                    // ALL/M.
                    if (_enzanRangeOutOfLimit)
                    {
                        DateTime dt;
                        dt = _selectDt.Date;
                        if (_enzanType == 1)
                        {
                            if (_enzanGraph.Ds01.L.Rows.Count > 0)
                            {
                                decimal pixelsPerMinute;
                                decimal minuteSlot;
                                pixelsPerMinute = 0.4m;
                                // 0.4 px per minute, so nX 200 → slot 500 → _baseTimes01[500] =
                                // 08:20, and dt becomes the selected day at 08:20.
                                minuteSlot = nX / pixelsPerMinute;
                                dt = dt.AddHours(_baseTimes01[(int)minuteSlot].Hour);
                                dt = dt.AddMinutes(_baseTimes01[(int)minuteSlot].Minute);
                            }
                        }
                        else if (_enzanType == 10)
                        {
                            if (_enzanGraph.Ds10.L.Rows.Count > 0)
                            {
                                // 4 px per 10-minute slot: nX 200 → index 50 → 08:20.
                                dt = dt.AddHours(_baseTimes10[nX / 4].Hour);
                                dt = dt.AddMinutes(_baseTimes10[nX / 4].Minute);
                            }
                        }
                        else
                        {
                            if (_enzanGraph.Ds60.L.Rows.Count > 0)
                            {
                                // 24 px per hour: e.X 200 snaps to 192 → index 8 → 08:00; minutes
                                // stay zero.
                                dt = dt.AddHours(_baseTimesH[nX / 24].Hour);
                            }
                        }
                        // Looks up the row whose StartTime equals the selected day plus the cursor
                        // time, and selects it in the grid bound to this source (LM when maintenance
                        // is excluded too). With no rows, dt stays at midnight of the selected day.
                        BindingSource bs = _enzanRangeExceptMaintenance ? bindingSourceLM : bindingSourceL;
                        bs.Position = bs.Find("StartTime", dt);
                    }
                    else
                    {
                        DateTime dt;
                        dt = _selectDt.Date;
                        if (_enzanType == 1)
                        {
                            // Same pixel-to-time mapping as above, but whether any rows exist is
                            // tested on the ALL table.
                            if (_enzanGraph.Ds01.ALL.Rows.Count > 0)
                            {
                                decimal pixelsPerMinute;
                                decimal minuteSlot;
                                pixelsPerMinute = 0.4m;
                                minuteSlot = nX / pixelsPerMinute;
                                dt = dt.AddHours(_baseTimes01[(int)minuteSlot].Hour);
                                dt = dt.AddMinutes(_baseTimes01[(int)minuteSlot].Minute);
                            }
                        }
                        else if (_enzanType == 10)
                        {
                            if (_enzanGraph.Ds10.ALL.Rows.Count > 0)
                            {
                                dt = dt.AddHours(_baseTimes10[nX / 4].Hour);
                                dt = dt.AddMinutes(_baseTimes10[nX / 4].Minute);
                            }
                        }
                        else
                        {
                            if (_enzanGraph.Ds60.ALL.Rows.Count > 0)
                            {
                                dt = dt.AddHours(_baseTimesH[nX / 24].Hour);
                            }
                        }
                        // With maintenance excluded, the M grid is the one shown.
                        BindingSource bs = _enzanRangeExceptMaintenance ? this.bindingSourceM : this.bindingSource;
                        bs.Position = bs.Find("StartTime", dt);
                    }


                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 左クリックでグラフ座標のマウスの挙動をロック・アンロックを切り替える
        /// </summary>
        private void panel_Graph_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles. The designer wires the bar's own MouseClick to this
            // handler too, so clicking on the bar works the same as clicking the panel.
            if (e.Button == MouseButtons.Left)
            {
                this._lineLock = !this._lineLock;
                if (!this._lineLock)
                {
                    // The horizontal-move cursor shows that the bar now follows the mouse.
                    this.panel_Graph.Cursor = Cursors.NoMoveHoriz;
                }
                else
                {
                    this.panel_Graph.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// ステータスが変更されているところを色を変えて表示する
        /// </summary>
        private void panel_Status_Paint(object sender, PaintEventArgs e)
        {
            // The status strip is prepared by the DrawStatus* calls in GraphView and painted here
            // by EnzanGraph.
            _enzanGraph.DrawStatus(e);
        }

        /// <summary>
        /// メンテナンスが挟まったらそれを表示する
        /// </summary>
        private void panel_Maintenance_Paint(object sender, PaintEventArgs e)
        {
            // The maintenance strip prepared by DrawMaintenance* is painted here.
            _enzanGraph.DrawMaintenance(e);
        }
        //==========↑コントロールのイベントここまで↑==========

        /// <summary>
        /// レベルレンジ変更時にグラフを再表示し、アプリケーション側のレンジも変更する
        /// </summary>
        private void comboBox_LevelRange_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // ScaleChange must run before GraphView, because the Y points are recomputed with the
            // new _mMin/_mMax and combo index.
            ScaleChange();
            GraphView(_enzanType, _enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);

            // BeginInvoke posts the parent's handler to its message queue with the new index, so
            // it runs after this handler returns rather than inside it.
            _parentForm.BeginInvoke(new comboBox_LevelRange_SelectionChangeCommittedPHDelegate(_parentForm.comboBox_LevelRange_SelectionChangeCommittedPH), comboBox_LevelRangePH.SelectedIndex);
        }

        /// <summary>
        /// ポイント配列格納
        /// </summary>
        private void CommonGet01()
        {
            // i is not reset between rows: each search resumes at the previous match, so rows must
            // be in ascending StartTime order. A row at the same time as the previous one lands on
            // the same slot, and the later row wins.
            int i = 0;
            foreach (EnzanDataSet.COMMONRow row in _enzanGraph.DsCM01.COMMON.Rows)
            {
                // Example: rows at 00:05 and 00:07. The first stops at i = 5 and break leaves i
                // there, so the second scans 5..7 and stops at 7.
                for (; i < 1440; i++)
                {
                    if (_baseTimes01[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes01[i].Minute == row.StartTime.Minute)
                        {

                            // Maintenance flags go into their own array, which DrawMaintenance01
                            // reads.
                            _enzanGraph.YPoints01MNT[i] = row.Maintenance;

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps ALL rows to per-minute Y points and status codes using the same forward scan as
        /// CommonGet01.
        /// </summary>
        private void YPointGet01()
        {

            int i = 0;
            foreach (EnzanDataSet.ALLRow row in _enzanGraph.Ds01.ALL.Rows)
            {
                for (; i < 1440; i++)
                {
                    if (_baseTimes01[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes01[i].Minute == row.StartTime.Minute)
                        {
                            // Y comes from the row's Avg through DataToPoint, so it depends on the
                            // level range in force at this moment.
                            _enzanGraph.YPoints01[i] = DataToPoint(row.Avg);
                            _enzanGraph.YPoints01STS[i] = row.Status;
                            break;
                        }
                    }
                }
            }        
        }

        /// <summary>
        /// Same mapping for the L table into the L arrays.
        /// </summary>
        private void YPointGet01L()
        {
            int i = 0;
            foreach (EnzanDataSet.LRow row in _enzanGraph.Ds01.L.Rows)
            {
                for (; i < 1440; i++)
                {
                    if (_baseTimes01[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes01[i].Minute == row.StartTime.Minute)
                        {
                            _enzanGraph.YPoints01L[i] = DataToPoint(row.Avg);
                            _enzanGraph.YPoints01STSL[i] = row.Status;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same mapping for the M table into the M arrays.
        /// </summary>
        private void YPointGet01M()
        {
            int i = 0;
            foreach (EnzanDataSet.MRow row in _enzanGraph.Ds01.M.Rows)
            {
                for (; i < 1440; i++)
                {
                    if (_baseTimes01[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes01[i].Minute == row.StartTime.Minute)
                        {
                            _enzanGraph.YPoints01M[i] = DataToPoint(row.Avg);
                            _enzanGraph.YPoints01STSM[i] = row.Status;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same mapping for the LM table into the LM arrays.
        /// </summary>
        private void YPointGet01LM()
        {
            int i = 0;
            foreach (EnzanDataSet.LMRow row in _enzanGraph.Ds01.LM.Rows)
            {
                for (; i < 1440; i++)
                {
                    if (_baseTimes01[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes01[i].Minute == row.StartTime.Minute)
                        {
                            _enzanGraph.YPoints01LM[i] = DataToPoint(row.Avg);
                            _enzanGraph.YPoints01STSLM[i] = row.Status;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ポイント配列格納
        /// </summary>
        private void CommonGet10()
        {
            // Same forward scan over the 144 ten-minute slots. A StartTime whose minute is not a
            // multiple of ten matches no slot and runs i to 144, so no later row is placed.
            int i = 0;
            foreach (EnzanDataSet.COMMONRow row in _enzanGraph.DsCM10.COMMON.Rows)
            {
                for (; i < 144; i++)
                {
                    if (this._baseTimes10[i].Hour == row.StartTime.Hour)
                    {
                        if (this._baseTimes10[i].Minute == row.StartTime.Minute)
                        {
                            // Feeds DrawMaintenance10.
                            _enzanGraph.YPoints10MNT[i] = row.Maintenance;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ALL rows at 10-minute resolution.
        /// </summary>
        private void YPointGet10()
        {

            int i = 0;
            foreach (EnzanDataSet.ALLRow row in _enzanGraph.Ds10.ALL.Rows)
            {
                for (; i < 144; i++)
                {
                    if (_baseTimes10[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes10[i].Minute == row.StartTime.Minute)
                        {
                            _enzanGraph.YPoints10[i] = DataToPoint(row.Avg);
                            _enzanGraph.YPoints10STS[i] = row.Status;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// L rows at 10-minute resolution.
        /// </summary>
        private void YPointGet10L()
        {
            int i = 0;
            foreach (EnzanDataSet.LRow row in _enzanGraph.Ds10.L.Rows)
            {
                for (; i < 144; i++)
                {
                    if (_baseTimes10[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes10[i].Minute == row.StartTime.Minute)
                        {
                            _enzanGraph.YPoints10L[i] = DataToPoint(row.Avg);
                            _enzanGraph.YPoints10STSL[i] = row.Status;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// M rows at 10-minute resolution.
        /// </summary>
        private void YPointGet10M()
        {
            int i = 0;
            foreach (EnzanDataSet.MRow row in _enzanGraph.Ds10.M.Rows)
            {
                for (; i < 144; i++)
                {
                    if (_baseTimes10[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes10[i].Minute == row.StartTime.Minute)
                        {
                            _enzanGraph.YPoints10M[i] = DataToPoint(row.Avg);
                            _enzanGraph.YPoints10STSM[i] = row.Status;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LM rows at 10-minute resolution.
        /// </summary>
        private void YPointGet10LM()
        {
            int i = 0;
            foreach (EnzanDataSet.LMRow row in _enzanGraph.Ds10.LM.Rows)
            {
                for (; i < 144; i++)
                {
                    if (_baseTimes10[i].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes10[i].Minute == row.StartTime.Minute)
                        {
                            _enzanGraph.YPoints10LM[i] = DataToPoint(row.Avg);
                            _enzanGraph.YPoints10STSLM[i] = row.Status;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ポイント配列格納
        /// </summary>
        private void CommonGet60()
        {
            // Hourly slots are matched on Hour alone; minutes in StartTime are ignored.
            int i = 0;
            foreach (EnzanDataSet.COMMONRow row in _enzanGraph.DsCM60.COMMON.Rows)
            {
                for (; i < 24; i++)
                {
                    if (_baseTimesH[i].Hour == row.StartTime.Hour)
                    {
                        // Feeds DrawMaintenance60.
                        _enzanGraph.YPointsMNTH[i] = row.Maintenance;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// ALL rows at hourly resolution.
        /// </summary>
        private void YPointGet60()
        {
            int i = 0;
            foreach (EnzanDataSet.ALLRow row in _enzanGraph.Ds60.ALL.Rows)
            {
                for (; i < 24; i++)
                {
                    if (_baseTimesH[i].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsH[i] = DataToPoint(row.Avg);
                        _enzanGraph.YPointsSTSH[i] = row.Status;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// L rows at hourly resolution.
        /// </summary>
        private void YPointGet60L()
        {
            int i = 0;
            foreach (EnzanDataSet.LRow row in _enzanGraph.Ds60.L.Rows)
            {
                for (; i < 24; i++)
                {
                    if (_baseTimesH[i].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsHL[i] = DataToPoint(row.Avg);
                        _enzanGraph.YPointsSTSHL[i] = row.Status;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// M rows at hourly resolution.
        /// </summary>
        private void YPointGet60M()
        {
            int i = 0;
            foreach (EnzanDataSet.MRow row in _enzanGraph.Ds60.M.Rows)
            {
                for (; i < 24; i++)
                {
                    if (_baseTimesH[i].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsHM[i] = DataToPoint(row.Avg);
                        _enzanGraph.YPointsSTSHM[i] = row.Status;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// LM rows at hourly resolution.
        /// </summary>
        private void YPointGet60LM()
        {
            int i = 0;
            foreach (EnzanDataSet.LMRow row in _enzanGraph.Ds60.LM.Rows)
            {
                for (; i < 24; i++)
                {
                    if (_baseTimesH[i].Hour == row.StartTime.Hour)
                    {
                        _enzanGraph.YPointsHLM[i] = DataToPoint(row.Avg);
                        _enzanGraph.YPointsSTSHLM[i] = row.Status;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 印刷ボタンの押下時処理
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            // Disabled during the whole job and re-enabled in finally, so an exception cannot
            // leave the button dead.
            this.button_Print.Enabled = false;

            try
            {
                // The print builder gets the same colours and alarm limits as the screen, so the
                // printout uses the same styling.
                PrintEnzanPH printData = new PrintEnzanPH(_colorItem, _alarmItem, true);

                // 進行状況ダイアログ呼び出し
                using (ProgressDialog dlg = new ProgressDialog())
                {
                    // Show is modeless, so the work below keeps running while the dialog is
                    // visible.
                    dlg.Show();
                    printData.StartSetting();

                    // Prints the single day on screen, covering the full 00:00–24:00 span.
                    printData.TimeAreaAdd(this._selectDt, this._selectDt, "00:00", "24:00");

                    DateTime dtStart = this._selectDt;
                    DateTime dtEnd = this._selectDt;

                    // 1日分ずつ出力指示
                    while (dtEnd >= dtStart)
                    {
                        // The builder receives the already loaded data sets, so the printout
                        // matches the screen and nothing is fetched again.
                        printData.Ds01 = this._enzanGraph.Ds01;
                        printData.Ds10 = this._enzanGraph.Ds10;
                        printData.Ds60 = this._enzanGraph.Ds60;
                        printData.DsDD = this._enzanGraph.DsDD;

                        printData.DsCM01 = this._enzanGraph.DsCM01;
                        printData.DsCM10 = this._enzanGraph.DsCM10;
                        printData.DsCM60 = this._enzanGraph.DsCM60;
                        printData.DsCMDD = this._enzanGraph.DsCMDD;

                        // Passes the current interval type, both filter flags, the level-range
                        // index and the day as an eight-digit yyyyMMdd string.
                        printData.DaySetting(this._enzanType, this._enzanRangeOutOfLimit, this._enzanRangeExceptMaintenance, comboBox_LevelRangePH.SelectedIndex, dtStart.ToString("yyyyMMdd"));

                        //次の日に
                        dtStart = dtStart.AddDays(1);

                        // Processes pending messages so the progress dialog can repaint during the
                        // work.
                        Application.DoEvents();
                    }
                }

                // プレビューフォーム呼び出し
                using (PreviewForm dlg = new PreviewForm())
                {
                    // The report built by DaySetting is shown in a modal preview; the progress
                    // dialog is disposed before it opens.
                    dlg.ReportSource = printData.Report;
                    dlg.ShowDialog();
                }
            }
            finally
            {
                this.button_Print.Enabled = true;
            }
        }
    }
}

/*
 * Shows a power-consumption calculation result as an MDI child window and builds its breakdown
 * controls at load time. The constructor takes either the main form's file-read result (flag 1) or
 * its calculated result, and sets the icon and a title that includes the file name for file-read
 * results. Load creates one set of diagram controls per breakdown entry, fills the hexagon buttons
 * and the grid in the selected language, and binds the unit-price combo box. It then runs
 * SetCoefficient, the unit handler, UpdateResultCalculation and CreateDiagramConstitution in that
 * order, and copies the diagram's number labels into the grid row headers. Closing passes this
 * form and its flag back to the main form's CloseMdiChild.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calculator.Vidar;
using calculatorUI.common;
using calculatorUI.lib;
using calculatorUI.Properties;
using Const = calculatorUI.lib.libUI.Const;

namespace calculatorUI.form
{
    /// <summary>
    /// 消費電力量 計算結果画面（フィールド、コンストラクタ、ロード、クローズ）
    /// </summary>
    public partial class CALF130_PowerConsumption : MdiTopForm
    {
        #region メンバ変数
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Main form that supplies the language, both result objects and the result file name, and
        /// that receives this form when it closes.
        /// </summary>
        private CALF050_Main m_MainForm;
        /// <summary>
        /// Language held as a numeric string; every localized lookup below calls int.Parse on it to
        /// pick the entry of a per-language string array.
        /// </summary>
        private string m_sLanguage;
        /// <summary>計算結果ファイル読込フラグ（1:ファイル読込）</summary>
        private int m_iFileReadFLG;
        /// <summary>表示する消費電力量の計算結果</summary>
        private InfoResultPowerConsumption m_clssResult_PowerConsumption;

        // 内訳図（親ごと：番号、名称、形式、値、単位、アイコン／子ごと：記号、名称、形式）
        private Label[] m_lblDotLine;
        /// <summary>
        /// These parent arrays are parallel and indexed by breakdown entry i, unlike m_lblDotLine,
        /// which is offset by one because slot 0 belongs to the total.
        /// </summary>
        private Label[] m_lblNameGroupParent;
        private Label[] m_lblModelGroupParent;
        private Label[] m_lblDisplayValueBreakdown;
        private RichTextBox[] m_rtbDisplayUnitBreakdown;
        private PictureBox[] m_pbGroupParent;
        /// <summary>
        /// Each child list holds one array per breakdown entry, in the same order, sized to that
        /// entry's ChildConstitution length.
        /// </summary>
        private List<Label[]> m_lblNameGroupChild;
        private List<Label[]> m_lblTypeGroupChild;
        private List<Label[]> m_lblSymbolGroupChild;
        /// <summary>内訳図の線を描いた画像（ラベルの親）</summary>
        private PictureBox m_pictureConstitution;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="MainForm">メイン画面</param>
        /// <param name="iFileReadFLG">計算結果ファイル読込フラグ（1:ファイル読込）</param>
        public CALF130_PowerConsumption(CALF050_Main MainForm, int iFileReadFLG)
        {
            m_MainForm = MainForm;
            m_sLanguage = MainForm.m_sLanguage;
            m_iFileReadFLG = iFileReadFLG;

            // A flag of 1 shows the result read from a file; otherwise the calculated result.
            if (m_iFileReadFLG == 1)
            {
                m_clssResult_PowerConsumption = MainForm.m_clssResult_PowerConsumption_FRead;
            }
            else
            {
                m_clssResult_PowerConsumption = MainForm.m_clssResult_PowerConsumption;
            }

            // Icon and Text are assigned after InitializeComponent so that these values replace
            // whatever the designer code set.
            InitializeComponent();

            this.Icon = Resources.消費電力量_緑色_16;
            if (m_iFileReadFLG == 1)
            {
                // Path.GetFileName strips the directory, so the title becomes the localized form
                // name, a colon, and the bare file name of the result.
                this.Text = libUI.FormName.CALF130[int.Parse(m_sLanguage)] + ":" + System.IO.Path.GetFileName(MainForm.m_sResultFileName);
            }
            else
            {
                this.Text = libUI.FormName.CALF130[int.Parse(m_sLanguage)];
            }
        }

        private void CALF130_PowerConsumption_Load(object sender, EventArgs e)
        {
            // Applies localized text to this form's controls, then to the ribbon's items.
            comFuncUI.SetLanguageData(this, m_sLanguage, 0);
            comFuncUI.SetLanguageItem(this.Name, tsRibbon, m_sLanguage);

            // The number of breakdown entries sizes every diagram array and sets the grid row
            // count below.
            ResultBreakdown[] breakdown = m_clssResult_PowerConsumption.ResultBreakdown;

            // 内訳図のラベル等を要素数分作る（CreateDiagramConstitutionは作成済みを前提とする）
            m_lblDotLine = new Label[breakdown.Length + 1];
            m_lblNameGroupParent = new Label[breakdown.Length];
            m_lblModelGroupParent = new Label[breakdown.Length];
            m_lblDisplayValueBreakdown = new Label[breakdown.Length];
            m_rtbDisplayUnitBreakdown = new RichTextBox[breakdown.Length];
            m_pbGroupParent = new PictureBox[breakdown.Length];
            m_lblNameGroupChild = new List<Label[]>();
            m_lblTypeGroupChild = new List<Label[]>();
            m_lblSymbolGroupChild = new List<Label[]>();
            // Slot 0 is the total's label, and entry i uses slot i + 1; with 3 breakdown entries
            // the array holds 4 labels.
            m_lblDotLine[0] = new Label();
            for (int i = 0; i < breakdown.Length; i++)
            {
                m_lblDotLine[i + 1] = new Label();
                m_lblNameGroupParent[i] = new Label();
                m_lblModelGroupParent[i] = new Label();
                m_lblDisplayValueBreakdown[i] = new Label();
                m_rtbDisplayUnitBreakdown[i] = new RichTextBox();
                m_pbGroupParent[i] = new PictureBox();

                // An entry with no children still adds zero-length arrays, which keeps each list
                // index equal to the breakdown index i.
                int iChild = breakdown[i].Constitution.ChildConstitution.Length;
                m_lblNameGroupChild.Add(new Label[iChild]);
                m_lblTypeGroupChild.Add(new Label[iChild]);
                m_lblSymbolGroupChild.Add(new Label[iChild]);
                for (int j = 0; j < iChild; j++)
                {
                    m_lblNameGroupChild[i][j] = new Label();
                    m_lblTypeGroupChild[i][j] = new Label();
                    m_lblSymbolGroupChild[i][j] = new Label();
                }
            }
            m_pictureConstitution = new PictureBox();

            // 動作パターン名
            lblOperationSetting.Text = m_clssResult_PowerConsumption.NameOperation;

            // 計算結果の見出しと結果ボタンの名称・単位
            rtbResultCalculation.Text = Const.CALF130.resultCalculation[int.Parse(m_sLanguage)] + Const.CALF130.resultCalculationSupplement[int.Parse(m_sLanguage)];
            // Each pair sets a button's localized caption and its unit (W, Wh and kWh); the
            // electricity bill button gets only a caption here.
            btnhexConsumptionPowerPeak.customPropertyStringName = Const.CALF130.consumptionPowerPeak[int.Parse(m_sLanguage)];
            btnhexConsumptionPowerPeak.customPropertyStringUnit = Const.CALF130.unit_W[int.Parse(m_sLanguage)];
            btnhexConsumptionPowerPerHour.customPropertyStringName = Const.CALF130.consumptionPowerPerHour[int.Parse(m_sLanguage)];
            btnhexConsumptionPowerPerHour.customPropertyStringUnit = Const.CALF130.unit_WH[int.Parse(m_sLanguage)];
            btnhexConsumptionPowerPerHourYearly.customPropertyStringName = Const.CALF130.consumptionPowerPerHourYearly[int.Parse(m_sLanguage)];
            btnhexConsumptionPowerPerHourYearly.customPropertyStringUnit = Const.CALF130.unit_KWH[int.Parse(m_sLanguage)];
            btnhexBillElectric.customPropertyStringName = Const.CALF130.billElectric[int.Parse(m_sLanguage)];

            // 一覧表：0行目が合計、1行目は区切り、2行目以降が内訳
            dgvResultTable.AllowUserToAddRows = false;
            // The grid is display-only: it has no new-row line and no cell editing.
            dgvResultTable.ReadOnly = true;
            dgvResultTable.Columns["colPoint"].HeaderText = Const.CALF130.point[int.Parse(m_sLanguage)];
            // The "\n" puts the unit on a second header line under the column name.
            dgvResultTable.Columns["colConsumptionPowerPeak"].HeaderText = Const.CALF130.consumptionPowerPeak[int.Parse(m_sLanguage)] + "\n" + Const.CALF130.unit_W[int.Parse(m_sLanguage)];
            dgvResultTable.Columns["colConsumptionPowerPerHour"].HeaderText = Const.CALF130.consumptionPowerPerHour[int.Parse(m_sLanguage)] + "\n" + Const.CALF130.unit_WH[int.Parse(m_sLanguage)];
            dgvResultTable.Columns["colConsumptionPowerPerHourYearly"].HeaderText = Const.CALF130.consumptionPowerPerHourYearly[int.Parse(m_sLanguage)] + "\n" + Const.CALF130.unit_KWH[int.Parse(m_sLanguage)];
            dgvResultTable.Columns["colEmissionCO2"].HeaderText = Const.CALF130.emissionCO2_CO[int.Parse(m_sLanguage)] + Const.CALF130.emissionCO2_2[int.Parse(m_sLanguage)] + Const.CALF130.emissionCO2_emission[int.Parse(m_sLanguage)]
                + "\n" + Const.CALF130.unit_KGCO2_KGCO[int.Parse(m_sLanguage)] + Const.CALF130.unit_KGCO2_2[int.Parse(m_sLanguage)] + Const.CALF130.unit_KGCO2_END[int.Parse(m_sLanguage)];
            // Adds breakdown.Length + 2 blank rows; with 3 entries that is 5 rows: row 0 for the
            // total, row 1 for the separator, and rows 2 to 4 for the entries.
            dgvResultTable.Rows.Add(breakdown.Length + 2);
            dgvResultTable["colPoint", 0].Value = Const.CALF130.PowerSupplyTotal[int.Parse(m_sLanguage)];
            for (int i = 0; i < breakdown.Length; i++)
            {
                // Labels each breakdown row with the parent's name, its model and the localized
                // primary-side text, separated by spaces.
                dgvResultTable["colPoint", i + 2].Value = breakdown[i].Constitution.ParentConstitution.Name + " " + breakdown[i].Constitution.ParentConstitution.Model + " " + Const.CALF130.sidePrimary[int.Parse(m_sLanguage)];
            }

            // 電力単価単位のComboBoxをenUnitOfUnitPricePowerに結び付ける（設定値を上書きしないようイベントを外す）
            vcmbUnitUnitPricePower.SelectedIndexChanged -= new System.EventHandler(vcmbUnitUnitPricePower_SelectedIndexChanged);
            comFuncUI.SetItemComboBoxUnitUnitPricePower(vcmbUnitUnitPricePower, m_sLanguage);
            // Re-attaches the handler exactly once after the items are filled, so later user
            // changes are handled and the handler does not fire twice per change.
            vcmbUnitUnitPricePower.SelectedIndexChanged += new System.EventHandler(vcmbUnitUnitPricePower_SelectedIndexChanged);

            // 係数を表示して計算
            SetCoefficient();
            // 先頭の単位（既定のJPY等）では選択が変わらずイベントが起きないため、選択中の単位を一度反映する
            vcmbUnitUnitPricePower_SelectedIndexChanged(vcmbUnitUnitPricePower, EventArgs.Empty);
            // Runs only after the coefficients and the current unit have been applied, so the
            // displayed results use them.
            UpdateResultCalculation();

            // 内訳図と一覧表の番号
            CreateDiagramConstitution();
            // The dot-line labels are created with no text above, so this copy has to stay after
            // CreateDiagramConstitution, or the row headers would come out blank.
            dgvResultTable.Rows[0].HeaderCell.Value = m_lblDotLine[0].Text;
            for (int i = 0; i < breakdown.Length; i++)
            {
                // Grid row i + 2 pairs with label i + 1; both sit one slot past the breakdown
                // index because of the total row and the total label.
                dgvResultTable.Rows[i + 2].HeaderCell.Value = m_lblDotLine[i + 1].Text;
            }

            // 初期表示はピーク
            ChangeDispResultCalculationConsumptionPowerPeak();

            // Colors and positions are applied last, once every control above exists.
            setColorSet();
            setPosition();
        }

        /// <summary>
        /// Runs after the window has closed; it hands this form and its file-read flag to the main
        /// form.
        /// </summary>
        private void CALF130_PowerConsumption_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The file-read flag is the index of this form in the main form's list.
            m_MainForm.CloseMdiChild(this, m_iFileReadFLG);
        }

        #region コントロール
        /// <summary>
        /// The ribbon is also passed to SetLanguageItem in Load so that its items are localized.
        /// </summary>
        private ToolStrip tsRibbon;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbCopyToClipboard;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbDispChange;
        private ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.Label lblTitle130;
        private System.Windows.Forms.Panel pnlAreaResultFigure;
        private common.VisualGroupBox vgbResultConsumptionPower;
        private common.ButtonHexagonToDispNumericalValue btnhexEmissionCO2;
        private common.ButtonHexagonToDispNumericalValue btnhexBillElectric;
        private common.ButtonHexagonToDispNumericalValue btnhexConsumptionPowerPerHourYearly;
        private common.ButtonHexagonToDispNumericalValue btnhexConsumptionPowerPerHour;
        private common.ButtonHexagonToDispNumericalValue btnhexConsumptionPowerPeak;
        private System.Windows.Forms.RichTextBox rtbResultCalculation;
        private System.Windows.Forms.PictureBox pbPowerSupplyMain;
        private System.Windows.Forms.Panel pnlAreaResultTable;
        private Panel1 pnlHideTriangle;
        private common.VisualGroupBox vgbResultTable;
        /// <summary>
        /// Load fills this grid with the total in row 0, a separator in row 1 and one row per
        /// breakdown entry after that.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvResultTable;
        private DataGridViewTextBoxColumn colPoint;
        private DataGridViewTextBoxColumn colConsumptionPowerPeak;
        private DataGridViewTextBoxColumn colConsumptionPowerPerHour;
        private DataGridViewTextBoxColumn colConsumptionPowerPerHourYearly;
        private DataGridViewTextBoxColumn colBillElectric;
        private DataGridViewTextBoxColumn colEmissionCO2;
        private System.Windows.Forms.Panel pnlAreaCoefficient;
        private System.Windows.Forms.Panel pnl_txtTimeWorkingDaily;
        private System.Windows.Forms.TextBox txtTimeWorkingDaily;
        private Panel1 inpnl_vcmbUnitUnitPricePower;
        /// <summary>
        /// Load detaches and re-attaches this combo box's SelectedIndexChanged handler around
        /// filling its items.
        /// </summary>
        private common.VisualComboBox vcmbUnitUnitPricePower;
        private System.Windows.Forms.Label lblUnitPricePower;
        private System.Windows.Forms.Label lblUnitTimeWorkingYearly;
        private System.Windows.Forms.Label lblTimeWorkingYearly;
        private System.Windows.Forms.Label lblUnitTimeWorkingDaily;
        private System.Windows.Forms.RichTextBox rtbUnitCoefficientEmissionCO2;
        private System.Windows.Forms.RichTextBox rtbCoefficientEmissionCO2;
        private System.Windows.Forms.Label lblTimeWorkingDaily;
        private System.Windows.Forms.Panel pnl_txtCoefficientEmissionCO2;
        private System.Windows.Forms.TextBox txtCoefficientEmissionCO2;
        private System.Windows.Forms.Panel pnl_txtTimeWorkingYearly;
        private System.Windows.Forms.TextBox txtTimeWorkingYearly;
        private System.Windows.Forms.Panel pnl_txtUnitPricePower;
        private System.Windows.Forms.TextBox txtUnitPricePower;
        private Panel1 pnl_lblOperationSetting;
        private System.Windows.Forms.Label lblOperationSetting;
        private System.Windows.Forms.Label lblAnnotationNotcalculateAxes;
        #endregion
    }
}

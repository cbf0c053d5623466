/*
 * Builds a read-only grid that shows, for each actuator axis, whether each of five calculation
 * modules supports it. The constructor keeps the language code and the actuator table, and the
 * Load handler uses them later. It sets the localized title and icon, adds an axis column and one
 * column per module, then adds one row per actuator in display order. Each cell's text comes from
 * comFuncUI.JudgeCorrespondence, given that module and the actuator's series, type and motor.
 */
using System;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// 軸・計算機能対応表画面（プロジェクトの各軸が各計算機能に対応しているかを表示する）
    /// </summary>
    public partial class CALF905_TableCorrespondenceAxisAndFunction : Form
    {
        /// <summary>
        /// 選択されている言語
        /// </summary>
        private string m_sLanguage;

        /// <summary>
        /// アクチュエータ情報
        /// </summary>
        private DataTable m_dtblActuator;

        /// <summary>
        /// 列に並べる計算機能（表示順）
        /// </summary>
        private static readonly libUI.Const.CalcModule[] m_CalcModules = {
            libUI.Const.CalcModule.CycleTime,
            libUI.Const.CalcModule.PowerCapacity,
            libUI.Const.CalcModule.TimingChart,
            libUI.Const.CalcModule.RegenerativeResister,
            libUI.Const.CalcModule.PowerConsumption };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sLanguage">言語</param>
        /// <param name="dtblActuator">アクチュエータ情報</param>
        public CALF905_TableCorrespondenceAxisAndFunction(string sLanguage, DataTable dtblActuator)
        {
            // The fields are set here and read only in the Load handler, which runs when the form
            // is shown, after construction has finished.
            m_sLanguage = sLanguage;
            m_dtblActuator = dtblActuator;
            InitializeComponent();
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF905_TableCorrespondenceAxisAndFunction_Load(object sender, EventArgs e)
        {
            // The language string must parse as an integer, because it indexes every localized
            // string array used below; int.Parse throws FormatException otherwise.
            int iLang = int.Parse(m_sLanguage);
            this.Text = libUI.FormName.CALF905_TableCorrespondenceAxisAndFunction[iLang];
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The icon is looked up by its resource name in the assembly's Properties.Resources.
            ResourceManager rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (System.Drawing.Icon)rm.GetObject("IC32_メイン_リボン_プロジェクト_軸計算機能対応表アイコン");

            // 列：軸、計算機能
            dgvCorrespondence.Columns.Add("colAxis", libUI.Const.Print.ActuatorTitle[iLang]);
            // These five columns must keep the same order as m_CalcModules, because the loop below
            // writes module i into column i + 1.
            dgvCorrespondence.Columns.Add("colCycleTime", libUI.CALF051.CYCLETIME[iLang]);
            dgvCorrespondence.Columns.Add("colPowerCapacity", libUI.CALF051.POWERCAPACITY[iLang]);
            dgvCorrespondence.Columns.Add("colTimingChart", libUI.CALF051.TIMING[iLang]);
            dgvCorrespondence.Columns.Add("colUnitResist", libUI.CALF051.UNITRESIST[iLang]);
            dgvCorrespondence.Columns.Add("colPowerConsumption", libUI.CALF051.POWERCONSUMPTION[iLang]);

            // 行：軸（表示順）
            foreach (DataRow dr in m_dtblActuator.Select("", libUI.CondSetFile.enActuatorCol.DisplayOrder.ToString()))
            {
                // Rows.Add returns the index of the new row, and the cell writes for this axis use
                // that index.
                int iRow = dgvCorrespondence.Rows.Add();
                dgvCorrespondence[0, iRow].Value = comFuncUI.setAxisName(dr[libUI.CondSetFile.enActuatorCol.ActuatorName.ToString()].ToString());
                // Example: i = 2 is TimingChart, so its result lands in column 3, the timing chart
                // column; column 0 holds the axis name.
                for (int i = 0; i < m_CalcModules.Length; i++)
                {
                    libUI.Const.CategoryCorrespondenceAxisAndFunction category = comFuncUI.JudgeCorrespondence(m_CalcModules[i],
                        dr[libUI.CondSetFile.enActuatorCol.Series.ToString()].ToString(),
                        dr[libUI.CondSetFile.enActuatorCol.Type.ToString()].ToString(),
                        dr[libUI.CondSetFile.enActuatorCol.Motor.ToString()].ToString());
                    // Any category other than Support and ConditionalSupport_1 falls to default
                    // and shows the not-supported text.
                    switch (category)
                    {
                        case libUI.Const.CategoryCorrespondenceAxisAndFunction.Support:
                            dgvCorrespondence[i + 1, iRow].Value = libUI.CALF905.Support[iLang];
                            break;
                        case libUI.Const.CategoryCorrespondenceAxisAndFunction.ConditionalSupport_1:
                            dgvCorrespondence[i + 1, iRow].Value = libUI.CALF905.ConditionalSupport_1[iLang];
                            break;
                        default:
                            dgvCorrespondence[i + 1, iRow].Value = libUI.CALF905.NotSupport[iLang];
                            break;
                    }
                }
            }

            //表示色
            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this, null);
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// The grid is read-only, has no row headers, lets users neither add nor delete rows, fills
        /// the form and sizes its columns to all cell contents; the Load handler is also wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvCorrespondence = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorrespondence)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCorrespondence
            // 
            this.dgvCorrespondence.AllowUserToAddRows = false;
            this.dgvCorrespondence.AllowUserToDeleteRows = false;
            this.dgvCorrespondence.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCorrespondence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCorrespondence.Name = "dgvCorrespondence";
            this.dgvCorrespondence.ReadOnly = true;
            this.dgvCorrespondence.RowHeadersVisible = false;
            this.dgvCorrespondence.TabIndex = 0;
            // 
            // CALF905_TableCorrespondenceAxisAndFunction
            // 
            this.ClientSize = new System.Drawing.Size(760, 360);
            this.Controls.Add(this.dgvCorrespondence);
            this.Name = "CALF905_TableCorrespondenceAxisAndFunction";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.CALF905_TableCorrespondenceAxisAndFunction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorrespondence)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.DataGridView dgvCorrespondence;
    }
}

/*
 * Shows a read-only glossary grid in the language chosen in the application settings. The
 * constructor stores that language code, and the Load handler uses it in three ways: as a numeric
 * index into the localized title table, to pick the Japanese, German or English column headers,
 * and as the query parameter that selects matching rows from the terms database. Rows are added to
 * the grid in the order the query returns them.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calculatorUI.lib;

namespace calculatorUI.form
{
    /// <summary>
    /// 用語集画面（DB\DB_TERM.db の用語を表示する）
    /// </summary>
    public partial class CALF053_Glossary : Form
    {
        /// <summary>
        /// 選択されている言語
        /// </summary>
        private string m_sLanguage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CALF053_Glossary()
        {
            // Read before InitializeComponent so the code is available once Load fires.
            m_sLanguage = Properties.Settings.Default.Language;
            InitializeComponent();
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        private void CALF053_Glossary_Load(object sender, EventArgs e)
        {
            // The setting must be an integer string within the bounds of the title table, or
            // int.Parse or the array index throws.
            int iLang = int.Parse(m_sLanguage);
            this.Text = libUI.FormName.CALF053[iLang];
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            ResourceManager rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);
            this.Icon = (System.Drawing.Icon)rm.GetObject("アプリケーション");

            // 列見出し（用語名称、説明内容）
            string[] sHeader;
            if (m_sLanguage.Equals(libUI.Const.Language.JAPANESE))
            {
                sHeader = libUI.CALF053.JPcontent;
            }
            else if (m_sLanguage.Equals(libUI.Const.Language.GERMAN))
            {
                sHeader = libUI.CALF053.GEcontent;
            }
            else
            {
                // Any code other than Japanese or German gets the English headers.
                sHeader = libUI.CALF053.ENcontent;
            }

            // 用語集DB（メイン画面で存在を確認済み）から選択言語の用語を読み込む
            libDatabase libDbTerm = new libDatabase(Directory.GetParent(Application.ExecutablePath) + libUI.Const.DbPath.DB_TERM, null, null, null);
            libDbTerm.CreateComand(SQL_TERM);
            libDbTerm.AddParameter("@ID_LANGUAGE", m_sLanguage);
            DataTable dtblTerm = libDbTerm.CreateDataTable();

            // Columns are added here rather than in the designer so their header text follows the
            // chosen language.
            dgvGlossary.Columns.Add("colTerm", sHeader[0]);
            dgvGlossary.Columns.Add("colDescription", sHeader[1]);
            foreach (DataRow dr in dtblTerm.Rows)
            {
                // DBNull.ToString yields an empty string, so a null description shows as a blank
                // cell.
                dgvGlossary.Rows.Add(dr[0].ToString(), dr[1].ToString());
            }

            comFuncUI.SetControlColor(this);
            comFuncUI.SetControlFont(this, null);
        }

        /// <summary>
        /// 用語を取得するSQL（用語名称、説明内容の順）
        /// </summary>
        private const string SQL_TERM = "SELECT NAME_TERM, DESCRIPTION FROM TBL_TERM WHERE ID_LANGUAGE = @ID_LANGUAGE ORDER BY DISPLAY_ORDER";

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// Cell wrapping combined with AllCells row sizing lets long descriptions grow the row
        /// height instead of being cut off.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvGlossary = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGlossary)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGlossary
            // 
            this.dgvGlossary.AllowUserToAddRows = false;
            this.dgvGlossary.AllowUserToDeleteRows = false;
            this.dgvGlossary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGlossary.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvGlossary.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGlossary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGlossary.Name = "dgvGlossary";
            this.dgvGlossary.ReadOnly = true;
            this.dgvGlossary.RowHeadersVisible = false;
            this.dgvGlossary.TabIndex = 0;
            // 
            // CALF053_Glossary
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvGlossary);
            this.Name = "CALF053_Glossary";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CALF053_Glossary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGlossary)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.DataGridView dgvGlossary;
    }
}

using System.Windows.Forms;

namespace calculatorUI.form
{
    // SKELETON (to be completed)
    public partial class CALF902_ToolSetting : Form
    {
        public enum E_PAGE_NO { }
    }
}

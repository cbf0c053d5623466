using System.Windows.Forms;

namespace calculatorUI.form
{
    // SKELETON (to be completed)
    public partial class CALF010_Splash : Form
    {
    }
}

using System.Windows.Forms;

namespace calculatorUI.form
{
    /// <summary>
    /// メイン画面（CALF050_Main）の基底フォーム
    /// </summary>
    public class Form1 : Form
    {
    }
}

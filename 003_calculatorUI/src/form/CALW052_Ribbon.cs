namespace calculatorUI.form
{
    // SKELETON (to be completed)
    public class CALW052_Ribbon : System.Windows.Controls.UserControl
    {
    }
}

namespace calculatorUI.common
{
    // SKELETON (to be completed)
    public class clsClipboardViewer
    {
    }
}

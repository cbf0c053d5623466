namespace calculatorUI.form
{
    // SKELETON (to be completed)
    public class PropertyOfVidar
    {
    }

    // SKELETON (to be completed)
    public class ArgumentOfVidarCalculationWh
    {
    }
}

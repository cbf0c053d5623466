
namespace calculatorUI.lib
{
    public partial class libUI
    {
        public partial class CALF051
        {
            
        }
    }
}

using calculatorDLL.ctrlCommon;
using calculatorDLL.CtrlDB;
using calculatorDLL.CtrlScreenCommon;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        public partial class CALF051
        {
            
        }
    }
}

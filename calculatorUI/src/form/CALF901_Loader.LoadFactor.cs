/*
 * Blends the previous load level, weighted by alpha, with decTrq2ave weighted by (1 - alpha) times
 * (decTf + decTc).
 */
using System.Windows.Forms;
using Calculator.Thor;
using calculatorUI.form;
using Microsoft.SqlServer.Server;

namespace calculatorUI.form {
    public partial class CALF901_Loader : Form {
        public static decimal calLoadFactor_Current(
            decimal decLoadLevelBef1
            ,decimal decTs
            ,decimal decTth
            ,decimal decTf
            ,decimal decTc
            ,decimal decTrq2ave
            ) {
            try {
                // Example: decTs 1 and decTth 3 give alpha 0.75; decTth of zero throws.
                decimal decAlpha = 1 / (1 + decTs / decTth);
                decimal decLoadLevelBef1_W = decLoadLevelBef1 * (4096 * decAlpha);

                decimal decOffSetTime = (1 - decAlpha) * (decTf + decTc);
                decimal decTrq2ave_W = decTrq2ave * (4096 * decOffSetTime);


                // The 4096 factors cancel, leaving level × alpha + decTrq2ave × offset time.
                decimal _loadFactor = (decLoadLevelBef1_W + decTrq2ave_W) / 4096;

                return _loadFactor;
            } catch { 
                // A divide-by-zero or overflow returns 0.
                return 0;
            }
        }
        
    }
}

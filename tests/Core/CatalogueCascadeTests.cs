using System.Collections.Generic;
using System.Data;
using System.Linq;
using calculatorUI.lib;
using Xunit;

namespace calculatorTests.Core
{
    /// <summary>
    /// The two choice cascades of the new-project and condition screens, through DBFunc and libDatabase
    /// with the keys the screens pass (comFuncUI.ActuatorCombos/.ControllerAndSpecs, CALF021), on the shipped DB_FENROREX_PRODUCT.db,
    /// in Japanese ("0") and English ("1"). Expected rows are read off DB/DB_FENROREX_PRODUCT.sql.
    /// </summary>
    public class CatalogueCascadeTests
    {
        public CatalogueCascadeTests() { TestDatabases.Open(); }

        private static string[] Col(DataTable dtbl, string sColumn)
        {
            return dtbl.Rows.Cast<DataRow>().Select(r => r[sColumn].ToString()).ToArray();
        }

        [Theory]
        [InlineData("0", "ACサーボモーター24V")]
        [InlineData("1", "AC servo motor 24 V")]
        public void TheActuatorCascadeReturnsTheShippedRows(string sLang, string sGroup24V)
        {
            // motor types (ID_GRP_MOTOR order): 0 = 200 V servo, 1 = 24 V servo
            DataTable dtbl = DBFunc.GetcmbDataTable("cmbMotorType", sLang);
            Assert.Equal(new[] { "0", "1" }, Col(dtbl, "ID_GRP_MOTOR"));
            Assert.Equal(sGroup24V, dtbl.Rows[1]["NAME_GRP_MOTOR"].ToString());

            // series of group 1 (TBL_CONV_GRP_MOTOR): XSL
            var dic = new Dictionary<string, string> { { "ID_GRP_MOTOR", "1" } };
            Assert.Equal(new[] { "XSL" }, Col(DBFunc.GetcmbDataTable("cmbSeries", sLang, dic), "SERIES"));

            // types of XSL whose motor is in group 1: W40 (motors 1, 2), W60 (motor 2)
            dic.Add("SERIES", "XSL");
            Assert.Equal(new[] { "W40", "W60" }, Col(DBFunc.GetcmbDataTable("cmbType", sLang, dic), "TYPE"));

            // encoders of XSL-W40 in ENCODER order; motors of XSL-W40-I by size
            dic.Add("TYPE", "W40");
            Assert.Equal(new[] { "A", "I" }, Col(DBFunc.GetcmbDataTable("cmbEncoder", sLang, dic), "ENCODER"));
            dic.Add("ENCODER", "I");
            Assert.Equal(new[] { "20", "30" }, Col(DBFunc.GetcmbDataTable("cmbMotor", sLang, dic), "MOTOR"));

            // leads of XSL-W40-I-30 (model 2): detail 3 (normal) leads 6 and 12, detail 4 (boost) lead 12,
            // sorted as numbers
            dic.Add("MOTOR", "30");
            DataTable dtblLead = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dic);
            Assert.Equal(new[] { "6", "12", "12" }, Col(dtblLead, "LEAD"));
            Assert.Equal(new[] { "12/0", "12/1", "6/0" },
                         dtblLead.Rows.Cast<DataRow>().Select(r => r["LEAD"] + "/" + r["FLG_BOOST"]).OrderBy(s => s));

            // stroke rows of lead 6 (TBL_STROKE id 5): min 50, up to 300 step 50, up to 600 step 100
            dic.Add("LEAD", "6");
            DataTable dtblStroke = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dic);
            Assert.Equal(new[] { "300", "600" }, Col(dtblStroke, "MAX_STROKE_SPTED__MM"));
            Assert.Equal(new[] { "50", "100" }, Col(dtblStroke, "DIV_STROKE__MM"));
            Assert.Equal("50", dtblStroke.Rows[0]["MIN_STROKE__MM"].ToString());
        }

        [Theory]
        [InlineData("0", "多軸", "三相AC200V", "単相AC100V", "フィールドバスA", "フィールドバスB")]
        [InlineData("1", "Multi-axis", "Three-phase AC 200 V", "Single-phase AC 100 V", "Fieldbus A", "Fieldbus B")]
        public void TheControllerCascadeReturnsTheShippedRows(string sLang, string sType, string sV200, string sV100, string sIo2, string sIo3)
        {
            // series in LIST_ORDER: SX (1), MN (2)
            DataTable dtbl = DBFunc.GetcmbDataTable("cmbControllerSeries", sLang);
            Assert.Equal(new[] { "SX", "MN" }, Col(dtbl, "NAME_SERIES"));
            Assert.Equal(new[] { "1", "2" }, Col(dtbl, "ID_SERIES_CONTROLLER"));

            // MN has one type (MNG_NAME_CONTROLLER 2: type 2)
            var dic = new Dictionary<string, string> { { "ID_SERIES_CONTROLLER", "2" } };
            dtbl = DBFunc.GetcmbDataTable("cmbControllerType", sLang, dic);
            Assert.Equal(new[] { "2" }, Col(dtbl, "ID_TYPE_CONTROLLER"));
            Assert.Equal(new[] { sType }, Col(dtbl, "NAME_TYPE_CONTROLLER"));

            // voltages of controller 2 in LIST_ORDER: 200 V three-phase, 100 V single-phase
            dic.Add("ID_TYPE_CONTROLLER", "2");
            dtbl = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", sLang, dic);
            Assert.Equal(new[] { "200", "100" }, Col(dtbl, "VOLTAGE_PWR_MOTOR__V"));
            Assert.Equal(new[] { sV200, sV100 }, Col(dtbl, "TYPE_DETAIL"));

            // IO modules of controller 2 (MNG_SPT_IO): 2 and 3
            dtbl = DBFunc.GetcmbDataTable("cmbIOType", sLang, dic);
            Assert.Equal(new[] { "2", "3" }, Col(dtbl, "ID_MODULE_FB"));
            Assert.Equal(new[] { sIo2, sIo3 }, Col(dtbl, "NAME_NETWORK"));
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using calculatorUI.form;
using calculatorUI.lib;
using Xunit;
using static calculatorUI.lib.libUI;

namespace calculatorTests.Wizard
{
    /// <summary>
    /// CALF903_AxisBaseSetting: reorder, delete and add axes on the copies of the caller's tables.
    /// Its Load (copy from Owner) and OK (write back) name CALF050_Main, which Mono cannot load, so
    /// the copies are handed to it here as Load leaves them.
    /// </summary>
    public class CALF903Tests
    {
        [Fact]
        public void AxisList_ReorderDeleteAndAddKeepTheTablesInStep()
        {
            TestDatabases.Open();
            var info = new InfoConditionPositionOperation();
            comFuncUI.CreateDataTable("Actuator", ref info.dtblActuator);
            comFuncUI.CreateDataTable("Controller", ref info.dtblController);
            comFuncUI.CreateDataTable("Controller_Axis", ref info.dtblController_Axis);
            comFuncUI.CreateDataTable("Details", ref info.dtblDetails);
            comFuncUI.CreateDataTable("PositionSetting", ref info.dtblPositionData);
            comFuncUI.CreateDataTable("OperationSetting", ref info.dtblOperationSetting);
            comFuncUI.CreateDataTable("OperationSetting_Axis", ref info.dtblOperationSetting_Axis);
            comFuncUI.CreateDataTable("OperationSetting_Ope", ref info.dtblOperationSetting_Ope);
            // axes 1-3 named X1-X3 on one controller, each with one position
            info.dtblController.Rows.Add("2", 1, 1, "1", "1", "1", "1", "3", "24", "Ctrl1", null);
            for (int iAxis = 1; iAxis <= 3; iAxis++)
            {
                info.dtblActuator.Rows.Add("1", iAxis.ToString(), iAxis, "1", "XSL", "W40", "I", "20", "12", "300", "X" + iAxis, "0", "0", "0", "2");
                info.dtblDetails.Rows.Add("5", iAxis, iAxis);
                info.dtblController_Axis.Rows.Add("3", 1, iAxis);
                DataRow drPosition = info.dtblPositionData.Rows.Add();
                drPosition[enPositionSetting.Axis.ToString()] = iAxis;
            }

            using (var dlg = new CALF903_AxisBaseSetting(Const.FormNo.CALF060_ConditionSetting))
            {
                Priv.Set(dlg, "m_infoCPO", info);
                Priv.Call(dlg, "setAxisList", 0);
                var lstAxis = Priv.Get<ListBox>(dlg, "lstAxis");

                Priv.Call(dlg, "btnDown_Click", dlg, EventArgs.Empty);          // X1 below X2
                Assert.Equal(new[] { "X2 : XSL-W40-I-20-12-300", "X1 : XSL-W40-I-20-12-300", "X3 : XSL-W40-I-20-12-300" }, lstAxis.Items.Cast<string>());
                Assert.Equal(1, lstAxis.SelectedIndex);

                Priv.Call(dlg, "btnDelete_Click", dlg, EventArgs.Empty);        // X1 (axis 1) goes everywhere
                Assert.Equal(new[] { "X2", "X3" }, Names(info));
                Assert.Equal(new[] { 2, 3 }, info.dtblDetails.Select("", "DisplayOrder").Select(r => (int)r["Axis"]));
                Assert.Equal(new[] { 1, 2 }, info.dtblDetails.Select("", "DisplayOrder").Select(r => (int)r["DisplayOrder"]));
                Assert.Empty(info.dtblPositionData.Select("Axis = 1"));
                Assert.Empty(info.dtblController_Axis.Select("Axis = 1"));

                // the new axis takes the smallest free number, 1, and comes last, without the old axis 1's data
                Priv.Call(dlg, "btnAdd_Click", dlg, EventArgs.Empty);
                Assert.Equal(new[] { "X2", "X3", "Axis1" }, Names(info));
                Assert.Equal("1", info.dtblActuator.Select("ActuatorName = 'Axis1'")[0]["Axis"]);
                Assert.Equal(2, lstAxis.SelectedIndex);
                Assert.Single(info.dtblDetails.Select("Axis = 1"));
                Assert.Empty(info.dtblPositionData.Select("Axis = 1"));
            }
        }

        private static string[] Names(InfoConditionPositionOperation info) =>
            info.dtblActuator.Select("", "DisplayOrder").Select(r => r["ActuatorName"].ToString()).ToArray();
    }
}

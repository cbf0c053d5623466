using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Calculator.Vidar;
using calculatorUI.lib;
using calculatorUI.Properties;
using Xunit;

namespace calculatorTests.Results
{
    /// <summary>
    /// The result files: each screen's save (CALF090/100/110/120 through saveDataFile_tbl2csv, CALF130 through
    /// saveDataFile_cls2json) and Open result (CALF050_Main.RibbonActions: the first field picks the kind, SetCSV2Table /
    /// SetJSON2ClassResultPowerConsumption read it back); and the power-consumption figures from the coefficients.
    /// The screens themselves host WPF (or read CALF050_Main) and cannot be loaded under Mono.
    /// </summary>
    public class ResultFilesTests
    {
        private static List<string> Row(params string[] head) => head.ToList();

        private static List<string> Padded(int count, params string[] head)
        {
            var row = head.ToList();
            while (row.Count < count) row.Add(null);
            return row;
        }

        [Fact]
        public void EachCsvResultIsSavedAndOpenedBackIntoTheSameRows()
        {
            // rows as the loader hands them to the main window (m_lCycletime, m_lPowercapacity, m_lTimingchart, m_lUnitResist)
            var kinds = new (int no, string table, List<List<string>> rows)[]
            {
                (90, "Result_CycleTime", new List<List<string>> {
                    Row("90", "0.001", "1", "1", "0", "10.5", "100", "0", "10.4", "99.5", "0.25", "4"),
                    Row("90", "0.002", "1", "2", "0", "-3", "-100.25", "1", "-2.9", "-99", "0", "10") }),
                (100, "Result_PowerCapacity", new List<List<string>> {
                    Padded(20, "100", "0", "0.001", "12.5", "1", "0"),
                    Padded(20, "100", "0", "0.002", "7", "0", "1") }),
                (110, "Result_TimingChart", new List<List<string>> {
                    Padded(83, "110", "0", "0.001", "1", "0"),      // SV1, SV2; the rest unused
                    Padded(83, "110", "0", "0.002", "1", "1") }),
                (120, "Result_UnitResist", new List<List<string>> {
                    Padded(26, "120", "0", "0.001", "3.5", "1").Select((f, i) => i < 20 ? f : new[] { "2", "1", "2", "150.5", "20.25", "0" }[i - 20]).ToList(),
                    Padded(20, "120", "0", "0.002", "0", "0") }),
            };

            foreach (var kind in kinds)
            {
                // the screen fills its table from the main window's list, then tsbSave writes it as Shift_JIS CSV
                DataTable shown = null;
                comFuncUI.CreateDataTable(kind.table, ref shown);
                comFuncUI.setResultList2DataTable(kind.no, kind.rows, ref shown, "1");
                string path = Path.Combine(Path.GetTempPath(), "t-results-" + kind.no + ".csv");
                var sw = new StreamWriter(path, false, Encoding.GetEncoding("Shift_JIS"));
                comFuncUI.saveDataFile_tbl2csv(shown, ref sw, 999);
                sw.Close();

                // Open result: the first field names the kind, and the file is read into a table of the same layout
                Assert.Equal(kind.no.ToString(), File.ReadLines(path).First().Split(',')[0]);
                DataTable read = shown.Clone();
                Assert.True(comFuncUI.SetCSV2Table(path, ref read));
                File.Delete(path);

                // the same rows; an unused state slot (' ') comes back empty, as the reader trims every field
                Assert.Equal(kind.rows.Count, read.Rows.Count);
                for (int r = 0; r < read.Rows.Count; r++)
                    Assert.Equal(shown.Rows[r].ItemArray.Select(v => v.ToString().Trim()), read.Rows[r].ItemArray.Select(v => v.ToString()));
            }
        }

        [Fact]
        public void PowerConsumptionIsSavedAsJsonAndOpenedBack()
        {
            var result = new InfoResultPowerConsumption
            {
                NoForm = "130", VerFormatFile = "1", NameOperation = "パターン1",
                Coefficient = new Coefficient { TimeWorkingDaily = 8, TimeWorkingYearly = 250, UnitPricePower = 0.2, UnitOfUnitPricePower = enUnitOfUnitPricePower.EURpKWH, CoefficientEmissionCO2 = 0.5 },
                ResultConsumptionPower = new ResultConsumptionPower { ConsumptionPowerPeak = 300, ConsumptionPowerPerHour = 100 },
                ResultBreakdown = new[] { new ResultBreakdown {
                    ResultConsumptionPower = new ResultConsumptionPower { ConsumptionPowerPerHour = 60 },
                    Constitution = new Constitution {
                        ParentConstitution = new ParentConstitution { Name = "コントローラ", Model = "SX-1", Icon = enIconParentConstitution.PSA24 },
                        ChildConstitution = new[] { new ChildConstitution { Name = "Slider", Model = "XSL-W40", Layer = 1, Category = enCategory.Brake } } } } },
            };

            // CALF130 tsbSave: UTF-8 writer
            string path = Path.Combine(Path.GetTempPath(), "t-results-130.iaicalpc");
            var sw = new StreamWriter(path, false, Encoding.GetEncoding("utf-8"));
            Assert.True(comFuncUI.saveDataFile_cls2json(result, ref sw));
            sw.Close();

            // Open result keys on the line after the first: "NoForm": "130"
            Assert.Equal("\"NoForm\": \"130\",", File.ReadLines(path).Skip(1).First().Trim());
            InfoResultPowerConsumption read = null;
            Assert.True(comFuncUI.SetJSON2ClassResultPowerConsumption(path, ref read));
            File.Delete(path);

            Assert.Equal("パターン1", read.NameOperation);
            Assert.Equal(enUnitOfUnitPricePower.EURpKWH, read.Coefficient.UnitOfUnitPricePower);
            Assert.Equal(250, read.Coefficient.TimeWorkingYearly);
            Assert.Equal(100, read.ResultConsumptionPower.ConsumptionPowerPerHour);
            Assert.Equal(enIconParentConstitution.PSA24, read.ResultBreakdown[0].Constitution.ParentConstitution.Icon);
            Assert.Equal(enCategory.Brake, read.ResultBreakdown[0].Constitution.ChildConstitution[0].Category);
            Assert.Equal("コントローラ", read.ResultBreakdown[0].Constitution.ParentConstitution.Name);
        }

        [Fact]
        public void YearlyEnergyCostAndCo2FollowFromTheCoefficients()
        {
            double yearly = -1, bill = -1, co2 = -1;
            // 100 Wh per hour × 8 h × 250 days = 200 kWh; × 0.2 per kWh = 40; × 0.5 kg/kWh = 100 kg
            Assert.True(comFuncUI.CalculationUsingCoefficient(8, 250, 0.2, 0.5, 100, ref yearly, ref bill, ref co2));
            Assert.Equal(200, yearly, 9);
            Assert.Equal(40, bill, 9);
            Assert.Equal(100, co2, 9);

            // out of range: false, and the screen's values are left as they were
            Assert.False(comFuncUI.CalculationUsingCoefficient(25, 250, 0.2, 0.5, 100, ref yearly, ref bill, ref co2));
            Assert.False(comFuncUI.CalculationUsingCoefficient(8, 366, 0.2, 0.5, 100, ref yearly, ref bill, ref co2));
            Assert.False(comFuncUI.CalculationUsingCoefficient(8, 250, -0.1, 0.5, 100, ref yearly, ref bill, ref co2));
            Assert.Equal(200, yearly, 9);
        }

        [Fact]
        public void CoefficientsAreValidatedAsTheyAreTypedAndDefaultedWhenRead()
        {
            // the text boxes of CALF130: range and number of decimals
            Assert.True(comFuncUI.CheckTimeWorkingDaily("24") && comFuncUI.CheckTimeWorkingDaily("7.25"));
            Assert.False(comFuncUI.CheckTimeWorkingDaily("24.01") || comFuncUI.CheckTimeWorkingDaily("7.125") || comFuncUI.CheckTimeWorkingDaily("abc"));
            Assert.True(comFuncUI.CheckTimeWorkingYearly("365") && comFuncUI.CheckTimeWorkingYearly("1"));
            Assert.False(comFuncUI.CheckTimeWorkingYearly("0") || comFuncUI.CheckTimeWorkingYearly("200.5"));
            Assert.True(comFuncUI.CheckUnitPricePower("0.001") && comFuncUI.CheckUnitPricePower("9999.999"));
            Assert.False(comFuncUI.CheckUnitPricePower("0.0009") || comFuncUI.CheckUnitPricePower("1.2345"));
            Assert.True(comFuncUI.CheckCoefficientEmissionCO2("0.000001") && comFuncUI.CheckCoefficientEmissionCO2("9.999999"));
            Assert.False(comFuncUI.CheckCoefficientEmissionCO2("10") || comFuncUI.CheckCoefficientEmissionCO2("0.0000001"));

            // values read from Settings or a file: each bad one falls back to its default (price by the currency setting)
            string currency = Settings.Default.ISOCurrencySymbol;
            try
            {
                Settings.Default.ISOCurrencySymbol = "EUR";
                var ok = comFuncUI.CheckCoefficientPowerConsumption(new comFuncUI.Coefficient { TimeWorkingDaily = "10", TimeWorkingYearly = "300", UnitPricePower = "0.3", UnitOfUnitPricePower = "JPYpKWH", CoefficientEmissionCO2 = "0.5" });
                Assert.Equal(new[] { "10", "300", "0.3", "JPYpKWH", "0.5" }, new[] { ok.TimeWorkingDaily, ok.TimeWorkingYearly, ok.UnitPricePower, ok.UnitOfUnitPricePower, ok.CoefficientEmissionCO2 });
                var bad = comFuncUI.CheckCoefficientPowerConsumption(new comFuncUI.Coefficient { TimeWorkingDaily = "25", TimeWorkingYearly = "", UnitPricePower = "x", UnitOfUnitPricePower = "jpypkwh", CoefficientEmissionCO2 = "10" });
                Assert.Equal(new[] { "8.00", "250", "0.214", "EURpKWH", "0.426" }, new[] { bad.TimeWorkingDaily, bad.TimeWorkingYearly, bad.UnitPricePower, bad.UnitOfUnitPricePower, bad.CoefficientEmissionCO2 });
            }
            finally
            {
                Settings.Default.ISOCurrencySymbol = currency;
            }
        }
    }
}

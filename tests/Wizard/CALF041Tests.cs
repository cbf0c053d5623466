using System;
using System.Collections.Generic;
using System.Windows.Forms;
using calculatorUI.form;
using calculatorUI.lib;
using calculatorUI.Properties;
using Xunit;

namespace calculatorTests.Wizard
{
    /// <summary>
    /// CALF041_InputType, the model-string input of the condition screen (CALF060.8 btnTextInput_Click):
    /// the caller prefills the box from its combos, the dialog hands back the typed model, and the
    /// caller turns it into the combo choices. The dialog is shown modeless here (the program uses
    /// ShowDialog), so its own Load and button handlers run.
    /// </summary>
    public class CALF041Tests
    {
        [Fact]
        public void TypedModel_BecomesTheComboChoices()
        {
            TestDatabases.Open();
            string sLanguage = Settings.Default.Language;
            // the combos of an XSL-W40 axis with brake and HA (acceleration 1), as btnTextInput_Click collects them
            var choices = new Dictionary<string, string> {
                { "SERIES", "XSL" }, { "TYPE", "W40" }, { "ENCODER", "I" }, { "MOTOR", "20" }, { "LEAD", "12" }, { "STROKE", "300" },
                { "BRAKE", "1" }, { "HALA", "1" } };
            using (var dlg = new CALF041_InputType())
            {
                dlg.m_sInputModel = comFuncUI.ConvertTypeActuatorChoicesCmbToString(choices);
                dlg.Show();
                var txtInputModel = Priv.Get<TextBox>(dlg, "txtInputModel");
                Assert.Equal("XSL-W40-I-20-12-300-B-HA", txtInputModel.Text);

                // taken back unchanged, the string gives the same choices (slider: form type 1, lead 5th;
                // stroke 300 is on the 50 mm steps of lead 12; B and HA are offered by model 1)
                Priv.Call(dlg, "btnInputType_Click", dlg, EventArgs.Empty);
                Assert.False(dlg.m_bCancelFlg);
                Assert.True(comFuncUI.ConvertTypeActuatorStringToChoicesCmb(dlg.m_sInputModel, out Dictionary<string, string> dic, sLanguage));
                foreach (var kv in choices)
                {
                    Assert.Equal(kv.Value, dic[kv.Key]);
                }
            }

            // a rotary table (form type 2): the 5th part is the reduction ratio, taken as the lead
            Assert.True(comFuncUI.ConvertTypeActuatorStringToChoicesCmb("XRT-T20-I-50-30-360", out Dictionary<string, string> rotary, sLanguage));
            Assert.Equal(new[] { "XRT", "T20", "I", "50", "30", "360", "0" },
                Array.ConvertAll(new[] { "SERIES", "TYPE", "ENCODER", "MOTOR", "LEAD", "STROKE", "ID_GRP_MOTOR" }, k => rotary[k]));
        }

        [Fact]
        public void CancelAndTheCloseBoxBothLeaveTheCallerAsItWas()
        {
            TestDatabases.Open();
            foreach (bool bCancelButton in new[] { true, false })
            {
                using (var dlg = new CALF041_InputType { m_sInputModel = "XSL-W40" })
                {
                    dlg.Show();
                    Priv.Get<TextBox>(dlg, "txtInputModel").Text = "XSL-W60";
                    if (bCancelButton)
                    {
                        Priv.Call(dlg, "btnCancel_Click", dlg, EventArgs.Empty);
                    }
                    else
                    {
                        dlg.Close();
                    }
                    // the caller returns on m_bCancelFlg before converting anything
                    Assert.True(dlg.m_bCancelFlg);
                    Assert.Equal("XSL-W40", dlg.m_sInputModel);
                }
            }
        }
    }
}

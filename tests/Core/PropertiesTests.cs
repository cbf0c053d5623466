using System.Windows.Forms;
using calculatorUI.form;
using calculatorUI.lib;
using Xunit;

namespace calculatorTests.Core
{
    /// <summary>
    /// Every screen builds its images from Properties.Resources and indexes its texts with the Settings
    /// language; both must load under Mono.
    /// </summary>
    public class PropertiesTests
    {
        [Fact]
        public void TheSplashGetsItsBitmapAndTheSettingsGiveALanguageIndex()
        {
            // CALF010_Splash.InitializeComponent sets picSplash.Image = Resources.splash_rev_4.
            using (var splash = new CALF010_Splash())
            {
                var pic = (PictureBox)splash.Controls["picSplash"];
                Assert.NotNull(pic.Image);
                Assert.True(pic.Image.Width > 0);
            }

            // Screens do libUI.X[int.Parse(Settings.Default.Language)] (0 ja, 1 en, 2 de) and compare
            // ColorSet with Const.ColorSet ("0".."2").
            int iLang = int.Parse(calculatorUI.Properties.Settings.Default.Language);
            Assert.NotNull(libUI.Message.E[iLang]);
            Assert.InRange(int.Parse(calculatorUI.Properties.Settings.Default.ColorSet), 0, 2);
        }
    }
}

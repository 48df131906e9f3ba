/*
 * Checks that the language chosen in LanguageChoiceForm relabels the open main window and is
 * saved, and that several languages list the alarm output patterns in one order. Because
 * langSelect and the StringClass texts are shared, each test ends by going back to language 0.
 */
using System.Windows.Forms;
using Xunit;

namespace TP_L.Tests
{
    [Collection("UI")]
    public class LanguageTest
    {
        [Fact]
        public void ChosenLanguageRelabelsTheMainWindowAndIsKept()
        {
            // Saving 0 first makes the main window open with the Japanese labels checked next.
            Properties.Settings.Default.langSelect = 0;
            Properties.Settings.Default.Save();
            UiHelper.RunUi(() =>
            {
                MainForm main = UiHelper.OpenMain(UiHelper.FreePort());
                Assert.Equal("センサ設定(&S)", main.MainMenuStrip.Items[0].Text);

                UiHelper.UseDialog<LanguageChoiceForm>(main, StringClass.LANGUAGECHOICEMENU, dialog =>
                {
                    UiHelper.Find<ComboBox>(dialog, "langComboBox").SelectedIndex = 3;
                    UiHelper.Find<Button>(dialog, "OKbutton").PerformClick();
                });

                Assert.Equal("Sensor Setup(&S)", main.MainMenuStrip.Items[0].Text);
                Assert.Equal("Funktion(&D)", main.MainMenuStrip.Items[1].Text);
                main.Close();
            });
            // Reload rereads the saved settings, so 3 here shows that the dialog saved the choice
            // and did not only set it in memory.
            Properties.Settings.Default.Reload();
            Assert.Equal(3, Properties.Settings.Default.langSelect);
            Properties.Settings.Default.langSelect = 0;
            Properties.Settings.Default.Save();
            StringClass.setStringClass(0);
        }

        /// <summary>
        /// Every language that names the contacts N.O./N.C. lists the output patterns in the order
        /// the alarm dialog sends them, both N.O. first and both N.C. last.
        /// </summary>
        [Fact]
        public void OutputPatternsAreNamedInTheOrderTheyAreSent()
        {
            // Each language is loaded into StringClass in turn, and the four pattern texts are
            // read back after each load.
            foreach (int language in new[] { 1, 2, 3, 4, 7, 8 })
            {
                StringClass.setStringClass(language);
                Assert.Equal(new[] { "AL-1 N.O./AL-2 N.O.", "AL-1 N.C./AL-2 N.O.", "AL-1 N.O./AL-2 N.C.", "AL-1 N.C./AL-2 N.C." },
                    new[] { StringClass.ALARMOUTSTYLE1, StringClass.ALARMOUTSTYLE2, StringClass.ALARMOUTSTYLE3, StringClass.ALARMOUTSTYLE4 });
            }
            StringClass.setStringClass(0);
        }
    }
}

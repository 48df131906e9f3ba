/*
 * Checks that the sensor menu holds six entries, all available except the screening entry, which
 * is available only under tpuFlag 1. tpuFlag is restored in finally even when an assert fails.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TP_L.Tests
{
    [Collection("UI")]
    public class MainWindowTest
    {
        /// <summary>The screening entry is offered only for the layouts its dialog is made for; every other entry always.</summary>
        [Theory]
        [InlineData(1, true)]
        [InlineData(0, false)]
        public void SensorMenuOffersScreeningOnlyForItsLayouts(int tpuFlag, bool screeningOffered)
        {
            int savedTpuFlag = Properties.Settings.Default.tpuFlag;
            // Set before OpenMain so the window opens under this tpuFlag.
            Properties.Settings.Default.tpuFlag = tpuFlag;
            try
            {
                UiHelper.RunUi(() =>
                {
                    MainForm main = UiHelper.OpenMain(UiHelper.FreePort());
                    ToolStripItem[] entries = ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().ToArray();
                    Assert.Equal(6, entries.Length);
                    // Available is checked rather than Visible, because a ToolStripItem's Visible
                    // reads false while its drop-down is closed.
                    Assert.All(entries.Where(entry => entry.Text != StringClass.MAINMENUITEM_SCSETTING), entry => Assert.True(entry.Available));
                    Assert.Equal(screeningOffered, entries.Single(entry => entry.Text == StringClass.MAINMENUITEM_SCSETTING).Available);
                    main.Close();
                });
            }
            finally
            {
                Properties.Settings.Default.tpuFlag = savedTpuFlag;
            }
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TP_L.Stubs;
using Xunit;

namespace TP_L.Tests
{
    [Collection("UI")]
    public class SettingDialogsTest
    {
        /// <summary>
        /// UseDialog matches menu entries by exact Text, so this must equal the entry's text
        /// character for character.
        /// </summary>
        private const string SamplingCountMenu = "警報判定回数設定";

        [Fact]
        public void SamplingCountWrittenIsReadBack()
        {
            OnMain(Started(), main => UiHelper.UseDialog<SetSamplingCountForm>(main, SamplingCountMenu, dialog =>
            {
                NumericUpDown count = Get<NumericUpDown>(dialog, "samplingCountUpDown");
                count.Value = 2;
                Press(dialog, "countSetButton", "countSetButton");
                // Overwriting with a different value before the read means that only a real
                // read-back can bring the 2 back.
                count.Value = 3;
                Press(dialog, "checkButton", "countSetButton");
                Assert.Equal(2, count.Value);
            }));
        }

        [Fact]
        public void EmissivityWrittenIsReadBack()
        {
            OnMain(Started(), main => UiHelper.UseDialog<EmissivitySetForm>(main, StringClass.EMISSIVITYSETMENU, dialog =>
            {
                NumericUpDown emissivity = Get<NumericUpDown>(dialog, "emiUpDown");
                emissivity.Value = 0.85M;
                Press(dialog, "setButton", "setButton");
                emissivity.Value = 0.50M;
                Press(dialog, "checkButton", "setButton");
                Assert.Equal(0.85M, emissivity.Value);
            }));
        }

        [Fact]
        public void OffsetWrittenIsReadBack()
        {
            OnMain(Started(), main => UiHelper.UseDialog<OffsetForm>(main, StringClass.OFFSETMENU, dialog =>
            {
                NumericUpDown offset = Get<NumericUpDown>(dialog, "offsetUpDown");
                offset.Value = -12.3M;
                Press(dialog, "setButton", "setButton");
                offset.Value = 0M;
                Press(dialog, "checkButton", "setButton");
                Assert.Equal(-12.3M, offset.Value);
            }));
        }

        [Fact]
        public void SelfResetWrittenIsReadBack()
        {
            OnMain(Started(), main => UiHelper.UseDialog<SelfResetControl>(main, StringClass.SELFRESETCAPTION, dialog =>
            {
                RadioButton on = Get<RadioButton>(dialog, "selfResetOnButton");
                RadioButton off = Get<RadioButton>(dialog, "selfResetOffButton");
                off.Checked = true;
                Press(dialog, "setButton", "setButton");
                on.Checked = true;
                Press(dialog, "checkButton", "setButton");
                // the callback gives the buttons back before it shows the reported state
                Assert.True(UiHelper.WaitFor(() => off.Checked && !on.Checked));
            }));
        }

        /// <summary>
        /// The write first asks for the firmware revision: below 3.02 it is refused with the
        /// version message, without a reply it ends in the send error; either way nothing is
        /// written (the count read afterwards is still the factory 4) and the button is back.
        /// </summary>
        [Theory]
        [InlineData("3.01")]
        [InlineData(null)]
        public void SamplingCountIsWrittenOnlyFromFirmware302(string firmware)
        {
            SensorStandIn standIn = new SensorStandIn(UiHelper.FreePort());
            if (firmware != null)
            {
                standIn.FirmwareRevision = firmware;
                standIn.Start();
            }
            // CommandClass.Instance is shared by every test in the process, so the revision it
            // holds is cleared first.
            CommandClass.Instance.FirmWareVer = 0;
            OnMain(standIn, main => UiHelper.UseDialog<SetSamplingCountForm>(main, SamplingCountMenu, dialog =>
            {
                NumericUpDown count = Get<NumericUpDown>(dialog, "samplingCountUpDown");
                count.Value = 2;
                string shown = ClickClosingMessageBox(Get<Button>(dialog, "countSetButton"));
                Assert.Equal(firmware != null ? StringClass.FIRMWAREVERSIONMISSINGMSG : null, shown);
                Assert.Equal(firmware != null ? "" : StringClass.SENDERROR, Get<TextBox>(dialog, "messageTextBox").Text);
                Assert.True(Get<Button>(dialog, "countSetButton").Enabled);
                standIn.Start();
                Press(dialog, "checkButton", "countSetButton");
                Assert.Equal(4, count.Value);
            }));
        }

        [Fact]
        public void SendWithoutReplyEndsInSendErrorWithTheControlsBack()
        {
            OnMain(new SensorStandIn(UiHelper.FreePort()), main => UiHelper.UseDialog<EmissivitySetForm>(main, StringClass.EMISSIVITYSETMENU, dialog =>
            {
                Button setButton = Get<Button>(dialog, "setButton");
                setButton.PerformClick();
                // This is checked straight after the click, before any messages are pumped, while
                // the exchange is still running.
                Assert.False(dialog.ControlBox);
                Assert.True(UiHelper.WaitFor(() => setButton.Enabled));
                Assert.Equal(StringClass.SENDERROR, Get<TextBox>(dialog, "messageTextBox").Text);
                Assert.True(Get<Button>(dialog, "checkButton").Enabled);
                Assert.True(dialog.ControlBox);
            }));
        }

        private static SensorStandIn Started()
        {
            SensorStandIn standIn = new SensorStandIn(UiHelper.FreePort());
            standIn.Start();
            return standIn;
        }

        /// <summary>Opens the main window against the stand-in's port, runs the body, stops the stand-in.</summary>
        private static void OnMain(SensorStandIn standIn, Action<MainForm> body)
        {
            try
            {
                UiHelper.RunUi(() =>
                {
                    MainForm main = UiHelper.OpenMain(standIn.Port);
                    body(main);
                    main.Close();
                });
            }
            finally
            {
                standIn.Stop();
            }
        }

        /// <summary>A private or protected field of a form (the dialogs' controls have no names).</summary>
        private static T Get<T>(object owner, string field)
        {
            // A wrong field name makes GetField return null, so this line throws
            // NullReferenceException rather than a clear message.
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Clicks the button, waits until the exchange ends (doneButton enabled again) and expects "OK".</summary>
        private static void Press(Form dialog, string button, string doneButton)
        {
            Get<Button>(dialog, button).PerformClick();
            // WaitFor pumps messages, so reply callbacks can run on this UI thread; it gives up
            // after its 10 second default.
            Assert.True(UiHelper.WaitFor(() => Get<Button>(dialog, doneButton).Enabled));
            Assert.Equal("OK", Get<TextBox>(dialog, "messageTextBox").Text);
        }

        /// <summary>Clicks the button, closes the message box it opens and returns its text, or null.</summary>
        private static string ClickClosingMessageBox(Button button)
        {
            string text = null;
            // This is a WinForms timer, so its ticks still run inside the modal MessageBox's own
            // message loop while PerformClick is blocked.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                string shown;
                Form box = UiHelper.OpenMessageBox(out shown);
                // Only a visible MessageBoxForm counts, so a box already closed by an earlier tick
                // is not picked up again.
                if (box != null)
                {
                    text = shown;
                    box.Close();
                }
            };
            timer.Start();
            // This call returns only after any message box it opened has been closed; if none
            // opens, text stays null.
            button.PerformClick();
            timer.Dispose();
            return text;
        }
    }
}

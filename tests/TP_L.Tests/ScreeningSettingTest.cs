using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TP_L.Stubs;
using Xunit;

namespace TP_L.Tests
{
    [Collection("UI")]
    public class ScreeningSettingTest
    {
        // Reference, alarm, upper and lower cut, algorithm, count, frame output, table saving (1 on),
        // output pattern, image saving, area start X, Y, end X, Y.
        private static readonly decimal[] LowSettings = { 35.0m, 36.0m, 44.0m, 22.0m, 1, 7, 3, 0, 0, 1, 5, 6, 20, 30 };
        private static readonly decimal[] HighSettings = { 44.0m, 46.0m, 48.0m, 24.0m, 2, 6, 2, 1, 1, 0, 10, 12, 40, 44 };

        /// <summary>The stand-in of the running WithMainWindow.</summary>
        private static SensorStandIn standIn;

        [Fact]
        public void SettingsWrittenToTwoSensorsReadBackAsWrittenAndConfirmationsFollowTheReport()
        {
            List<string> confirmations = new List<string>();
            // Each dialog runs each of its workers once: on Mono a worker's completion goes to the
            // first UI thread of the process, so a second run on a later test thread finds it busy.
            WithMainWindow(1, 0, main =>
            {
                Screening(main, dialog =>
                {
                    Read(dialog, 0);
                    Fill(dialog, 0, LowSettings);
                    Press(dialog, "alarmSetButton", () => Text(dialog) == "All Set OK!");
                });
                Screening(main, dialog =>
                {
                    Fill(dialog, 1, HighSettings);
                    Press(dialog, "ScreeningOKButton", () => !dialog.Visible);
                });
                Screening(main, dialog => Assert.Equal(HighSettings, Read(dialog, 1)));
                Screening(main, dialog =>
                {
                    Assert.Equal(LowSettings, Read(dialog, 0));
                    Press(dialog, "alarmSetButton", () => Text(dialog) == "All Set OK!");
                });
            }, confirmations);
            // Sensor 1 reported screening off to the read, sensor 2 had reported nothing, and the
            // echo of a write reports it on.
            Assert.Equal(new[] { StringClass.ALARM_SETREAD_MSG + "\r\n" + StringClass.ALAEM_SETREAD_MSG2, StringClass.ALARM_SCCHANGE_MSG,
                StringClass.ALARM_SCCHANGE_MSG, StringClass.SC_SET_MSG }, confirmations);
        }

        /// <summary>
        /// Temperatures go out in tenths of a degree Celsius from the display unit and come back in it,
        /// in the reduced layout (tpuFlag 2) and in Fahrenheit.
        /// </summary>
        [Theory]
        [InlineData(2, 0, 36.4, 37.5, 45.0, 25.0, 364, 375, 450, 250)]
        [InlineData(1, 1, 97.5, 100.0, 113.0, 78.8, 364, 378, 450, 260)]
        public void TemperaturesGoOutInTenthsOfACelsiusDegree(int tpuFlag, int softUnit, double reference, double alarm, double upperCut, double lowerCut,
            int referenceTenths, int alarmTenths, int upperTenths, int lowerTenths)
        {
            decimal[] typed = { (decimal)reference, (decimal)alarm, (decimal)upperCut, (decimal)lowerCut };
            WithMainWindow(tpuFlag, softUnit, main =>
            {
                Screening(main, dialog =>
                {
                    SetTemperatures(dialog, typed);
                    Press(dialog, "alarmSetButton", () => Text(dialog) == "All Set OK!");
                    CommandClass.ScreeningParameter sent = CommandClass.Instance.sc_Parameter;
                    Assert.Equal(new[] { referenceTenths, alarmTenths, upperTenths, lowerTenths },
                        new[] { sent.i_scStandardTEMP, sent.i_scWarningTEMP, sent.i_scHCutVal, sent.i_scLCutVal });
                    Assert.Equal(typed, Read(dialog, 0).Take(4).ToArray());
                });
            }, new List<string>());
        }

        /// <summary>
        /// Changing one temperature keeps lower cut &lt;= reference &lt; alarm &lt;= upper cut, from the
        /// defaults 36.5 / 38.0 / 45.0 / 25.0.
        /// </summary>
        [Theory]
        [InlineData("ScreeningValueUpDown", 38.0, 37.9, 38.0, 45.0, 25.0)]   // reference stays below the alarm
        [InlineData("ScreeningValueUpDown", 20.0, 25.0, 38.0, 45.0, 25.0)]   // and not below the lower cut
        [InlineData("AlarmValueUpDown", 47.0, 36.5, 45.0, 45.0, 25.0)]       // alarm at most the upper cut
        [InlineData("AlarmValueUpDown", 36.0, 36.5, 36.6, 45.0, 25.0)]       // and above the reference
        [InlineData("H_Cut_UpDown", 37.0, 36.5, 37.0, 37.0, 25.0)]           // upper cut pulls the alarm down
        [InlineData("H_Cut_UpDown", 30.0, 29.9, 30.0, 30.0, 25.0)]           // and the reference below it
        [InlineData("L_Cut_UpDown", 37.0, 37.0, 38.0, 45.0, 37.0)]           // lower cut pulls the reference up
        [InlineData("L_Cut_UpDown", 46.0, 44.9, 45.0, 45.0, 44.9)]           // and stays below the upper cut
        public void CutLimitsBoundTheReferenceAndAlarm(string control, double value, double reference, double alarm, double upperCut, double lowerCut)
        {
            WithMainWindow(1, 0, main =>
            {
                Screening(main, dialog =>
                {
                    UiHelper.Find<NumericUpDown>(dialog, control).Value = (decimal)value;
                    Assert.Equal(new[] { (decimal)reference, (decimal)alarm, (decimal)upperCut, (decimal)lowerCut }, Shown(dialog).Take(4).ToArray());
                });
            }, new List<string>());
        }

        /// <summary>
        /// Each algorithm sets its count range and loads the count the sensor last reported for it.
        /// </summary>
        [Theory]
        [InlineData(0, 12, 7, 1, 3, 10)]   // moving average: reported 12, shown 10
        [InlineData(1, 6, 4, 1, 5, 5)]     // median: its own count, at least 5
        [InlineData(2, 6, 7, 2, 3, 6)]     // moving median: the count the set sends as the averaging count
        public void AlgorithmSetsItsCountRange(int algorithm, int average, int median, int frameOut, int minimum, int shown)
        {
            WithMainWindow(1, 0, main =>
            {
                CommandClass.Instance.dataReflesh(ScreeningReport(1, (byte)average, (byte)median, (byte)frameOut));
                CommandClass.Instance.ReceiveFlag[0xAE] = false;
                Screening(main, dialog =>
                {
                    ComboBox combo = UiHelper.Find<ComboBox>(dialog, "AlgorithmComboBox");
                    combo.SelectedIndex = (algorithm + 1) % 3;
                    combo.SelectedIndex = algorithm;
                    NumericUpDown count = UiHelper.Find<NumericUpDown>(dialog, "Ave_FrequencyUpDown");
                    Assert.Equal(new decimal[] { minimum, 10, shown }, new[] { count.Minimum, count.Maximum, count.Value });
                });
            }, new List<string>());
        }

        /// <summary>
        /// In Kelvin the dialog opens with the defaults in Kelvin.
        /// </summary>
        [Fact]
        public void KelvinOpensWithTheDefaultsInKelvin()
        {
            WithMainWindow(1, 2, main => Screening(main, dialog =>
                Assert.Equal(new[] { 309.7m, 311.2m, 318.2m, 298.2m }, Shown(dialog).Take(4).ToArray())), new List<string>());
        }

        /// <summary>
        /// A read the sensor does not answer keeps the controls until a report comes in; a late
        /// moving median report with an averaging count above 10 shows 10.
        /// </summary>
        [Fact]
        public void UnansweredReadKeepsTheControlsUntilALateReport()
        {
            WithMainWindow(1, 0, main =>
            {
                Screening(main, dialog =>
                {
                    standIn.Stop();
                    UiHelper.Find<Button>(dialog, "alarmReadButton").PerformClick();
                    Assert.True(UiHelper.WaitFor(() => Text(dialog).StartsWith("Retry")));
                    Assert.False(UiHelper.Find<Button>(dialog, "alarmSetButton").Enabled);

                    CommandClass.Instance.dataReflesh(ScreeningReport(3, 12, 7, 1));
                    Assert.True(UiHelper.WaitFor(() => Text(dialog) == "Read OK!"), Text(dialog));
                    Assert.Equal(new decimal[] { 2, 10 }, new[] { UiHelper.Find<ComboBox>(dialog, "AlgorithmComboBox").SelectedIndex,
                        UiHelper.Find<NumericUpDown>(dialog, "Ave_FrequencyUpDown").Value });
                    Assert.True(UiHelper.WaitFor(() => UiHelper.Find<Button>(dialog, "alarmSetButton").Enabled));
                });
            }, new List<string>());
        }

        /// <summary>
        /// Runs body with a main window on a stand-in, tpuFlag and softUnit set (restored after, not
        /// saved) and every MessageBox answered OK, its text added to messages.
        /// </summary>
        private static void WithMainWindow(int tpuFlag, int softUnit, Action<MainForm> body, List<string> messages)
        {
            int savedTpuFlag = Properties.Settings.Default.tpuFlag;
            int savedSoftUnit = Properties.Settings.Default.softUnit;
            Properties.Settings.Default.tpuFlag = tpuFlag;
            Properties.Settings.Default.softUnit = softUnit;
            standIn = new SensorStandIn(UiHelper.FreePort());
            standIn.Start();
            try
            {
                UiHelper.RunUi(() =>
                {
                    MainForm main = UiHelper.OpenMain(standIn.Port);
                    using (Timer answer = new Timer())
                    {
                        answer.Interval = 50;
                        answer.Tick += delegate
                        {
                            string text;
                            Form box = UiHelper.OpenMessageBox(out text);
                            if (box != null && box.DialogResult == DialogResult.None)
                            {
                                messages.Add(text);
                                box.DialogResult = DialogResult.OK;
                            }
                        };
                        answer.Start();
                        body(main);
                    }
                    main.Close();
                });
            }
            finally
            {
                standIn.Stop();
                Properties.Settings.Default.tpuFlag = savedTpuFlag;
                Properties.Settings.Default.softUnit = savedSoftUnit;
                StringClass.selectedTemperatureScale = savedSoftUnit;
            }
        }

        private static void Screening(MainForm main, Action<ScreeningSetForm> action)
        {
            UiHelper.UseDialog(main, StringClass.MAINMENUITEM_SCSETTING, action);
        }

        /// <summary>A screening report (reply 0xAE) of sensor 0: on, with this algorithm and these counts, temperatures 0.</summary>
        private static byte[] ScreeningReport(byte algorithm, byte average, byte median, byte frameOut)
        {
            byte[] reply = new byte[32];
            reply[0] = 0x7F;
            reply[1] = 0x63;
            reply[3] = 26;
            reply[4] = 0xAE;
            reply[10] = 1;
            reply[11] = average;
            reply[16] = median;
            reply[17] = algorithm;
            reply[18] = frameOut;
            for (int i = 22; i < 26; i++)
            {
                reply[i] = 1;   // the area, cell 1 (from 1) each
            }
            reply[30] = 0x80;
            for (int i = 0; i < 31; i++)
            {
                reply[31] ^= reply[i];
            }
            return reply;
        }

        /// <summary>
        /// Sets reference, alarm, upper and lower cut. Each bounds the others, so they are set twice,
        /// as a user corrects what the first pass moved.
        /// </summary>
        private static void SetTemperatures(Form dialog, decimal[] settings)
        {
            for (int pass = 0; pass < 2; pass++)
            {
                UiHelper.Find<NumericUpDown>(dialog, "H_Cut_UpDown").Value = settings[2];
                UiHelper.Find<NumericUpDown>(dialog, "AlarmValueUpDown").Value = settings[1];
                UiHelper.Find<NumericUpDown>(dialog, "ScreeningValueUpDown").Value = settings[0];
                UiHelper.Find<NumericUpDown>(dialog, "L_Cut_UpDown").Value = settings[3];
            }
        }

        private static void Fill(Form dialog, int sensor, decimal[] settings)
        {
            UiHelper.Find<ComboBox>(dialog, "sensorComboBox").SelectedIndex = sensor;
            SetTemperatures(dialog, settings);
            UiHelper.Find<ComboBox>(dialog, "AlgorithmComboBox").SelectedIndex = (int)settings[4];
            UiHelper.Find<NumericUpDown>(dialog, "Ave_FrequencyUpDown").Value = settings[5];
            UiHelper.Find<NumericUpDown>(dialog, "FrameOutUpDown").Value = settings[6];
            UiHelper.Find<RadioButton>(dialog, settings[7] == 1 ? "tableSaveOnradioButton" : "tableSaveOffradioButton").Checked = true;
            UiHelper.Find<ComboBox>(dialog, "alarmOutStyleBox").SelectedIndex = (int)settings[8];
            UiHelper.Find<ComboBox>(dialog, "alarmImageSaveBox").SelectedIndex = (int)settings[9];
            UiHelper.Find<NumericUpDown>(dialog, "alarmAreaStartXUpDown").Value = settings[10];
            UiHelper.Find<NumericUpDown>(dialog, "alarmAreaStartYUpDown").Value = settings[11];
            UiHelper.Find<NumericUpDown>(dialog, "alarmAreaEndXUpDown").Value = settings[12];
            UiHelper.Find<NumericUpDown>(dialog, "alarmAreaEndYUpDown").Value = settings[13];
        }

        private static decimal[] Shown(Form dialog)
        {
            return new[]
            {
                UiHelper.Find<NumericUpDown>(dialog, "ScreeningValueUpDown").Value,
                UiHelper.Find<NumericUpDown>(dialog, "AlarmValueUpDown").Value,
                UiHelper.Find<NumericUpDown>(dialog, "H_Cut_UpDown").Value,
                UiHelper.Find<NumericUpDown>(dialog, "L_Cut_UpDown").Value,
                UiHelper.Find<ComboBox>(dialog, "AlgorithmComboBox").SelectedIndex,
                UiHelper.Find<NumericUpDown>(dialog, "Ave_FrequencyUpDown").Value,
                UiHelper.Find<NumericUpDown>(dialog, "FrameOutUpDown").Value,
                UiHelper.Find<RadioButton>(dialog, "tableSaveOnradioButton").Checked ? 1 : 0,
                UiHelper.Find<ComboBox>(dialog, "alarmOutStyleBox").SelectedIndex,
                UiHelper.Find<ComboBox>(dialog, "alarmImageSaveBox").SelectedIndex,
                UiHelper.Find<NumericUpDown>(dialog, "alarmAreaStartXUpDown").Value,
                UiHelper.Find<NumericUpDown>(dialog, "alarmAreaStartYUpDown").Value,
                UiHelper.Find<NumericUpDown>(dialog, "alarmAreaEndXUpDown").Value,
                UiHelper.Find<NumericUpDown>(dialog, "alarmAreaEndYUpDown").Value,
            };
        }

        /// <summary>Selects the sensor, presses "read" and returns what the dialog then shows.</summary>
        private static decimal[] Read(Form dialog, int sensor)
        {
            UiHelper.Find<ComboBox>(dialog, "sensorComboBox").SelectedIndex = sensor;
            Press(dialog, "alarmReadButton", () => Text(dialog) == "Read OK!");
            return Shown(dialog);
        }

        private static void Press(Form dialog, string button, Func<bool> done)
        {
            UiHelper.Find<TextBox>(dialog, "alarmMessageTextBox").Text = "";
            UiHelper.Find<Button>(dialog, button).PerformClick();
            Assert.True(UiHelper.WaitFor(done), button + ": " + Text(dialog));
        }

        private static string Text(Form dialog)
        {
            return UiHelper.Find<TextBox>(dialog, "alarmMessageTextBox").Text;
        }
    }
}

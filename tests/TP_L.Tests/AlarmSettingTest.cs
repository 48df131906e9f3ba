/*
 * Drives the alarm dialog (AlarmSetForm) end to end. A test starts a SensorStandIn on a free port,
 * opens a MainForm against it on the UI thread, and opens the dialog through its menu text. It
 * then sets controls by their names and checks what a set followed by a read brings back. Press is
 * the common step: it clicks and waits until the reply has given the controls back with "OK", so
 * each later step sees a finished exchange. Tests that change tpuFlag or softUnit in
 * Properties.Settings.Default put them back afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TP_L.Stubs;
using Xunit;

namespace TP_L.Tests
{
    /// <summary>
    /// Tests in the "UI" collection run one after another, which these need because they share
    /// Properties.Settings.Default and static StringClass values.
    /// </summary>
    [Collection("UI")]
    public class AlarmSettingTest
    {
        /// <summary>
        /// The controls are set and sent, then changed to other values without sending, so the
        /// asserts pass only if the read overwrites every one of them from the sensor's reply.
        /// </summary>
        [Fact]
        public void SetThenReadShowsWhatWasWritten()
        {
            WithMainWindow(main =>
            {
                UiHelper.UseDialog<AlarmSetForm>(main, StringClass.SENSORALARMSETMENU, dialog =>
                {
                    // Index 1 selects the second entry of the sensor list, so the set and read
                    // below go to that sensor.
                    UiHelper.Find<ComboBox>(dialog, "sensorComboBox").SelectedIndex = 1;
                    UiHelper.Find<RadioButton>(dialog, "alarm1OverButton").Checked = true;
                    UiHelper.Find<NumericUpDown>(dialog, "alarm1UpDown").Value = 33;
                    UiHelper.Find<ComboBox>(dialog, "alarmImageSaveBox").SelectedIndex = 1;
                    SetArea(dialog, 10, 15, 30, 30);
                    Press(dialog, "alarmSetButton");

                    UiHelper.Find<RadioButton>(dialog, "alarm1NoOutButton").Checked = true;
                    UiHelper.Find<NumericUpDown>(dialog, "alarm1UpDown").Value = 50;
                    UiHelper.Find<ComboBox>(dialog, "alarmImageSaveBox").SelectedIndex = 0;
                    // By here the area boxes show 0,0,47,46, the whole frame (LiveImageTest
                    // mirrors x 1 to 46 and y 2 to 44, so the last cell is 47,46). That means the
                    // read is what has to bring back 10,15,30,30.
                    Assert.Equal(new[] { 0, 0, 47, 46 }, Area(dialog));
                    Press(dialog, "alarmReadButton");

                    Assert.True(UiHelper.Find<RadioButton>(dialog, "alarm1OverButton").Checked);
                    Assert.Equal(33, UiHelper.Find<NumericUpDown>(dialog, "alarm1UpDown").Value);
                    Assert.Equal(1, UiHelper.Find<ComboBox>(dialog, "alarmImageSaveBox").SelectedIndex);
                    Assert.Equal(new[] { 10, 15, 30, 30 }, Area(dialog));
                });
            });
        }

        /// <summary>
        /// A change-rate alarm goes out in tenths like the thresholds (tpuFlag 1) and reads back as
        /// written: value, direction, compared value, change time and analog output.
        /// </summary>
        [Fact]
        public void ChangeRateSetThenReadShowsWhatWasWritten()
        {
            WithMainWindow(main =>
            {
                UiHelper.UseDialog<AlarmSetForm>(main, StringClass.SENSORALARMSETMENU, dialog =>
                {
                    UiHelper.Find<ComboBox>(dialog, "sensorComboBox").SelectedIndex = 1;
                    // Reading first fills the dialog from the sensor, so the set below starts from
                    // what the sensor holds rather than from the dialog's defaults.
                    Press(dialog, "alarmReadButton");
                    // The tab is moved back to 0 before the final read, so the later assert on tab
                    // 1 checks that the read selects the tab itself.
                    UiHelper.Find<TabControl>(dialog, "tb_AlarmSetting1").SelectedIndex = 1;
                    UiHelper.Find<NumericUpDown>(dialog, "UpD_ChangeRateAlarm1Val").Value = 5;
                    UiHelper.Find<RadioButton>(dialog, "rbn_ChangeRateAlarm1Low").Checked = true;
                    UiHelper.Find<RadioButton>(dialog, "rbn_ChangeRateAlarm1MinVal").Checked = true;
                    UiHelper.Find<NumericUpDown>(dialog, "nUD_ChangeRateAlarm_FrametimeVal1").Value = 20;
                    UiHelper.Find<ComboBox>(dialog, "AnalogOutPutsettingCombobox").SelectedIndex = 1;
                    Press(dialog, "alarmSetButton");

                    // These changes are not sent, so the final asserts see only what the read puts
                    // back.
                    UiHelper.Find<TabControl>(dialog, "tb_AlarmSetting1").SelectedIndex = 0;
                    UiHelper.Find<NumericUpDown>(dialog, "UpD_ChangeRateAlarm1Val").Value = 9;
                    UiHelper.Find<ComboBox>(dialog, "AnalogOutPutsettingCombobox").SelectedIndex = 0;
                    Press(dialog, "alarmReadButton");

                    Assert.Equal(1, UiHelper.Find<TabControl>(dialog, "tb_AlarmSetting1").SelectedIndex);
                    Assert.Equal(5, UiHelper.Find<NumericUpDown>(dialog, "UpD_ChangeRateAlarm1Val").Value);
                    Assert.True(UiHelper.Find<RadioButton>(dialog, "rbn_ChangeRateAlarm1Low").Checked);
                    Assert.True(UiHelper.Find<RadioButton>(dialog, "rbn_ChangeRateAlarm1MinVal").Checked);
                    Assert.Equal(20, UiHelper.Find<NumericUpDown>(dialog, "nUD_ChangeRateAlarm_FrametimeVal1").Value);
                    Assert.Equal(1, UiHelper.Find<ComboBox>(dialog, "AnalogOutPutsettingCombobox").SelectedIndex);
                });
            });
        }

        /// <summary>
        /// A threshold typed in the unit of softUnit goes to the sensor in whole degrees Celsius
        /// (tpuFlag 0, read back with softUnit 0) and comes back in that unit. Celsius in tenths
        /// (tpuFlag 1) is the round trip above.
        /// </summary>
        [Theory]
        [InlineData(1, 95, 35)]
        [InlineData(2, 308, 35)]
        public void ThresholdTravelsInCelsiusAndShowsInTheUnitOfSoftUnit(int unit, int shown, int celsius)
        {
            // Both settings are saved before anything changes, so the finally block can restore
            // what other tests expect.
            int savedUnit = Properties.Settings.Default.softUnit;
            int savedTpuFlag = Properties.Settings.Default.tpuFlag;
            // Set before any main window opens, since each InUnit call below opens a fresh one.
            Properties.Settings.Default.tpuFlag = 0;
            // One SensorStandIn serves all three main windows, so the threshold written through
            // the first is what the second and third read back.
            SensorStandIn standIn = new SensorStandIn(UiHelper.FreePort());
            standIn.Start();
            try
            {
                UiHelper.RunUi(() =>
                {
                    // Worked numbers: unit 1 shows 95 and unit 2 shows 308, and both must reach
                    // the sensor as 35. The softUnit 0 read checks the value sent, and the last
                    // read checks the conversion back.
                    InUnit(standIn.Port, unit, dialog =>
                    {
                        UiHelper.Find<RadioButton>(dialog, "alarm1OverButton").Checked = true;
                        UiHelper.Find<NumericUpDown>(dialog, "alarm1UpDown").Value = shown;
                        Press(dialog, "alarmSetButton");
                    });
                    InUnit(standIn.Port, 0, dialog =>
                    {
                        Press(dialog, "alarmReadButton");
                        Assert.Equal(celsius, UiHelper.Find<NumericUpDown>(dialog, "alarm1UpDown").Value);
                    });
                    InUnit(standIn.Port, unit, dialog =>
                    {
                        Press(dialog, "alarmReadButton");
                        Assert.Equal(shown, UiHelper.Find<NumericUpDown>(dialog, "alarm1UpDown").Value);
                    });
                });
            }
            finally
            {
                // The settings are restored even when an assert inside RunUi fails.
                standIn.Stop();
                Properties.Settings.Default.tpuFlag = savedTpuFlag;
                Properties.Settings.Default.softUnit = savedUnit;
                // selectedTemperatureScale is restored too, because opening a main window hands
                // the softUnit to the texts, and it would otherwise keep the last unit used here.
                StringClass.selectedTemperatureScale = savedUnit;
            }
        }

        /// <summary>
        /// The area drawn on the rotated image is mirrored into the sensor's own orientation on
        /// set (read back unrotated) and mirrored back on read.
        /// </summary>
        [Theory]
        [InlineData(1, 10, 16, 30, 31)]
        [InlineData(2, 17, 15, 37, 30)]
        [InlineData(3, 17, 16, 37, 31)]
        public void AreaIsMirroredByRotNo(int rotNo, int startX, int startY, int endX, int endY)
        {
            // Worked example with last column 47 and last row 46. rotNo 1 flips up-down, so Y
            // 15..30 becomes 46-30..46-15 = 16..31. rotNo 2 flips left-right, so X 10..30 becomes
            // 47-30..47-10 = 17..37. rotNo 3 does both.
            WithMainWindow(main =>
            {
                Rotate(main, rotNo);
                UiHelper.UseDialog<AlarmSetForm>(main, StringClass.SENSORALARMSETMENU, dialog =>
                {
                    UiHelper.Find<RadioButton>(dialog, "alarm1OverButton").Checked = true;
                    SetArea(dialog, 10, 15, 30, 30);
                    Press(dialog, "alarmSetButton");
                });
                // With rotation 0 the read shows the area as the sensor holds it, unmirrored.
                Rotate(main, 0);
                UiHelper.UseDialog<AlarmSetForm>(main, StringClass.SENSORALARMSETMENU, dialog =>
                {
                    Press(dialog, "alarmReadButton");
                    Assert.Equal(new[] { startX, startY, endX, endY }, Area(dialog));
                });
                // Under the same rotation again, the read must mirror the area back to what was
                // drawn.
                Rotate(main, rotNo);
                UiHelper.UseDialog<AlarmSetForm>(main, StringClass.SENSORALARMSETMENU, dialog =>
                {
                    Press(dialog, "alarmReadButton");
                    Assert.Equal(new[] { 10, 15, 30, 30 }, Area(dialog));
                });
            });
        }

        /// <summary>
        /// No sensor at the port: the alarm reset is given up (after about 17 s) with SENDERROR and
        /// the controls come back.
        /// </summary>
        [Fact]
        public void UnansweredCommandShowsSendErrorAndGivesTheControlsBack()
        {
            // OpenMain gets a free port with no SensorStandIn started, so the command sent by the
            // reset never gets a reply.
            UiHelper.RunUi(() =>
            {
                MainForm main = UiHelper.OpenMain(UiHelper.FreePort());
                UiHelper.UseDialog<AlarmSetForm>(main, StringClass.SENSORALARMSETMENU, dialog =>
                {
                    Button readButton = UiHelper.Find<Button>(dialog, "alarmReadButton");
                    UiHelper.Find<Button>(dialog, "alarmResetButton").PerformClick();
                    // Read is disabled straight after the click, while the command is outstanding.
                    Assert.False(readButton.Enabled);
                    // 25000 ms leaves margin over the roughly 17 s before the command is given up.
                    Assert.True(UiHelper.WaitFor(() => readButton.Enabled, 25000));
                    Assert.Equal(StringClass.SENDERROR, UiHelper.Find<TextBox>(dialog, "alarmMessageTextBox").Text);
                    Assert.True(UiHelper.Find<Button>(dialog, "alarmSetButton").Enabled);
                    // ControlBox true means the dialog's title bar buttons are back as well.
                    Assert.True(dialog.ControlBox);
                });
                // Closed by hand because this test does not go through WithMainWindow.
                main.Close();
            });
        }

        /// <summary>
        /// A warm spot over the alarm 1 threshold lights lamp 1 and leaves an alarm image; "View
        /// Alarm Image" shows it mirrored like the live image, "Delete" erases it, and the next view
        /// reports NOALARMIMAGE without losing the area or the controls.
        /// </summary>
        [Fact]
        public void AlarmImageIsShownThenDeleted()
        {
            WithMainWindow(main =>
            {
                // Rotation 1 flips up-down, which the row check below relies on.
                Rotate(main, 1);
                // The main window has a single button, which LiveImageTest uses to start and stop
                // live frames; the alarm can only trip on frames that come in.
                main.Controls.OfType<Button>().Single().PerformClick();
                UiHelper.UseDialog<AlarmSetForm>(main, StringClass.SENSORALARMSETMENU, dialog =>
                {
                    UiHelper.Find<RadioButton>(dialog, "alarm1OverButton").Checked = true;
                    // The warm spot has to lie inside the area 5,5..42,40 and exceed 30 for lamp 1
                    // to light; index 1 of the save box asks for an alarm image.
                    UiHelper.Find<NumericUpDown>(dialog, "alarm1UpDown").Value = 30;
                    UiHelper.Find<ComboBox>(dialog, "alarmImageSaveBox").SelectedIndex = 1;
                    SetArea(dialog, 5, 5, 42, 40);
                    Press(dialog, "alarmSetButton");
                    PictureBox lamp1 = UiHelper.Find<PictureBox>(dialog, "lamp1Box");
                    // Image 6 of the dialog's image list is the lit lamp 1 picture; comparing
                    // first pixels tells which picture the box shows.
                    Color lit = ((Bitmap)dialog.AlarmImageList.Images[6]).GetPixel(0, 0);
                    Assert.True(UiHelper.WaitFor(() => lamp1.Image != null && ((Bitmap)lamp1.Image).GetPixel(0, 0) == lit));

                    UiHelper.Find<Button>(dialog, "alarmImageCheckButton").PerformClick();
                    PictureBox shown = null;
                    // The viewer is found by polling open forms for the title ALARMIMAGEFORM; the
                    // assignment inside the lambda keeps the PictureBox found.
                    Assert.True(UiHelper.WaitFor(() => (shown = Application.OpenForms.Cast<Form>().Where(f => f.Text == StringClass.ALARMIMAGEFORM)
                        .SelectMany(f => f.Controls.OfType<PictureBox>()).FirstOrDefault()) != null));
                    // the warm spot's hottest cell (the reddest pixel of the enlarged picture) upside down, as in the live image
                    Bitmap picture = (Bitmap)shown.Image;
                    // Pixels are scored by R - G - B, so a strong red beats white or gray. i runs
                    // row by row, with x = i % Width and y = i / Width.
                    int hottest = Enumerable.Range(0, picture.Width * picture.Height).OrderByDescending(i =>
                    {
                        Color color = picture.GetPixel(i % picture.Width, i / picture.Width);
                        return color.R - color.G - color.B;
                    }).First();
                    // i / Width is the pixel row, and dividing by 4 gives the cell row, as each
                    // cell is drawn 4 pixels high. With rotation 1 the spot's row SpotY is
                    // expected at YSIZE - 1 - SpotY.
                    Assert.Equal(SensorDataClass.YSIZE - 1 - SensorStandIn.SpotY, hottest / picture.Width / 4);
                    // Viewing keeps the controls disabled until its exchange ends, so the erase
                    // waits for them.
                    Assert.True(UiHelper.WaitFor(() => UiHelper.Find<Button>(dialog, "alarmReadButton").Enabled));

                    Press(dialog, "alarmImageEraseButton");
                    // After the erase, the view opens a modal message box instead of the viewer;
                    // PressForMessage returns that box's text.
                    Assert.Equal(StringClass.NOALARMIMAGE, PressForMessage(UiHelper.Find<Button>(dialog, "alarmImageCheckButton")));
                    Assert.True(UiHelper.WaitFor(() => UiHelper.Find<Button>(dialog, "alarmReadButton").Enabled));
                    Assert.Equal(new[] { 5, 5, 42, 40 }, Area(dialog));
                });
            });
        }

        /// <summary>
        /// A status code the lamp switch does not list lights the lamps by its 4 and 8 bits: 10 (8 and
        /// 2) lights lamp 2 alone.
        /// </summary>
        [Fact]
        public void UnlistedStatusLightsTheLampsOfItsBits()
        {
            WithMainWindow(main =>
            {
                // sensorList is a private field of MainForm, read by reflection so the first
                // sensor's AlarmStatus can be changed directly.
                SensorListClass sensors = (SensorListClass)typeof(MainForm).GetField("sensorList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                UiHelper.UseDialog<AlarmSetForm>(main, StringClass.SENSORALARMSETMENU, dialog =>
                {
                    Func<string, Color> lamp = name =>
                    {
                        Image image = UiHelper.Find<PictureBox>(dialog, name).Image;
                        // A box with no image yet gives Color.Empty, so the polls below keep
                        // waiting instead of throwing.
                        return image == null ? Color.Empty : ((Bitmap)image).GetPixel(0, 0);
                    };
                    // Image 0 is the lamp-off picture and image 4 the lit lamp 2 picture; only
                    // their first pixels are compared.
                    Color off = ((Bitmap)dialog.AlarmImageList.Images[0]).GetPixel(0, 0);
                    Color lit = ((Bitmap)dialog.AlarmImageList.Images[4]).GetPixel(0, 0);
                    // Waiting for lamp 1 to show off first ensures the dialog has drawn its lamps
                    // before the status changes.
                    Assert.True(UiHelper.WaitFor(() => lamp("lamp1Box") == off));
                    ((SensorDataClass)sensors[0]).AlarmStatus = 10;
                    Assert.True(UiHelper.WaitFor(() => lamp("lamp2Box") == lit));
                    Assert.Equal(off, lamp("lamp1Box"));
                });
            });
        }

        /// <summary>Presses the dialog's button and waits until the reply gives the controls back with "OK".</summary>
        private static void Press(AlarmSetForm dialog, string buttonName)
        {
            // Read stays disabled while a command is outstanding, so its coming back marks the end
            // of the exchange. Any message other than "OK" fails, so Press suits only exchanges
            // expected to succeed.
            UiHelper.Find<Button>(dialog, buttonName).PerformClick();
            Assert.True(UiHelper.WaitFor(() => UiHelper.Find<Button>(dialog, "alarmReadButton").Enabled));
            Assert.Equal("OK", UiHelper.Find<TextBox>(dialog, "alarmMessageTextBox").Text);
        }

        /// <summary>
        /// Presses the button, closes the modal message box it leads to and returns its text.
        /// </summary>
        private static string PressForMessage(Button button)
        {
            string text = null;
            // PerformClick does not return while the modal box is open. A WinForms timer, whose
            // Tick still runs inside the box's message loop, therefore polls every 50 ms and
            // closes the box, which lets the click return.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // OpenMessageBox writes the box's text through out. The timer stops on the first
                // box found, so the box is closed once.
                Form box = UiHelper.OpenMessageBox(out text);
                if (box != null)
                {
                    timer.Stop();
                    box.Close();
                }
            };
            timer.Start();
            button.PerformClick();
            Assert.True(UiHelper.WaitFor(() => text != null));
            timer.Dispose();
            return text;
        }

        /// <summary>Runs body with a main window on a started stand-in, and closes both after it.</summary>
        private static void WithMainWindow(Action<MainForm> body)
        {
            // The SensorStandIn is started before OpenMain so the window's port is answered, and
            // stopped only after main.Close has run.
            SensorStandIn standIn = new SensorStandIn(UiHelper.FreePort());
            standIn.Start();
            UiHelper.RunUi(() =>
            {
                MainForm main = UiHelper.OpenMain(standIn.Port);
                body(main);
                main.Close();
            });
            standIn.Stop();
        }

        /// <summary>Opens a main window with this softUnit (it hands it to the sensors and the texts) and uses the alarm dialog.</summary>
        private static void InUnit(int port, int unit, Action<AlarmSetForm> action)
        {
            // softUnit is set before OpenMain so the new window opens with it. Callers must
            // already be on the UI thread, as this opens windows directly.
            Properties.Settings.Default.softUnit = unit;
            MainForm main = UiHelper.OpenMain(port);
            UiHelper.UseDialog(main, StringClass.SENSORALARMSETMENU, action);
            main.Close();
        }

        /// <summary>Sets the image rotation (RotNo) of all sensors in the image process dialog.</summary>
        private static void Rotate(MainForm main, int rotNo)
        {
            // Bit 0 of rotNo sets the up-down mirror and bit 1 the left-right mirror: 1 is up-down
            // only, 2 left-right only, 3 both and 0 neither.
            UiHelper.UseDialog<ImageProcessSetForm>(main, StringClass.IMAGEPROCESSMENU, dialog =>
            {
                UiHelper.Find<CheckBox>(dialog, "rotUpDownCheckBox").Checked = (rotNo & 1) != 0;
                UiHelper.Find<CheckBox>(dialog, "rotRightLeftCheckBox").Checked = (rotNo & 2) != 0;
                UiHelper.Find<Button>(dialog, "setButton").PerformClick();
            });
        }

        /// <summary>
        /// Writes start X, start Y, end X, end Y, the same order in which Area returns them.
        /// </summary>
        private static void SetArea(AlarmSetForm dialog, int startX, int startY, int endX, int endY)
        {
            UiHelper.Find<NumericUpDown>(dialog, "alarmAreaStartXUpDown").Value = startX;
            UiHelper.Find<NumericUpDown>(dialog, "alarmAreaStartYUpDown").Value = startY;
            UiHelper.Find<NumericUpDown>(dialog, "alarmAreaEndXUpDown").Value = endX;
            UiHelper.Find<NumericUpDown>(dialog, "alarmAreaEndYUpDown").Value = endY;
        }

        /// <summary>
        /// Returns the four boxes as ints in SetArea's order, so results compare directly with
        /// arrays such as { 10, 15, 30, 30 }.
        /// </summary>
        private static int[] Area(AlarmSetForm dialog)
        {
            return new[] { "alarmAreaStartXUpDown", "alarmAreaStartYUpDown", "alarmAreaEndXUpDown", "alarmAreaEndYUpDown" }
                .Select(name => (int)UiHelper.Find<NumericUpDown>(dialog, name).Value).ToArray();
        }
    }
}

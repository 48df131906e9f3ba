/*
 * Sets up the alarm settings dialog when it loads, then keeps it up to date and handles mouse
 * input on its image. Loading chooses the first alarm value, which controls show and where they
 * sit, the spinner limits for the temperature unit, the sensor list and the positions for each
 * language, and then starts a 250 ms timer. Each timer tick redraws the image through imagePaint
 * and turns the selected sensor's AlarmStatus into images for the two lamps. The two No-output
 * handlers switch editing controls on or off. The three mouse handlers let a drag on the image set
 * the alarm area or the exclusion area in cells of 4 pixels, and they share the start/end fields
 * and mouseONFlag, so MouseMove only acts after a MouseDown.
 */
namespace TP_L
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using TP_L.Properties;

    public partial class AlarmSetForm : Form
    {
        /// <summary>
        /// Runs on each Load of the form. The order matters: the tpuFlag block sets
        /// alarm1UpDown.Value and the layout first, and the softUnit switch then narrows the
        /// spinner limits, which can move that value.
        /// </summary>
        private void AlarmSetForm_Load(object sender, EventArgs e)
        {
            this.alarmProgressBar.Value = 0;
            // With tpuFlag 1 the default alarm value is reset on every load. With tpuFlag 2 it is
            // reset only while frist_flg is still set, and the flag is cleared at once, so later
            // loads keep whatever the user entered.
            if ((Settings.Default.tpuFlag == 1) || ((Settings.Default.tpuFlag == 2) && this.frist_flg))
            {
                this.frist_flg = false;
                // Scale 1 gets 100.4; scale 0 and any other value get 38.
                if (StringClass.selectedTemperatureScale == 0)
                {
                    this.alarm1UpDown.Value = 38M;
                }
                else if (StringClass.selectedTemperatureScale == 1)
                {
                    this.alarm1UpDown.Value = 100.4M;
                }
                else
                {
                    this.alarm1UpDown.Value = 38M;
                }
            }
            // Only tpuFlag 2 reshapes the dialog. Most controls follow mainForm.limitRelease_flg,
            // so with the flag false the alarm 2, output, lamp and image groups are hidden or
            // disabled, and with it true they are all shown.
            if (Settings.Default.tpuFlag == 2)
            {
                this.alarmConditionComboBox.Enabled = this.mainForm.limitRelease_flg;
                this.alarmOutStyleBox.Visible = this.mainForm.limitRelease_flg;
                this.alarm1NoOutButton.Visible = this.mainForm.limitRelease_flg;
                // Alarm 1 is forced back to its Over choice on every load in this mode, whatever
                // was chosen before.
                this.alarm1OverButton.Checked = true;
                this.alarm1OverButton.Visible = this.mainForm.limitRelease_flg;
                this.alarm1BelowButton.Visible = this.mainForm.limitRelease_flg;
                this.alarm1ErrorButton.Visible = this.mainForm.limitRelease_flg;
                this.alarm2GroupBox.Visible = this.mainForm.limitRelease_flg;
                this.alarmImageGroupBox.Enabled = this.mainForm.limitRelease_flg;
                // Each load in this mode also resets the area spinners to start (15,10) and end
                // (32,36).
                this.alarmAreaStartXUpDown.Value = 15M;
                this.alarmAreaStartYUpDown.Value = 10M;
                this.alarmAreaEndXUpDown.Value = 32M;
                this.alarmAreaEndYUpDown.Value = 36M;
                this.alarmOutGroupBox.Enabled = this.mainForm.limitRelease_flg;
                this.lamp1Box.Visible = this.mainForm.limitRelease_flg;
                this.lamp2Box.Visible = this.mainForm.limitRelease_flg;
                this.alarm1ErrorButton.Enabled = this.mainForm.limitRelease_flg;
                this.alarm2ErrorButton.Enabled = this.mainForm.limitRelease_flg;
                this.alarmOutGroupBox.Visible = this.mainForm.limitRelease_flg;
                this.alarmImageGroupBox.Visible = this.mainForm.limitRelease_flg;
                this.alarmAreaGroupBox.Enabled = true;
                this.alarmImageBox.Enabled = true;
                // In the limited case the buttons and the alarm 1 value are placed for a narrow
                // window, and the value label and spinner font depend on whether langSelect is 0.
                if (!this.mainForm.limitRelease_flg)
                {
                    this.alarmOkButton.Location = new Point(140, 0x131);
                    this.alarmSetButton.Location = new Point(320, 0x131);
                    this.alarmCancelButton.Location = new Point(230, 0x131);
                    this.value1Label.Location = new Point(3, 40);
                    this.alarm1UpDown.Location = new Point(80, 0x25);
                    this.alarm1UpDown.Size = new Size(82, 0x17);
                    if (Settings.Default.langSelect == 0)
                    {
                        this.value1Label.Font = new Font("MS UI Gothic", 14f, FontStyle.Bold);
                        this.alarm1UpDown.Font = new Font("MS UI Gothic", 14f, FontStyle.Bold);
                    }
                    else
                    {
                        this.value1Label.Font = new Font("MS UI Gothic", 10f, FontStyle.Bold);
                        this.alarm1UpDown.Font = new Font("MS UI Gothic", 10f, FontStyle.Bold);
                    }
                    this.alarmImageBox.MouseMove -= new MouseEventHandler(this.alarmImageBox_MouseMove);
                    this.alarmImageBox.MouseDown -= new MouseEventHandler(this.alarmImageBox_MouseDown);
                    this.alarmImageBox.MouseUp -= new MouseEventHandler(this.alarmImageBox_MouseUp);
                }
                else
                {
                    // In the full case the window is 730 wide, the buttons move right, and the
                    // image box is wired to the three mouse handlers.
                    this.alarmOkButton.Location = new Point(0x1bc, 0x131);
                    this.alarmSetButton.Location = new Point(0x270, 0x131);
                    this.alarmCancelButton.Location = new Point(0x216, 0x131);
                    this.value1Label.Location = new Point(3, 20);
                    this.alarm1UpDown.Location = new Point(0x3e, 0x12);
                    this.alarm1UpDown.Size = new Size(0x34, 0x13);
                    this.value1Label.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular);
                    this.alarm1UpDown.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular);
                    base.Size = new Size(730, 0x177);
                    this.alarmImageBox.MouseDown += new MouseEventHandler(this.alarmImageBox_MouseDown);
                    this.alarmImageBox.MouseUp += new MouseEventHandler(this.alarmImageBox_MouseUp);
                    this.alarmImageBox.MouseMove += new MouseEventHandler(this.alarmImageBox_MouseMove);
                }
                this.alarmAreaGroupBox.Visible = this.mainForm.limitRelease_flg;
                this.alarm2GroupBox.Visible = this.mainForm.limitRelease_flg;
                this.alarmResetButton.Visible = this.mainForm.limitRelease_flg;
                this.sensorComboBox.Visible = this.mainForm.limitRelease_flg;
                // A second pass sizes the group boxes. The limited case narrows the form to 430;
                // the full case widens the groups.
                if (!this.mainForm.limitRelease_flg)
                {
                    this.alarmReadButton.Location = new Point(0x12, 0x19);
                    this.setGroupBox.Size = new Size(0xb5, 0x45);
                    this.alarmValueGroupBox.Size = new Size(0xb5, 0x79);
                    this.offsetSetGroupBox.Location = new Point(0xe3, 0xd6);
                    this.alarm1GroupBox.Size = new Size(0xab, 0x61);
                    base.Size = new Size(430, 0x177);
                    this.alarmImageBox.MouseDown -= new MouseEventHandler(this.alarmImageBox_MouseDown);
                    this.alarmImageBox.MouseMove -= new MouseEventHandler(this.alarmImageBox_MouseMove);
                    this.alarmImageBox.MouseUp -= new MouseEventHandler(this.alarmImageBox_MouseUp);
                    // The offset group is enabled in the limited layout and disabled in the full
                    // layout, but stays visible in both. Only tpuFlag values other than 2 hide it.
                    this.offsetSetGroupBox.Enabled = true;
                }
                else
                {
                    this.alarmReadButton.Location = new Point(0xb1, 40);
                    this.setGroupBox.Size = new Size(0x132, 0x45);
                    this.alarmValueGroupBox.Size = new Size(0x132, 0x79);
                    this.offsetSetGroupBox.Location = new Point(0x21b, 0xec);
                    this.alarm1GroupBox.Size = new Size(140, 0x61);
                    this.alarmImageBox.MouseDown += new MouseEventHandler(this.alarmImageBox_MouseDown);
                    this.alarmImageBox.MouseMove += new MouseEventHandler(this.alarmImageBox_MouseMove);
                    this.alarmImageBox.MouseUp += new MouseEventHandler(this.alarmImageBox_MouseUp);
                    this.offsetSetGroupBox.Enabled = false;
                }
            }
            else
            {
                this.offsetSetGroupBox.Visible = false;
            }
            // Limits for the alarm spinners and the change-rate spinners. Changing Minimum or
            // Maximum on a NumericUpDown pulls its Value into the new range. For example, the 38
            // set above becomes 253 under unit 2, and a value of 100.4 stays as it is under unit
            // 1.
            switch (Settings.Default.softUnit)
            {
                case 0:
                    this.alarm1UpDown.Maximum = 300M;
                    this.alarm1UpDown.Minimum = -20M;
                    this.alarm2UpDown.Maximum = 300M;
                    this.alarm2UpDown.Minimum = -20M;
                    this.UpD_ChangeRateAlarm1Val.Maximum = 300M;
                    // The change-rate spinners share the upper limit but start higher than the
                    // alarm spinners: 1 against -20 here, 34 against -4 for unit 1, 274 against
                    // 253 for unit 2.
                    this.UpD_ChangeRateAlarm1Val.Minimum = 1M;
                    this.UpD_ChangeRateAlarm2Val.Maximum = 300M;
                    this.UpD_ChangeRateAlarm2Val.Minimum = 1M;
                    break;

                case 1:
                    this.alarm1UpDown.Maximum = 572M;
                    this.alarm1UpDown.Minimum = -4M;
                    this.alarm2UpDown.Maximum = 572M;
                    this.alarm2UpDown.Minimum = -4M;
                    this.UpD_ChangeRateAlarm1Val.Maximum = 572M;
                    this.UpD_ChangeRateAlarm1Val.Minimum = 34M;
                    this.UpD_ChangeRateAlarm2Val.Maximum = 572M;
                    this.UpD_ChangeRateAlarm2Val.Minimum = 34M;
                    break;

                case 2:
                    this.alarm1UpDown.Maximum = 574M;
                    this.alarm1UpDown.Minimum = 253M;
                    this.alarm2UpDown.Maximum = 574M;
                    this.alarm2UpDown.Minimum = 253M;
                    this.UpD_ChangeRateAlarm1Val.Maximum = 574M;
                    this.UpD_ChangeRateAlarm1Val.Minimum = 274M;
                    this.UpD_ChangeRateAlarm2Val.Maximum = 574M;
                    this.UpD_ChangeRateAlarm2Val.Minimum = 274M;
                    break;

                // Any unit code other than 1 or 2 gets the same limits as unit 0.
                default:
                    this.alarm1UpDown.Maximum = 300M;
                    this.alarm1UpDown.Minimum = -20M;
                    this.alarm2UpDown.Maximum = 300M;
                    this.alarm2UpDown.Minimum = -20M;
                    this.UpD_ChangeRateAlarm1Val.Maximum = 300M;
                    this.UpD_ChangeRateAlarm1Val.Minimum = 1M;
                    this.UpD_ChangeRateAlarm2Val.Maximum = 300M;
                    this.UpD_ChangeRateAlarm2Val.Minimum = 1M;
                    break;
            }
            // Rebuilt on every load so the entries line up index for index with sensorArrayList.
            // The paint timer relies on this when it reads sensorArrayList[SelectedIndex]. Labels
            // are one-based: SensorNo 0 is shown with 1 after StringClass.SENSOR.
            this.sensorComboBox.Items.Clear();
            for (int i = 0; i < this.sensorArrayList.Count; i++)
            {
                this.sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)this.sensorArrayList[i]).SensorNo + 1));
            }
            // Needs at least one sensor, because setting SelectedIndex to 0 on an empty ComboBox
            // throws.
            this.sensorComboBox.SelectedIndex = 0;
            this.alarmMessageTextBox.Text = "";
            // No SynchronizingObject is set, so Elapsed runs on a thread-pool thread rather than
            // the UI thread. A new timer is created on every load.
            this.paintTimer = new System.Timers.Timer(250.0);
            this.paintTimer.Elapsed += new ElapsedEventHandler(this.paintTimer_Elapsed);
            this.paintTimer.Start();
            // The frame-time spinner is limited to 1–60 for every unit and language.
            this.nUD_ChangeRateAlarm_FrametimeVal1.Maximum = 60M;
            this.nUD_ChangeRateAlarm_FrametimeVal1.Minimum = 1M;
            // Only moves the area start/end labels and spinners, plus a few change-rate labels and
            // fonts, to fit each language's text. Languages 1 and 2 get the same layout, and
            // language 0 matches the default branch.
            switch (Settings.Default.langSelect)
            {
                case 0:
                    this.startLabel.Location = new Point(0x1a, 0x23);
                    this.label6.Location = new Point(60, 0x26);
                    this.label7.Location = new Point(0x7c, 0x26);
                    this.alarmAreaStartXUpDown.Location = new Point(0x4e, 0x20);
                    this.alarmAreaStartYUpDown.Location = new Point(0x8e, 0x20);
                    this.endLabel.Location = new Point(0x1a, 0x3a);
                    this.label9.Location = new Point(60, 0x3b);
                    this.label8.Location = new Point(0x7c, 0x3b);
                    this.alarmAreaEndXUpDown.Location = new Point(0x4e, 0x37);
                    this.alarmAreaEndYUpDown.Location = new Point(0x8e, 0x37);
                    break;

                case 2:
                    this.startLabel.Location = new Point(0x1a, 0x23);
                    this.label6.Location = new Point(110, 0x26);
                    this.label7.Location = new Point(0xae, 0x26);
                    this.alarmAreaStartXUpDown.Location = new Point(0x80, 0x20);
                    this.alarmAreaStartYUpDown.Location = new Point(0xc0, 0x20);
                    this.endLabel.Location = new Point(0x1a, 0x3a);
                    this.label9.Location = new Point(110, 0x3b);
                    this.label8.Location = new Point(0xae, 0x3b);
                    this.alarmAreaEndXUpDown.Location = new Point(0x80, 0x37);
                    this.alarmAreaEndYUpDown.Location = new Point(0xc0, 0x37);
                    this.lbl_ChangeRateAlarm_FrameTime2.Location = new Point(0xcc, 0xd1);
                    // Languages 1 and 2 also shrink the change-rate group fonts to 8 points,
                    // keeping the face from StringClass.langFont.
                    this.grp_ChangeRateAlarmOutput1Setting.Font = new Font(StringClass.langFont.Name, 8f);
                    this.grp_ChangeRateAlarmOutput2Setting.Font = new Font(StringClass.langFont.Name, 8f);
                    break;

                case 1:
                    this.startLabel.Location = new Point(0x1a, 0x23);
                    this.label6.Location = new Point(110, 0x26);
                    this.label7.Location = new Point(0xae, 0x26);
                    this.alarmAreaStartXUpDown.Location = new Point(0x80, 0x20);
                    this.alarmAreaStartYUpDown.Location = new Point(0xc0, 0x20);
                    this.endLabel.Location = new Point(0x1a, 0x3a);
                    this.label9.Location = new Point(110, 0x3b);
                    this.label8.Location = new Point(0xae, 0x3b);
                    this.alarmAreaEndXUpDown.Location = new Point(0x80, 0x37);
                    this.alarmAreaEndYUpDown.Location = new Point(0xc0, 0x37);
                    this.lbl_ChangeRateAlarm_FrameTime2.Location = new Point(0xcc, 0xd1);
                    this.grp_ChangeRateAlarmOutput1Setting.Font = new Font(StringClass.langFont.Name, 8f);
                    this.grp_ChangeRateAlarmOutput2Setting.Font = new Font(StringClass.langFont.Name, 8f);
                    break;

                case 3:
                    this.startLabel.Location = new Point(0x1a, 0x23);
                    this.label6.Location = new Point(110, 0x26);
                    this.label7.Location = new Point(0xae, 0x26);
                    this.alarmAreaStartXUpDown.Location = new Point(0x80, 0x20);
                    this.alarmAreaStartYUpDown.Location = new Point(0xc0, 0x20);
                    this.endLabel.Location = new Point(0x1a, 0x3a);
                    this.label9.Location = new Point(110, 0x3b);
                    this.label8.Location = new Point(0xae, 0x3b);
                    this.alarmAreaEndXUpDown.Location = new Point(0x80, 0x37);
                    this.alarmAreaEndYUpDown.Location = new Point(0xc0, 0x37);
                    this.lbl_ChangeRateAlarm_FrameTime2.Font = new Font(StringClass.langFont.Name, 8f);
                    this.lbl_ChangeRateAlarm_FrameTime2.Location = new Point(0xcc, 0xd0);
                    break;

                case 4:
                    this.startLabel.Location = new Point(0x1a, 0x23);
                    this.label6.Location = new Point(110, 0x26);
                    this.label7.Location = new Point(0xae, 0x26);
                    this.alarmAreaStartXUpDown.Location = new Point(0x80, 0x20);
                    this.alarmAreaStartYUpDown.Location = new Point(0xc0, 0x20);
                    this.endLabel.Location = new Point(0x1a, 0x3a);
                    this.label9.Location = new Point(110, 0x3b);
                    this.label8.Location = new Point(0xae, 0x3b);
                    this.alarmAreaEndXUpDown.Location = new Point(0x80, 0x37);
                    this.alarmAreaEndYUpDown.Location = new Point(0xc0, 0x37);
                    break;

                case 5:
                    this.startLabel.Location = new Point(0x1a, 0x23);
                    this.label6.Location = new Point(80, 0x26);
                    this.label7.Location = new Point(0x90, 0x26);
                    this.alarmAreaStartXUpDown.Location = new Point(0x62, 0x20);
                    this.alarmAreaStartYUpDown.Location = new Point(0xa2, 0x20);
                    this.endLabel.Location = new Point(0x1a, 0x3a);
                    this.label9.Location = new Point(80, 0x3b);
                    this.label8.Location = new Point(0x90, 0x3b);
                    this.alarmAreaEndXUpDown.Location = new Point(0x62, 0x37);
                    this.alarmAreaEndYUpDown.Location = new Point(0xa2, 0x37);
                    // Language 5 uses the smallest fonts, 7 points for the groups and the second
                    // frame-time label, and moves the frame-time labels to fit.
                    this.grp_ChangeRateAlarmOutput1Setting.Font = new Font(StringClass.langFont.Name, 7f);
                    this.grp_ChangeRateAlarmOutput2Setting.Font = new Font(StringClass.langFont.Name, 7f);
                    this.lbl_ChangeRateFrameTime.Font = new Font(StringClass.langFont.Name, 8f);
                    this.lbl_ChangeRateFrameTime.Location = new Point(11, 0xcf);
                    this.lbl_ChangeRateAlarm_FrameTime.Location = new Point(0xa4, 0xd0);
                    this.lbl_ChangeRateAlarm_FrameTime2.Font = new Font(StringClass.langFont.Name, 7f);
                    this.lbl_ChangeRateAlarm_FrameTime2.Location = new Point(0xb8, 0xce);
                    break;

                case 6:
                    this.startLabel.Location = new Point(0x1a, 0x23);
                    this.label6.Location = new Point(80, 0x26);
                    this.label7.Location = new Point(0x90, 0x26);
                    this.alarmAreaStartXUpDown.Location = new Point(0x62, 0x20);
                    this.alarmAreaStartYUpDown.Location = new Point(0xa2, 0x20);
                    this.endLabel.Location = new Point(0x1a, 0x3a);
                    this.label9.Location = new Point(80, 0x3b);
                    this.label8.Location = new Point(0x90, 0x3b);
                    this.alarmAreaEndXUpDown.Location = new Point(0x62, 0x37);
                    this.alarmAreaEndYUpDown.Location = new Point(0xa2, 0x37);
                    break;

                default:
                    this.startLabel.Location = new Point(0x1a, 0x23);
                    this.label6.Location = new Point(60, 0x26);
                    this.label7.Location = new Point(0x7c, 0x26);
                    this.alarmAreaStartXUpDown.Location = new Point(0x4e, 0x20);
                    this.alarmAreaStartYUpDown.Location = new Point(0x8e, 0x20);
                    this.endLabel.Location = new Point(0x1a, 0x3a);
                    this.label9.Location = new Point(60, 0x3b);
                    this.label8.Location = new Point(0x7c, 0x3b);
                    this.alarmAreaEndXUpDown.Location = new Point(0x4e, 0x37);
                    this.alarmAreaEndYUpDown.Location = new Point(0x8e, 0x37);
                    break;
            }
        }

        /// <summary>
        /// Runs every 250 ms on a pool thread. It redraws the image, reads the selected sensor's
        /// AlarmStatus, and sets the two lamp images from it. Each access to a control is wrapped
        /// in a delegate passed to ControlUtilClass.SafelyOperated.
        /// </summary>
        private void paintTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The delegate below captures this local and writes into it. If it has not run by the
            // time the switch reads it, the value stays 0, which turns both lamps to image 0.
            int workStatus = 0;
            // imagePaint is called directly from the timer thread, not through SafelyOperated.
            this.imagePaint(this, EventArgs.Empty);
            MethodInvoker method = delegate {
                workStatus = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).AlarmStatus;
            };
            ControlUtilClass.SafelyOperated(this, method);
            // The listed codes combine four bits. Bit 1 gives lamp 1 image 6, bit 2 gives lamp 2
            // image 6, bit 4 gives lamp 1 image 4, and bit 8 gives lamp 2 image 4; a lamp with no
            // bit set gets image 0. For example, 6 = 4 + 2 gives lamp 1 image 4 and lamp 2 image
            // 6, and 9 = 8 + 1 gives lamp 1 image 6 and lamp 2 image 4.
            switch (workStatus)
            {
                case 0:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[0];
                        this.lamp2Box.Image = this.alarmImageList.Images[0];
                    };
                    break;

                case 1:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[6];
                        this.lamp2Box.Image = this.alarmImageList.Images[0];
                    };
                    break;

                case 2:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[0];
                        this.lamp2Box.Image = this.alarmImageList.Images[6];
                    };
                    break;

                case 3:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[6];
                        this.lamp2Box.Image = this.alarmImageList.Images[6];
                    };
                    break;

                case 4:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[4];
                        this.lamp2Box.Image = this.alarmImageList.Images[0];
                    };
                    break;

                case 6:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[4];
                        this.lamp2Box.Image = this.alarmImageList.Images[6];
                    };
                    break;

                case 8:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[0];
                        this.lamp2Box.Image = this.alarmImageList.Images[4];
                    };
                    break;

                case 9:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[6];
                        this.lamp2Box.Image = this.alarmImageList.Images[4];
                    };
                    break;

                case 0x0c:
                    method = delegate {
                        this.lamp1Box.Image = this.alarmImageList.Images[4];
                        this.lamp2Box.Image = this.alarmImageList.Images[4];
                    };
                    break;

                // Unlisted codes fall back to the 4 and 8 bits alone. For example, 5 gives
                // outStatus 2, 10 gives 1 and 13 gives 1 + 2 = 3.
                default:
                    int outStatus = 0;
                    if ((workStatus & 8) != 0)
                    {
                        outStatus = 1;
                    }
                    if ((workStatus & 4) != 0)
                    {
                        outStatus += 2;
                    }
                    // When outStatus is 1 or 2 only one lamp is assigned, so the other keeps
                    // whatever image the previous tick gave it.
                    if (outStatus == 1)
                    {
                        method = delegate {
                            this.lamp2Box.Image = this.alarmImageList.Images[4];
                        };
                    }
                    else if (outStatus == 2)
                    {
                        method = delegate {
                            this.lamp1Box.Image = this.alarmImageList.Images[4];
                        };
                    }
                    else if (outStatus == 3)
                    {
                        method = delegate {
                            this.lamp1Box.Image = this.alarmImageList.Images[4];
                            this.lamp2Box.Image = this.alarmImageList.Images[4];
                        };
                    }
                    else
                    {
                        method = delegate {
                            this.lamp1Box.Image = this.alarmImageList.Images[0];
                            this.lamp2Box.Image = this.alarmImageList.Images[0];
                        };
                    }
                    break;
            }
            // The lamp update chosen above is applied through the same wrapper as the status read.
            ControlUtilClass.SafelyOperated(this, method);
        }

        /// <summary>
        /// Decides which editing controls are usable from the two No-output choices and the analog
        /// output setting. In limited tpuFlag 2 mode it instead forces alarm 1 back to Over and
        /// keeps its value and the image enabled.
        /// </summary>
        private void alarm1NoOutButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((Settings.Default.tpuFlag == 2) && !this.mainForm.limitRelease_flg)
            {
                this.alarmImageBox.Enabled = true;
                this.alarm1OverButton.Checked = true;
                this.alarm1UpDown.Enabled = true;
            }
            else if (this.alarm1NoOutButton.Checked && (this.alarm2NoOutButton.Checked && (this.AnalogOutPutsettingCombobox.SelectedIndex == 0)))
            {
                // Both alarms have no output and analog output is at index 0, so nothing is left
                // to configure. Clearing mouseONFlag also ends any drag in progress, and the whole
                // image and every value spinner are disabled.
                this.mouseONFlag = false;
                this.mouseOFFFlag = false;
                this.alarmImageBox.Enabled = false;
                this.alarmAreaGroupBox.Enabled = false;
                this.alarmOutGroupBox.Enabled = false;
                this.alarmImageSaveBox.Enabled = false;
                this.alarm1UpDown.Enabled = false;
                this.alarm2UpDown.Enabled = false;
            }
            else if (this.alarm1NoOutButton.Checked && (this.alarm2NoOutButton.Checked && (this.AnalogOutPutsettingCombobox.SelectedIndex != 0)))
            {
                // An analog output is still selected, so the area can still be drawn on the image.
                // The alarm outputs, image saving and value spinners stay off.
                this.mouseOFFFlag = true;
                this.alarmImageBox.Enabled = true;
                this.alarmAreaGroupBox.Enabled = true;
                this.alarmOutGroupBox.Enabled = false;
                this.alarmImageSaveBox.Enabled = false;
                this.alarm1UpDown.Enabled = false;
                this.alarm2UpDown.Enabled = false;
            }
            else
            {
                // At least one alarm has an output, so all groups are enabled again.
                this.mouseOFFFlag = true;
                this.alarmImageBox.Enabled = true;
                this.alarmAreaGroupBox.Enabled = true;
                this.alarmOutGroupBox.Enabled = true;
                this.alarmImageSaveBox.Enabled = true;
                // Spinners are only switched on here, never off. So when only one No-output button
                // is checked, that alarm's spinner keeps its previous state.
                if (!this.alarm1NoOutButton.Checked)
                {
                    this.alarm1UpDown.Enabled = true;
                }
                if (!this.alarm2NoOutButton.Checked)
                {
                    this.alarm2UpDown.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same three-way rule as alarm1NoOutButton_CheckedChanged, but without the limited-mode
        /// branch, so it also applies when tpuFlag is 2 and limitRelease_flg is false.
        /// </summary>
        private void alarm2NoOutButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.alarm1NoOutButton.Checked && (this.alarm2NoOutButton.Checked && (this.AnalogOutPutsettingCombobox.SelectedIndex == 0)))
            {
                this.mouseONFlag = false;
                this.mouseOFFFlag = false;
                this.alarmImageBox.Enabled = false;
                this.alarmAreaGroupBox.Enabled = false;
                this.alarmOutGroupBox.Enabled = false;
                this.alarmImageSaveBox.Enabled = false;
                this.alarm1UpDown.Enabled = false;
                this.alarm2UpDown.Enabled = false;
            }
            else if (this.alarm1NoOutButton.Checked && (this.alarm2NoOutButton.Checked && (this.AnalogOutPutsettingCombobox.SelectedIndex != 0)))
            {
                this.mouseOFFFlag = true;
                this.alarmImageBox.Enabled = true;
                this.alarmAreaGroupBox.Enabled = true;
                this.alarmOutGroupBox.Enabled = false;
                this.alarmImageSaveBox.Enabled = false;
                this.alarm1UpDown.Enabled = false;
                this.alarm2UpDown.Enabled = false;
            }
            else
            {
                this.mouseOFFFlag = true;
                this.alarmImageBox.Enabled = true;
                this.alarmAreaGroupBox.Enabled = true;
                this.alarmOutGroupBox.Enabled = true;
                this.alarmImageSaveBox.Enabled = true;
                if (!this.alarm1NoOutButton.Checked)
                {
                    this.alarm1UpDown.Enabled = true;
                }
                if (!this.alarm2NoOutButton.Checked)
                {
                    this.alarm2UpDown.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts a drag. Shifting right by 2 turns pixels into cells of 4 pixels, so a click at
        /// (130, 45) gives cell (32, 11).
        /// </summary>
        private void alarmImageBox_MouseDown(object sender, MouseEventArgs e)
        {
            int mouseEventX = e.X >> 2;
            int mouseEventY = e.Y >> 2;
            // AreaRadioButton picks which rectangle the drag edits: the alarm area or the
            // exclusion area. MouseMove and MouseUp check the same button, so it should not change
            // during a drag.
            if (this.AreaRadioButton.Checked)
            {
                this.alarmAreaStartX = mouseEventX;
                this.alarmAreaStartY = mouseEventY;
                // The end starts on the start cell, so a click without movement gives a one-cell
                // area.
                this.alarmAreaEndX = this.alarmAreaStartX;
                this.alarmAreaEndY = this.alarmAreaStartY;
            }
            else
            {
                this.exAreaStartX = mouseEventX;
                this.exAreaStartY = mouseEventY;
                this.exAreaEndX = this.exAreaStartX;
                this.exAreaEndY = this.exAreaStartY;
            }
            // mouseONFlag gates MouseMove. mouseOFFFlag is cleared until MouseUp sets it again.
            this.mouseONFlag = true;
            this.mouseOFFFlag = false;
            this.imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// Moves the end corner while a drag is active and shows the current cell in the message
        /// box.
        /// </summary>
        private void alarmImageBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mouseONFlag)
            {
                int mouseEventX;
                int mouseEventY;
                // The mouse is captured during a drag, so coordinates can fall outside the box.
                // They are clamped to the last cell: with a width of 160, a pointer at x = 200
                // gives (160 − 1) >> 2 = 39, and x = −5 gives 0.
                if (e.X < 0)
                {
                    mouseEventX = 0;
                }
                else if (this.alarmImageBox.Width <= e.X)
                {
                    mouseEventX = (this.alarmImageBox.Width - 1) >> 2;
                }
                else
                {
                    mouseEventX = e.X >> 2;
                }
                if (e.Y < 0)
                {
                    mouseEventY = 0;
                }
                else if (this.alarmImageBox.Height <= e.Y)
                {
                    mouseEventY = (this.alarmImageBox.Height - 1) >> 2;
                }
                else
                {
                    mouseEventY = e.Y >> 2;
                }
                this.alarmMessageTextBox.Text = mouseEventX.ToString() + "," + mouseEventY.ToString();
                // Only the end corner moves; the start stays where MouseDown put it, so the end
                // can be left of or above the start.
                if (this.AreaRadioButton.Checked)
                {
                    this.alarmAreaEndX = mouseEventX;
                    this.alarmAreaEndY = mouseEventY;
                }
                else
                {
                    this.exAreaEndX = mouseEventX;
                    this.exAreaEndY = mouseEventY;
                }
                this.imagePaint(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Ends the drag, keeps the exclusion area inside the alarm area when exclusion is on, and
        /// copies the edited rectangle into the four area spinners.
        /// </summary>
        private void alarmImageBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.mouseONFlag = false;
            this.mouseOFFFlag = true;
            this.alarmMessageTextBox.Text = null;
            // Each exclusion coordinate is clamped separately into the alarm area's range. Min/Max
            // are used because the alarm start can be greater than its end. For example, an alarm
            // X of 20 to 5 gives the range 5–20, so an exclusion start of 3 becomes 5 and an end
            // of 25 becomes 20. This also runs after redrawing the alarm area, which pulls an
            // existing exclusion into the new alarm area.
            if (this.exclusionMenuItem.Checked)
            {
                if (this.exAreaStartX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
                {
                    this.exAreaStartX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
                }
                else if (this.exAreaStartX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
                {
                    this.exAreaStartX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
                }
                if (this.exAreaEndX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
                {
                    this.exAreaEndX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
                }
                else if (this.exAreaEndX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
                {
                    this.exAreaEndX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
                }
                if (this.exAreaStartY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
                {
                    this.exAreaStartY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
                }
                else if (this.exAreaStartY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
                {
                    this.exAreaStartY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
                }
                if (this.exAreaEndY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
                {
                    this.exAreaEndY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
                }
                else if (this.exAreaEndY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
                {
                    this.exAreaEndY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
                }
            }
            // Setting Value outside a NumericUpDown's Minimum–Maximum throws, so the area
            // spinners' limits must cover every cell the drag can produce. The spinners show the
            // start and end as dragged, not reordered, so start can exceed end.
            if (this.AreaRadioButton.Checked)
            {
                this.alarmAreaStartXUpDown.Value = this.alarmAreaStartX;
                this.alarmAreaStartYUpDown.Value = this.alarmAreaStartY;
                this.alarmAreaEndXUpDown.Value = this.alarmAreaEndX;
                this.alarmAreaEndYUpDown.Value = this.alarmAreaEndY;
            }
            else
            {
                this.alarmAreaStartXUpDown.Value = this.exAreaStartX;
                this.alarmAreaStartYUpDown.Value = this.exAreaStartY;
                this.alarmAreaEndXUpDown.Value = this.exAreaEndX;
                this.alarmAreaEndYUpDown.Value = this.exAreaEndY;
            }
            // Redraws once more so the image matches the clamped coordinates.
            this.imagePaint(this, EventArgs.Empty);
        }
    }
}

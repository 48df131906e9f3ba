/*
 * Reads a sensor's alarm and temperature-offset settings on a background worker, and enables,
 * disables or hides the alarm controls to match the current selections. The DoWork handler takes
 * the selected sensor's number and IP on the UI side. It then sends two requests one after the
 * other through the shared CommandClass singleton, and commandAlarmReadWait waits on each reply.
 * The wait methods send, poll a per-command receive flag, retry, and push progress, messages and
 * button state to the form through ControlUtilClass.SafelyOperated. The selection handlers share
 * AlarmArea_EnableChange and ChangeRateFrameTimeContorol_DrawChange, and set mouseONFlag and
 * mouseOFFFlag.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace TP_L
{
    public partial class AlarmSetForm : Form
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、それ以外の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sends the command already prepared in CommandClass, then polls ReceiveFlag[commandNo]
        /// every 150 ms. A reply sets the progress bar and message and returns true. A pass ends on
        /// timeout once waitCount passes 10, which is 11 sleeps or about 1.65 s. The retry check
        /// runs only after a timeout, so retryCount climbs 0 to 5 and the command is sent at most 6
        /// times before false is returned.
        /// </summary>
        private bool commandWait(byte commandNo, string finishStr, int inProgressBarValue, int sendIndex)
        {
            CommandClass command = CommandClass.Instance;
            MethodInvoker invoker;
            int retryCount = 0;

            while (true)
            {
                command.lanSetSendMethod(sendIndex);

                bool received = false;
                int waitCount = 0;
                while (true)
                {
                    if (command.ReceiveFlag[commandNo])
                    {
                        // Clears the flag so a later wait on the same command does not take this
                        // reply as its own.
                        command.ReceiveFlag[commandNo] = false;
                        // This method is meant to run on the worker thread, so control changes are
                        // wrapped in an invoker and handed to ControlUtilClass.SafelyOperated.
                        invoker = new MethodInvoker(() =>
                        {
                            alarmProgressBar.Value = inProgressBarValue;
                            alarmMessageTextBox.Text = finishStr;
                        });
                        ControlUtilClass.SafelyOperated(this, invoker);
                        received = true;
                        break;
                    }
                    // Each timed-out pass shows "TimeOut Error!" and re-enables the buttons, even
                    // when another retry follows.
                    if (waitCount > 10)
                    {
                        invoker = new MethodInvoker(() =>
                        {
                            alarmMessageTextBox.Text = "TimeOut Error!";
                            setButtunBool(true);
                        });
                        ControlUtilClass.SafelyOperated(this, invoker);
                        break;
                    }
                    Thread.Sleep(150);
                    waitCount++;
                }

                if (received)
                {
                    return true;
                }

                // Reached only after a timeout. The sixth failed send resets the progress bar and
                // gives up.
                if (retryCount >= 5)
                {
                    invoker = new MethodInvoker(() =>
                    {
                        alarmMessageTextBox.Text = "Retry Error!";
                        alarmProgressBar.Value = 0;
                        setButtunBool(true);
                    });
                    ControlUtilClass.SafelyOperated(this, invoker);
                    return false;
                }

                // Reports the retry about to start. The first one shows "Retry..0".
                invoker = new MethodInvoker(() =>
                {
                    alarmMessageTextBox.Text = "Retry.." + retryCount.ToString();
                });
                ControlUtilClass.SafelyOperated(this, invoker);
                retryCount++;
            }
        }

        /// <summary>
        /// Resets the exchange flags, then reads alarm information (progress 50) and then the
        /// temperature offset (progress 100). It stops at the first request that gets no reply.
        /// </summary>
        private void TPU_AlarmSetReadbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommandClass command = CommandClass.Instance;
            MethodInvoker invoker;
            byte sensorNo = 0;

            exSendFlag = false;
            alarmStartFlag = false;
            checkStarFlag = true;

            // sensorNo and SendIPAddress are set inside this invoker and used by the requests
            // below, so those requests depend on the invoker having run first.
            invoker = new MethodInvoker(() =>
            {
                // With the exclusion menu item checked, the area radio button is forced on before
                // reading.
                if (exclusionMenuItem.Checked)
                {
                    AreaRadioButton.Checked = true;
                }
                // Assumes sensorComboBox has a selection that indexes into sensorArrayList. An
                // index of -1 would throw here.
                SensorDataClass sensor = (SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex];
                sensorNo = (byte)sensor.SensorNo;
                command.SendIPAddress = sensor.SensorIP;
            });
            ControlUtilClass.SafelyOperated(this, invoker);

            // sensorNo is the only non-zero argument. The reply is awaited under the
            // setGetALARMInformationCommandR code.
            command.setGetALARMInformationCommand(0, sensorNo, false, 0, 0, 0, 0, 0, 0, false, 0, 0, 0, 0, 0, false);
            if (!commandAlarmReadWait((byte)CommandClass.commandCode.setGetALARMInformationCommandR, "AlarmValue Read OK!", 50, 0))
            {
                // On failure the wait method has already shown "Retry Error!" and re-enabled the
                // buttons. This only clears the progress bar again before the worker ends.
                invoker = new MethodInvoker(() =>
                {
                    alarmProgressBar.Value = 0;
                });
                ControlUtilClass.SafelyOperated(this, invoker);
                return;
            }

            // Buttons stay disabled between the two reads and are enabled again only by the final
            // "All Read OK!" step or by an error path. This call is made directly, not through an
            // invoker.
            setButtunBool(false);
            // Short pause before the second request is sent.
            Thread.Sleep(100);

            // The reply is waited for under the setGetMeasureTemeratureOffsetCommandR code, which
            // is also the code commandAlarmReadWait checks to copy the offset into offsetUpDown.
            command.setGetMeasureTemperatureOffsetCommand(0, sensorNo, 0d, 0);
            if (!commandAlarmReadWait((byte)CommandClass.commandCode.setGetMeasureTemeratureOffsetCommandR, "OffsetValue Read OK!", 100, 0))
            {
                invoker = new MethodInvoker(() =>
                {
                    alarmProgressBar.Value = 0;
                });
                ControlUtilClass.SafelyOperated(this, invoker);
                return;
            }

            invoker = new MethodInvoker(() =>
            {
                alarmMessageTextBox.Text = "All Read OK!";
                setButtunBool(true);
            });
            ControlUtilClass.SafelyOperated(this, invoker);
        }

        /// <summary>
        /// Uses the same send, poll and retry scheme as commandWait: polls 150 ms apart, times out
        /// after 11 polls and sends at most 6 times. The one difference is that an offset reply
        /// also loads the received value into the form.
        /// </summary>
        private bool commandAlarmReadWait(byte commandNo, string finishStr, int inProgressBarValue, int sendIndex)
        {
            CommandClass command = CommandClass.Instance;
            MethodInvoker invoker;
            int retryCount = 0;

            while (true)
            {
                command.lanSetSendMethod(sendIndex);

                bool received = false;
                int waitCount = 0;
                while (true)
                {
                    if (command.ReceiveFlag[commandNo])
                    {
                        command.ReceiveFlag[commandNo] = false;
                        invoker = new MethodInvoker(() =>
                        {
                            // Only the offset reply carries a value for the form. Assigning it to
                            // a NumericUpDown outside its Minimum and Maximum throws
                            // ArgumentOutOfRangeException.
                            if (commandNo == (byte)CommandClass.commandCode.setGetMeasureTemeratureOffsetCommandR)
                            {
                                offsetUpDown.Value = (decimal)command.AlarmFormSetOffsetValue;
                            }
                            alarmProgressBar.Value = inProgressBarValue;
                            alarmMessageTextBox.Text = finishStr;
                        });
                        ControlUtilClass.SafelyOperated(this, invoker);
                        received = true;
                        break;
                    }
                    if (waitCount > 10)
                    {
                        invoker = new MethodInvoker(() =>
                        {
                            alarmMessageTextBox.Text = "TimeOut Error!";
                            setButtunBool(true);
                        });
                        ControlUtilClass.SafelyOperated(this, invoker);
                        break;
                    }
                    Thread.Sleep(150);
                    waitCount++;
                }

                if (received)
                {
                    return true;
                }

                if (retryCount >= 5)
                {
                    invoker = new MethodInvoker(() =>
                    {
                        alarmMessageTextBox.Text = "Retry Error!";
                        alarmProgressBar.Value = 0;
                        setButtunBool(true);
                    });
                    ControlUtilClass.SafelyOperated(this, invoker);
                    return false;
                }

                invoker = new MethodInvoker(() =>
                {
                    alarmMessageTextBox.Text = "Retry.." + retryCount.ToString();
                });
                ControlUtilClass.SafelyOperated(this, invoker);
                retryCount++;
            }
        }

        /// <summary>
        /// The frame-time controls are hidden only when both alarm settings are at index 0.
        /// Otherwise they show, and the second frame-time label shows only when both are at index
        /// 1. For example, settings 1 and 0 show the controls but hide that label.
        /// </summary>
        private void tb_AlarmSetting2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tb_AlarmSetting1.SelectedIndex == 0 && tb_AlarmSetting2.SelectedIndex == 0)
            {
                ChangeRateFrameTimeContorol_DrawChange(false);
            }
            else
            {
                ChangeRateFrameTimeContorol_DrawChange(true);
                lbl_ChangeRateAlarm_FrameTime2.Visible = (tb_AlarmSetting1.SelectedIndex == 1 && tb_AlarmSetting2.SelectedIndex == 1);
            }
            AlarmArea_EnableChange();
        }

        /// <summary>
        /// Same rule as the handler for the second setting, so changing either selection gives the
        /// same result.
        /// </summary>
        private void tb_AlarmSetting1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tb_AlarmSetting1.SelectedIndex == 0 && tb_AlarmSetting2.SelectedIndex == 0)
            {
                ChangeRateFrameTimeContorol_DrawChange(false);
            }
            else
            {
                ChangeRateFrameTimeContorol_DrawChange(true);
                lbl_ChangeRateAlarm_FrameTime2.Visible = (tb_AlarmSetting1.SelectedIndex == 1 && tb_AlarmSetting2.SelectedIndex == 1);
            }
            AlarmArea_EnableChange();
        }

        /// <summary>
        /// If either setting is at index 1, the image, area, output and save controls are enabled,
        /// while alarm1UpDown and alarm2UpDown keep their current state. Otherwise, with both
        /// no-output buttons checked, everything is disabled and both mouse flags are cleared.
        /// Failing that, everything is enabled, including both up-downs. mouseONFlag is never set
        /// true here.
        /// </summary>
        private void AlarmArea_EnableChange()
        {
            if (tb_AlarmSetting1.SelectedIndex == 1 || tb_AlarmSetting2.SelectedIndex == 1)
            {
                mouseOFFFlag = true;
                alarmImageBox.Enabled = true;
                alarmAreaGroupBox.Enabled = true;
                alarmOutGroupBox.Enabled = true;
                alarmImageSaveBox.Enabled = true;
                return;
            }

            if (alarm1NoOutButton.Checked && alarm2NoOutButton.Checked)
            {
                mouseONFlag = false;
                mouseOFFFlag = false;
                alarmImageBox.Enabled = false;
                alarmAreaGroupBox.Enabled = false;
                alarmOutGroupBox.Enabled = false;
                alarmImageSaveBox.Enabled = false;
                alarm1UpDown.Enabled = false;
                alarm2UpDown.Enabled = false;
                return;
            }

            mouseOFFFlag = true;
            alarmImageBox.Enabled = true;
            alarmAreaGroupBox.Enabled = true;
            alarmOutGroupBox.Enabled = true;
            alarmImageSaveBox.Enabled = true;
            alarm1UpDown.Enabled = true;
            alarm2UpDown.Enabled = true;
        }

        /// <summary>
        /// Shows or hides the three frame-time controls as one group.
        /// </summary>
        private void ChangeRateFrameTimeContorol_DrawChange(bool inBool)
        {
            lbl_ChangeRateAlarm_FrameTime.Visible = inBool;
            lbl_ChangeRateFrameTime.Visible = inBool;
            nUD_ChangeRateAlarm_FrametimeVal1.Visible = inBool;
        }

        private void AnalogOutPutsettingCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Counts as no alarm output only when both no-output buttons are checked and both
            // alarm settings are at index 0.
            bool noAlarmOutput = alarm1NoOutButton.Checked && tb_AlarmSetting1.SelectedIndex == 0
                && alarm2NoOutButton.Checked && tb_AlarmSetting2.SelectedIndex == 0;

            // With no alarm output and analog output index 0, every alarm control is disabled and
            // both mouse flags are cleared.
            if (noAlarmOutput && AnalogOutPutsettingCombobox.SelectedIndex == 0)
            {
                mouseONFlag = false;
                mouseOFFFlag = false;
                alarmImageBox.Enabled = false;
                alarmAreaGroupBox.Enabled = false;
                alarmOutGroupBox.Enabled = false;
                alarmImageSaveBox.Enabled = false;
                alarm1UpDown.Enabled = false;
                alarm2UpDown.Enabled = false;
                return;
            }

            // With no alarm output but an analog output selected, only the image and area controls
            // stay usable, and the output, save and up-down controls are disabled.
            if (noAlarmOutput && AnalogOutPutsettingCombobox.SelectedIndex != 0)
            {
                mouseOFFFlag = true;
                alarmImageBox.Enabled = true;
                alarmAreaGroupBox.Enabled = true;
                alarmOutGroupBox.Enabled = false;
                alarmImageSaveBox.Enabled = false;
                alarm1UpDown.Enabled = false;
                alarm2UpDown.Enabled = false;
                return;
            }

            mouseOFFFlag = true;
            alarmImageBox.Enabled = true;
            alarmAreaGroupBox.Enabled = true;
            alarmOutGroupBox.Enabled = true;
            alarmImageSaveBox.Enabled = true;
            // Each up-down is enabled only when its no-output button is unchecked. A checked one
            // is left as it was, not disabled.
            if (!alarm1NoOutButton.Checked)
            {
                alarm1UpDown.Enabled = true;
            }
            if (!alarm2NoOutButton.Checked)
            {
                alarm2UpDown.Enabled = true;
            }
        }
    }

}

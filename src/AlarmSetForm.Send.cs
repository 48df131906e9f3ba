/*
 * Sets a sensor's alarm from this form: alarm area, exclusion area, thresholds, output options and
 * temperature offset. Two coordinate sets are kept in fields: alarmArea* for the alarm area and
 * exArea* for the exclusion area. The area handlers clamp each exclusion coordinate into the alarm
 * area's span on its axis. The OK click asks for confirmation in one case, reads the firmware
 * version through AlarmSetVerRead and rejects settings older firmware can't take. It then either
 * builds and sends the alarm command itself or starts TPU_AlarmSetbackgroundWorker. The worker
 * sends the legacy alarm command, then the offset command, and closes the form after both are
 * acknowledged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TP_L.Properties;

namespace TP_L
{
    public partial class AlarmSetForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// One up-down edits whichever area the radio buttons select. After storing the value,
        /// every exclusion coordinate is clamped into [min, max] of the alarm area on its axis.
        /// Example: alarm X corners 10 and 4 give the span 4..10, so exAreaStartX 12 becomes 10 and
        /// exAreaStartX 2 becomes 4. While the exclusion area is selected, the clamped exAreaEndY
        /// is written back so the control shows the corrected value.
        /// </summary>
        private void alarmAreaEndYUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The radio button decides which field gets the new value; nothing else changes which
            // set this up-down updates.
            if (AreaRadioButton.Checked == true)
            {
                alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;
            }
            else
            {
                exAreaEndY = (int)alarmAreaEndYUpDown.Value;
            }

            //合成エリアを重複させないための処理
            if (exAreaStartX < Math.Min(alarmAreaStartX , alarmAreaEndX))
            {
                // Min and Max are used because the alarm corners are not kept ordered; a start
                // larger than its end still gives the right span.
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            // Same clamp for the exclusion end X, against the same alarm X span.
            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            // Y axis clamp, against the span of alarmAreaStartY and alarmAreaEndY.
            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            // This can pull back the value just typed. Example: alarm Y span 3..8 and 11 typed
            // while editing the exclusion area gives exAreaEndY 8.
            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            // Writing Value below raises ValueChanged again. Detaching first stops this handler
            // from re-entering itself.
            alarmAreaEndYUpDown.ValueChanged -= new EventHandler(alarmAreaEndYUpDown_ValueChanged);

            // Only in exclusion mode does the control need correcting; an alarm-area value was
            // stored as typed.
            if (exAreaRadioButton.Checked == true)
            {
                //合成エリアを重複しない値へ補正する
                alarmAreaEndYUpDown.Value = exAreaEndY;
            }

            // Re-attaching must follow every detach, or later edits of this control would stop
            // updating the fields.
            alarmAreaEndYUpDown.ValueChanged += new EventHandler(alarmAreaEndYUpDown_ValueChanged);
        }

        /// <summary>
        /// Toggles exclusion editing. Turning it on shows the area radio buttons and clamps the
        /// stored exclusion area into the alarm area before the user edits it. Turning it off hides
        /// the buttons and selects the alarm area again.
        /// </summary>
        private void exclusionMenuItem_Click(object sender, EventArgs e)
        {
            // The handler flips the menu item's Checked itself, so the branch reads the state from
            // before the click.
            if (exclusionMenuItem.Checked == false)
            {
                exclusionMenuItem.Checked = true;
                AreaRadioButton.Visible = true;
                AreaRadioButton.Enabled = true;
                exAreaRadioButton.Visible = true;
                exAreaRadioButton.Enabled = true;

                //合成エリアを重複させないための処理
                if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
                {
                    // Same per-axis clamping as in the up-down handler, so the exclusion area
                    // starts inside the alarm area when it becomes editable.
                    exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
                }
                else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
                }

                if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
                }
                else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
                }

                if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
                }
                else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
                }

                if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
                }
                else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
                }
            }
            else
            {
                // Disabling hides and disables both radio buttons, so the area choice can't be
                // changed while exclusion is off.
                exclusionMenuItem.Checked = false;
                AreaRadioButton.Visible = false;
                AreaRadioButton.Enabled = false;
                // The alarm area is left selected, so the up-down handlers write to alarmArea*
                // while exclusion is off.
                AreaRadioButton.Checked = true;
                exAreaRadioButton.Visible = false;
                exAreaRadioButton.Enabled = false;
            }
        }

        /// <summary>
        /// Runs when the area choice changes. It clamps the exclusion area, then loads all four
        /// up-downs from the selected area's fields. Writing NumericUpDown.Value raises that
        /// control's ValueChanged and throws ArgumentOutOfRangeException if a field lies outside
        /// the control's Minimum..Maximum.
        /// </summary>
        private void AreaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            //合成エリアを重複させないための処理
            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            // The clamp runs first, so the values shown for the exclusion area are already inside
            // the alarm area.
            if (AreaRadioButton.Checked == true)
            {
                // alarmAreaEndYUpDown is written last. Its ValueChanged then stores the value into
                // the field of the selected area and clamps again.
                alarmAreaStartXUpDown.Value = alarmAreaStartX;
                alarmAreaStartYUpDown.Value = alarmAreaStartY;
                alarmAreaEndXUpDown.Value = alarmAreaEndX;
                alarmAreaEndYUpDown.Value = alarmAreaEndY;
            }
            else
            {
                // Exclusion values after clamping; the same EndY handler fires for the last
                // assignment.
                alarmAreaStartXUpDown.Value = exAreaStartX;
                alarmAreaStartYUpDown.Value = exAreaStartY;
                alarmAreaEndXUpDown.Value = exAreaEndX;
                alarmAreaEndYUpDown.Value = exAreaEndY;
            }
        }

        /// <summary>
        /// ファームウェアVer.読込処理
        /// </summary>
        /// <remarks>
        /// 1.引数でCommand.SensorNoを貰ってROMを確認しに行く処理
        /// 2.自分の識別番号、ファームウェアVer.、ROMのVerをCommandから渡す処理
        /// </remarks>
        /// <param name="SensorNo"></param>
        private int AlarmSetVerRead(int SensorNo, ref CommandClass cc)
        {
            //戻り値の初期処理
            // Failure is assumed until a reply arrives.
            int ret = 1;
            //ソケットを取ってきてデータを送信
            cc.getFairmwareRevision((byte)SensorNo);

            //応答無しならば3回まで再送
            for (int i = 0; i < 3; i++)
            {
                //ダウンロードのコマンド呼び出し
                cc.GetFirmWareSendMethod();
                // Each attempt sends and then waits 330 ms before checking for a reply. Three
                // silent attempts take about 990 ms and leave ret at 1.
                System.Threading.Thread.Sleep(330);
                // The reply is seen only through this flag on the shared CommandClass instance.
                if (cc.ReReceiveflg == true)
                {
                    // Cleared here so the next version read can't pick up this reply as its own.
                    cc.ReReceiveflg = false;
                    // 0 tells alarmOkButton_Click that the version is available in cc.FirmWareVer.
                    ret = 0;

                    // A further 100 ms pause follows a reply before the caller goes on to use the
                    // result.
                    System.Threading.Thread.Sleep(100);
                    // Stops resending as soon as one reply is seen.
                    break;
                }

            }
            //値を揃える
            return ret;
        }


        /// <summary>
        /// Validates and sends the alarm settings. Steps run in order: optional confirmation,
        /// firmware version read, firmware capability check, then sending. When
        /// mainForm.limitRelease_flg is set or tpuFlag is not 2, the command is built and sent
        /// here. Otherwise the work goes to TPU_AlarmSetbackgroundWorker. Every early return leaves
        /// the sensor untouched.
        /// </summary>
        private void alarmOkButton_Click(object sender, EventArgs e)
        {
            /// <summary>
            ///      SC-LiveのAl_OFF状態、またはTP-H本体ENABLEがFALSEならば変更時に確認する
            /// </summary>
            if (Settings.Default.tpuFlag == 2)
            {
                // The warning is shown only for tpuFlag 2, and only when sc_ONOFFflg is 1 or
                // RunButtonFlag is false for the selected sensor.
                if (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).sc_ONOFFflg == 1
                    || ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RunButtonFlag == false)
                {
                    // Cancel returns before any communication takes place.
                    DialogResult dr = MessageBox.Show(StringClass.SC_ALARMCHANGE_MSG,
                                                       StringClass.ALARMFORM,
                                                       MessageBoxButtons.OKCancel,
                                                       MessageBoxIcon.Warning);

                    //「キャンセル」が選択された時
                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            //firmwareVerを取ってくるための処理↓
            CommandClass cc = CommandClass.Instance;
            // CommandClass.Instance is shared, so this also sets the target for every command sent
            // later in this method and by the worker.
            cc.SendIPAddress = ((SensorDataClass)(sensorArrayList[sensorComboBox.SelectedIndex])).SensorIP;
            // A non-zero result means three attempts got no reply; cc.FirmWareVer is not trusted
            // then.
            if (AlarmSetVerRead(((SensorDataClass)(sensorArrayList[sensorComboBox.SelectedIndex])).SensorNo, ref cc) != 0)
            {
                MessageBox.Show(StringClass.MESSAGE_VER_READERR1 + '\n' + '\r' +
                                StringClass.MESSAGE_VER_READERR2, StringClass.ALARMFORM,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Nothing has been sent yet at this point.
                return;
            }
            // Firmware below 7 takes no change-rate alarm (tab index 1 on either alarm) and no
            // analog output index other than 0.
            if ((cc.FirmWareVer < 7) && ((tb_AlarmSetting1.SelectedIndex == 1) || (tb_AlarmSetting2.SelectedIndex == 1) || (AnalogOutPutsettingCombobox.SelectedIndex != 0)))
            {
                MessageBox.Show(StringClass.CH_AN_SETTINGERR1 + '\n' + '\r' +
                                StringClass.CH_AN_SETTINGERR2, StringClass.ALARMFORM,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The offending selections are reset and the click ends without sending, so the
                // user sees the reverted settings and must press OK again.
                if (tb_AlarmSetting1.SelectedIndex == 1)
                {
                    tb_AlarmSetting1.SelectedIndex = 0;
                }
                if (tb_AlarmSetting2.SelectedIndex == 1)
                {
                    tb_AlarmSetting2.SelectedIndex = 0;
                }
                if (AnalogOutPutsettingCombobox.SelectedIndex != 0)
                {
                    AnalogOutPutsettingCombobox.SelectedIndex = 0;
                }
                // Returning here also skips the send paths below.
                return;
            }
            //firmwareVerを取ってくるための処理↑

            //連続メッセージ送信防止措置
            if (mainForm.limitRelease_flg || Settings.Default.tpuFlag != 2)
            {
                // These locals hold the values for one command. Those initialised to 0 keep 0 when
                // no switch case or radio button below assigns them.
                byte alarmCommand;
                byte sensorNo;
                bool workValidFlag;
                byte alarmXMin;
                byte alarmYMin;
                byte alarmXMax;
                byte alarmYMax;
                // alarm1 and alarm2 stay 0 if CurrentTempScaleType is not 0, 1 or 2.
                int alarm1 = 0;
                int alarm2 = 0;
                bool alarmOutFlag;
                byte alarmCondition;
                byte alarmOutStyle = 0;
                byte alarmImageSaveFlag;
                byte alarm1Condition = 0;
                byte alarm2Condition = 0;
                byte offsetDecimal = 0;
                byte offsetParity = 0;

                // Working copies let rotation and reordering change only the sent values, not the
                // fields the up-downs edit.
                int workAlarmXMin = alarmAreaStartX;
                int workAlarmYMin = alarmAreaStartY;
                int workAlarmXMax = alarmAreaEndX;
                int workAlarmYMax = alarmAreaEndY;

                // The exclusion area gets the same treatment as the alarm area.
                int workexAreaStartX = exAreaStartX;
                int workexAreaStartY = exAreaStartY;
                int workexAreaEndX = exAreaEndX;
                int workexAreaEndY = exAreaEndY;

                //void alarmSend()をコールして関数内でフラグをなめていてfalseにならなかったら処理しない
                //あと指定時間後にフラグを見て変化が無かったらパケットロス開始
                exSendFlag = false;
                // These three flags are reset together before every send; the worker resets them
                // the same way.
                alarmStartFlag = true;
                checkStarFlag = false;


                //alarmAreaEndYUpDown_ValueChanged()を経由させない合成エリアを重複させないための処理
                if ((exclusionMenuItem.Checked) == true)
                {
                    // In exclusion mode the alarm area is selected before sending, so the up-downs
                    // end up showing the alarm area.
                    AreaRadioButton.Checked = true;
                }
                //alarmAreaEndYUpDown_ValueChanged()を経由させない合成エリアを重複させないための処理


                switch (alarmOutStyleBox.SelectedIndex)
                {
                    // Maps combo index 0..4 to the codes 5, 6, 9, 10 and 12. Any other index, such
                    // as -1 with nothing selected, leaves alarmOutStyle at 0.
                    case 0:
                        alarmOutStyle = 5;
                        break;
                    case 1:
                        alarmOutStyle = 6;
                        break;
                    case 2:
                        alarmOutStyle = 9;
                        break;
                    case 3:
                        alarmOutStyle = 10;
                        break;
                    case 4:
                        alarmOutStyle = 12;
                        break;
                    default:
                        break;
                }



                // Both send paths use command value 1.
                alarmCommand = 1;
                // The sensor number is truncated to a byte for the command.
                sensorNo = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo);
                // workValidFlag is always false in this method.
                workValidFlag = false;

                // The highest zero-based cell index on each axis comes from the SensorTemp array.
                // Example: a 32×24 array gives workXMax 31 and workYMax 23.
                byte workXMax = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1);
                byte workYMax = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1);
                // rotNo 1 mirrors Y, 2 mirrors X and 3 mirrors both; any other value leaves the
                // coordinates unchanged. Example: workYMax 23 and y 5 give 18.
                int rotNo = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo;
                switch (rotNo)
                {
                    case 1:
                        workAlarmYMin = (byte)(workYMax - workAlarmYMin);
                        workAlarmYMax = (byte)(workYMax - workAlarmYMax);
                        workexAreaStartY = (byte)(workYMax - workexAreaStartY);
                        workexAreaEndY = (byte)(workYMax - workexAreaEndY);
                        break;
                    case 2:
                        workAlarmXMin = (byte)(workXMax - workAlarmXMin);
                        workAlarmXMax = (byte)(workXMax - workAlarmXMax);
                        workexAreaStartX = (byte)(workXMax - workexAreaStartX);
                        workexAreaEndX = (byte)(workXMax - workexAreaEndX);
                        break;
                    case 3:
                        workAlarmXMin = (byte)(workXMax - workAlarmXMin);
                        workAlarmYMin = (byte)(workYMax - workAlarmYMin);
                        workAlarmXMax = (byte)(workXMax - workAlarmXMax);
                        workAlarmYMax = (byte)(workYMax - workAlarmYMax);
                        workexAreaStartX = (byte)(workXMax - workexAreaStartX);
                        workexAreaStartY = (byte)(workYMax - workexAreaStartY);
                        workexAreaEndX = (byte)(workXMax - workexAreaEndX);
                        workexAreaEndY = (byte)(workYMax - workexAreaEndY);
                        break;
                    default:
                        break;
                }
                // Mirroring reverses the order of min and max, so each pair is swapped back.
                // Example: YMin 2 and YMax 10 with workYMax 23 become 21 and 13, then 13 and 21
                // after the swap.
                if (workAlarmXMin > workAlarmXMax)
                {
                    int workX = workAlarmXMax;
                    workAlarmXMax = workAlarmXMin;
                    workAlarmXMin = workX;
                }
                if (workAlarmYMin > workAlarmYMax)
                {
                    int workY = workAlarmYMax;
                    workAlarmYMax = workAlarmYMin;
                    workAlarmYMin = workY;
                }

                // The exclusion corners are ordered in the same way.
                if (workexAreaStartX > workexAreaEndX)
                {
                    int workX = workexAreaEndX;
                    workexAreaEndX = workexAreaStartX;
                    workexAreaStartX = workX;
                }

                // Y order for the exclusion area.
                if (workexAreaStartY > workexAreaEndY)
                {
                    int workY = workexAreaEndY;
                    workexAreaEndY = workexAreaStartY;
                    workexAreaStartY = workY;
                }

                // Adding 1 turns zero-based cells into 1..N. Example: X 0..31 is sent as 1..32.
                alarmXMin = (byte)(workAlarmXMin + 1);
                alarmYMin = (byte)(workAlarmYMin + 1);
                alarmXMax = (byte)(workAlarmXMax + 1);
                alarmYMax = (byte)(workAlarmYMax + 1);

                // exStartX and its siblings are form fields, not locals. They keep the one-based
                // exclusion area after this method returns.
                exStartX = (byte)(workexAreaStartX + 1);
                exStartY = (byte)(workexAreaStartY + 1);
                exEndX = (byte)(workexAreaEndX + 1);
                exEndY = (byte)(workexAreaEndY + 1);
                // With tpuFlag 1 or 2, thresholds are sent in tenths of a degree Celsius;
                // otherwise in whole degrees Celsius.
                if (Settings.Default.tpuFlag == 1 || Settings.Default.tpuFlag == 2)
                {
                    //アラームはワンランク上の情報
                    switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                    {
                        case 0://degC℃（摂氏）
                            // The Celsius case truncates instead of rounding: 25.37 gives 253.7,
                            // which becomes 253.
                            alarm1 = (int)(alarm1UpDown.Value * 10);
                            alarm2 = (int)(alarm2UpDown.Value * 10);
                            break;
                        case 1://degF(℉)
                            // Fahrenheit is converted to Celsius and then scaled. Example: 77 °F
                            // gives (77 − 32) × 5/9 = 25, which is sent as 250.
                            alarm1 = (int)Math.Round(((double)alarm1UpDown.Value - 32.0) * (5.0 / 9.0) * 10);
                            alarm2 = (int)Math.Round(((double)alarm2UpDown.Value - 32.0) * (5.0 / 9.0) * 10);
                            break;
                        case 2:
                            //ケルビン
                            alarm1 = (int)Math.Round(((double)alarm1UpDown.Value - 273.15) * 10);
                            // Kelvin is shifted by 273.15. Example: 298.15 K gives 25.0, which is
                            // sent as 250.
                            alarm2 = (int)Math.Round(((double)alarm2UpDown.Value - 273.15) * 10);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    //アラームはワンランク上の情報
                    switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                    {
                        case 0://degC℃（摂氏）
                            // Whole degrees; the decimal cast truncates toward zero, so 25.9 gives
                            // 25 and −3.7 gives −3.
                            alarm1 = (int)(alarm1UpDown.Value);
                            alarm2 = (int)(alarm2UpDown.Value);
                            break;
                        case 1://degF(℉)
                            // Example: 100 °F gives 37.78, which Math.Round turns into 38.
                            alarm1 = (int)Math.Round(((double)alarm1UpDown.Value - 32.0) * (5.0 / 9.0));
                            alarm2 = (int)Math.Round(((double)alarm2UpDown.Value - 32.0) * (5.0 / 9.0));
                            break;
                        case 2:
                            //ケルビン
                            alarm1 = (int)Math.Round(((double)alarm1UpDown.Value - 273.15));
                            alarm2 = (int)Math.Round(((double)alarm2UpDown.Value - 273.15));
                            break;
                        default:
                            break;
                    }
                }
                
                // The index is made one-based, so no selection (−1) sends 0.
                alarmCondition = (byte)(alarmConditionComboBox.SelectedIndex + 1);
                // The image-save index is sent as is.
                alarmImageSaveFlag = (byte)alarmImageSaveBox.SelectedIndex;
                // The buttons are checked in order and the last checked one wins. With none
                // checked, alarm1Condition stays 0.
                if (alarm1NoOutButton.Checked)
                {
                    alarm1Condition = 0;
                }
                if (alarm1ErrorButton.Checked)
                {
                    alarm1Condition = 85;
                }
                if (alarm1BelowButton.Checked)
                {
                    alarm1Condition = 128;
                }
                if (alarm1OverButton.Checked)
                {
                    alarm1Condition = 255;
                }
                // On the change-rate tab, the High or Low change-rate button overrides the
                // condition with 102 or 119.
                if (tb_AlarmSetting1.SelectedIndex == 1)
                {
                    if (rbn_ChangeRateAlarm1High.Checked)
                    {
                        alarm1Condition = 102;
                    }
                    if (rbn_ChangeRateAlarm1Low.Checked)
                    {
                        alarm1Condition = 119;
                    }
                }
                // Alarm 2 follows the same order and overrides as alarm 1.
                if (alarm2NoOutButton.Checked)
                {
                    alarm2Condition = 0;
                }
                if (alarm2ErrorButton.Checked)
                {
                    alarm2Condition = 85;
                }
                if (alarm2BelowButton.Checked)
                {
                    alarm2Condition = 128;
                }
                if (alarm2OverButton.Checked)
                {
                    alarm2Condition = 255;
                }
                if (tb_AlarmSetting2.SelectedIndex == 1)
                {
                    if (rbn_ChangeRateAlarm2High.Checked)
                    {
                        alarm2Condition = 102;
                    }
                    if (rbn_ChangeRateAlarm2Low.Checked)
                    {
                        alarm2Condition = 119;
                    }
                }

                // Output is turned off only when both alarms are set to no output.
                if ((alarm1NoOutButton.Checked) && (alarm2NoOutButton.Checked))
                {
                    alarmOutFlag = false;
                }
                else
                {
                    alarmOutFlag = true;
                }

                // Analog output index 0..3 maps to (parity, decimal) pairs (0,0), (0,1), (2,1) and
                // (1,1); any other index keeps (0,0). Only the extended command uses them.
                if (AnalogOutPutsettingCombobox.SelectedIndex == 0)
                {
                    offsetParity = 0;
                    offsetDecimal = 0;
                }
                if (AnalogOutPutsettingCombobox.SelectedIndex == 1)
                {
                    offsetParity = 0;
                    offsetDecimal = 1;
                }
                if (AnalogOutPutsettingCombobox.SelectedIndex == 2)
                {
                    offsetParity = 2;
                    offsetDecimal = 1;
                }
                if (AnalogOutPutsettingCombobox.SelectedIndex == 3)
                {
                    offsetParity = 1;
                    offsetDecimal = 1;
                }


                // setButtunBool(false) is called before anything is sent.
                setButtunBool(false);

                // Status text shown while the command is sent.
                alarmMessageTextBox.Text = StringClass.SENDSETDATAMESSAGE;

                // The flag is set on the shared command instance before either send.
                cc.formCloseFlg = true;

                // Firmware below 7 gets the legacy command with plain coordinates. Newer firmware
                // gets the extended command with rectangles and change-rate parameters.
                if (cc.FirmWareVer < 7)
                {
                    // The last argument matches the tenths scaling chosen above: true for tpuFlag
                    // 1 or 2.
                    if (Settings.Default.tpuFlag == 1 || Settings.Default.tpuFlag == 2)
                        cc.setGetALARMInformationCommand(alarmCommand, sensorNo, workValidFlag, alarmXMin, alarmXMax, alarmYMin, alarmYMax, alarm1, alarm2, alarmOutFlag, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition,true);
                    else
                        cc.setGetALARMInformationCommand(alarmCommand, sensorNo, workValidFlag, alarmXMin, alarmXMax, alarmYMin, alarmYMax, alarm1, alarm2, alarmOutFlag, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition,false);
					
                    // After the legacy send, the main form's save path is cleared and its time
                    // stamp is set to now.
                    cc.alarmSendMethod();
                    mainForm.Sc_Al_ruisekiSavePath = null;
                    mainForm.Sc_AlruisekiSaveTime = DateTime.Now;
                }
                else
                {
                    // The rectangle carries the one-based, rotated and ordered alarm bounds.
                    // nullRECT keeps default field values and fills the unused slots.
                    CommandClass.RECT workAlarmAreaRect = new CommandClass.RECT();
                    CommandClass.RECT nullRECT = new CommandClass.RECT();

                    {//192.168.0.102-2025対応
                        workAlarmAreaRect.left = alarmXMin;
                        workAlarmAreaRect.right = alarmXMax;
                        workAlarmAreaRect.top = alarmYMin;
                        workAlarmAreaRect.bottom = alarmYMax;
                    }
                    // The extended command always gets condition value 17.
                    byte AlCondtion = 17;
                    // The change-rate values use the same scale as the thresholds: 10 for tpuFlag
                    // 1 or 2, otherwise 1.
                    int changeRateScale = (Settings.Default.tpuFlag == 1 || Settings.Default.tpuFlag == 2) ? 10 : 1;
                    if (tb_AlarmSetting1.SelectedIndex == 1)
                    {
                        switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                        {
                            case 0://degC℃（摂氏）
                                // For the rate-of-change tab, alarm1 is replaced by the rate
                                // value, in tenths under the same flag as the thresholds. The °F
                                // and K cases apply the absolute conversion, including the 32 and
                                // 273.15 offsets, to this rate value too.
                                alarm1 = (int)(UpD_ChangeRateAlarm1Val.Value * changeRateScale);
                                // Example with scale 10: a rate of 1.5 is sent as 15.
                                break;
                            case 1://degF(℉)
                                alarm1 = (int)Math.Round(((double)UpD_ChangeRateAlarm1Val.Value - 32.0) * (5.0 / 9.0) * changeRateScale);
                                break;
                            case 2:
                                //ケルビン
                                alarm1 = (int)Math.Round(((double)UpD_ChangeRateAlarm1Val.Value - 273.15) * changeRateScale);
                                break;
                            default:
                                break;
                        }
                    }

                    // Alarm 2's change-rate value replaces alarm2 the same way, only on its own
                    // change-rate tab.
                    if (tb_AlarmSetting2.SelectedIndex == 1)
                    {
                        switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                        {
                            case 0://degC℃（摂氏）
                                // Truncated like the Celsius threshold: 1.57 × 10 = 15.7 gives 15.
                                alarm2 = (int)(UpD_ChangeRateAlarm2Val.Value * changeRateScale);
                                break;
                            case 1://degF(℉)
                                alarm2 = (int)Math.Round(((double)UpD_ChangeRateAlarm2Val.Value - 32.0) * (5.0 / 9.0) * changeRateScale);
                                break;
                            case 2:
                                //ケルビン
                                alarm2 = (int)Math.Round(((double)UpD_ChangeRateAlarm2Val.Value - 273.15) * changeRateScale);
                                break;
                            default:
                                break;
                        }
                    }

                    byte ChangeRateAlarm1AREA = 0;
                    byte ChangeRateAlarm2AREA = 0;

                    // Any state other than MaxVal checked, including no check, gives 1.
                    if (rbn_ChangeRateAlarm1MaxVal.Checked)
                    {
                        ChangeRateAlarm1AREA = 0;//最大値
                    }
                    else
                    {
                        ChangeRateAlarm1AREA = 1;//平均値
                    }
                    if (rbn_ChangeRateAlarm2MaxVal.Checked)
                    {
                        ChangeRateAlarm2AREA = 0;//最大値
                    }
                    else
                    {
                        ChangeRateAlarm2AREA = 1;//平均値
                    }
                    // The decimal is truncated before the multiplication. Example: 5 gives 30 and
                    // 2.7 gives 2 × 6 = 12.
                    int ChangeRateAlarmValidTime = (int)nUD_ChangeRateAlarm_FrametimeVal1.Value * 6;
                    // Deviation enable, deviation and time scale are always sent as 0.
                    byte ChangeRateAlarmDeviationEnable = 0;
                    byte ChangeRateAlarmDeviation = 0;

                    byte ChangeRateAlarmTimeScale = 0;


                    // The four legacy coordinates are sent as 0 because the area travels in the
                    // rectangles. workAlarmAreaRect fills the first and fifth rectangle slots and
                    // nullRECT the rest. Offset decimal and parity come last.
                    cc.setGetALARMInformationCommand2(alarmCommand, sensorNo, workValidFlag, 0, 0, 0, 0, alarm1, alarm2, alarmOutFlag, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition, Settings.Default.tpuFlag == 1 || Settings.Default.tpuFlag == 2, workAlarmAreaRect, nullRECT, nullRECT, nullRECT, workAlarmAreaRect, nullRECT, nullRECT, nullRECT, AlCondtion, ChangeRateAlarm1AREA, ChangeRateAlarm2AREA, ChangeRateAlarmValidTime, ChangeRateAlarmDeviationEnable, ChangeRateAlarmDeviation, ChangeRateAlarmTimeScale, offsetDecimal, offsetParity);//192.168.0.102-2025対応
                    // This path sends without clearing the main form's save path.
                    cc.alarmSendMethod2();
                }

            }
            else
            {
                // This branch is for tpuFlag 2 when limitRelease_flg is not set.
                setButtunBool(false);
                // OkButtonFlg tells the worker to close the form after both commands succeed.
                OkButtonFlg = true;
                // RunWorkerAsync throws InvalidOperationException if the worker is still busy.
                TPU_AlarmSetbackgroundWorker.RunWorkerAsync();
            }

        }
        /// <summary>
        /// Close is wrapped in a MethodInvoker and handed to ControlUtilClass.SafelyOperated, the
        /// same helper the worker uses to reach controls.
        /// </summary>
        public void formClose()
        {
            MethodInvoker formCloseMethodInvoker = new MethodInvoker(delegate()
                {
                    this.Close();
                });

            ControlUtilClass.SafelyOperated(this, formCloseMethodInvoker);
        }


        //alarmOkClick後の処理
        private void TPU_AlarmSetbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            // The worker uses the same shared instance, and so the SendIPAddress set on it.
            CommandClass cc = CommandClass.Instance;

            // The delegate writes this captured local. The next lines read it, so they depend on
            // SafelyOperated having run the delegate by then.
            int sensorIndex = 0;


            MethodInvoker readSensorIndex = new MethodInvoker
                (
                delegate()
                {
                    sensorIndex = sensorComboBox.SelectedIndex;
                }
                );
            ControlUtilClass.SafelyOperated(this, readSensorIndex);

            // The sensor is fixed from the index read above; its number and IP are used for both
            // commands.
            SensorDataClass sensor = (SensorDataClass)sensorArrayList[sensorIndex];

            byte sensorNo = (byte)sensor.SensorNo;
            // Defaults of 0 stay when the switches and choices below don't assign a value.
            byte alarmCommand = 0;
            bool workValidFlag = false;

            byte alarmXMin = 0;
            byte alarmYMin = 0;
            byte alarmXMax = 0;
            byte alarmYMax = 0;
            int alarm1 = 0;
            int alarm2 = 0;
            bool alarmOutFlag = false;
            byte alarmCondition = 0;
            byte alarmOutStyle = 0;
            byte alarmImageSaveFlag = 0;
            byte alarm1Condition = 0;
            byte alarm2Condition = 0;

            // Working copies, as in the click handler, so the stored fields stay unchanged.
            int workAlarmXMin = alarmAreaStartX;
            int workAlarmYMin = alarmAreaStartY;
            int workAlarmXMax = alarmAreaEndX;
            int workAlarmYMax = alarmAreaEndY;

            int workexAreaStartX = exAreaStartX;
            int workexAreaStartY = exAreaStartY;
            int workexAreaEndX = exAreaEndX;
            int workexAreaEndY = exAreaEndY;

            //void alarmSend()をコールして関数内でフラグをなめていてfalseにならなかったら処理しない
            //あと指定時間後にフラグを見て変化が無かったらパケットロス開始
            exSendFlag = false;
            // The same flag reset as in the click path, done on the worker thread.
            alarmStartFlag = true;
            checkStarFlag = false;

            //alarmAreaEndYUpDown_ValueChanged()を経由させない合成エリアを重複させないための処理
            if ((exclusionMenuItem.Checked) == true)
            {
                // The radio button is changed through the helper, like the other control accesses
                // in the worker.
                MethodInvoker selectAlarmArea = delegate() { AreaRadioButton.Checked = true; };
                ControlUtilClass.SafelyOperated(this, selectAlarmArea);
            }
            //alarmAreaEndYUpDown_ValueChanged()を経由させない合成エリアを重複させないための処理

            int outStyleIndex = 0;
            // The combo index is read through the helper before the switch uses it.
            MethodInvoker readOutStyleIndex = new MethodInvoker
                (
                delegate()
                {
                    outStyleIndex = alarmOutStyleBox.SelectedIndex;
                }
                );
            ControlUtilClass.SafelyOperated(this, readOutStyleIndex);

            // Same 0..4 to 5, 6, 9, 10, 12 mapping as in the click handler; other indexes keep 0.
            switch (outStyleIndex)
            {
                case 0:
                    alarmOutStyle = 5;
                    break;
                case 1:
                    alarmOutStyle = 6;
                    break;
                case 2:
                    alarmOutStyle = 9;
                    break;
                case 3:
                    alarmOutStyle = 10;
                    break;
                case 4:
                    alarmOutStyle = 12;
                    break;
                default:
                    break;
            }

            alarmCommand = 1;
            workValidFlag = false;

            byte workXMax = 0;
            byte workYMax = 0;

            int rotNo = 0;
            // Array bounds and rotation are read through the helper from
            // sensorComboBox.SelectedIndex again.
            MethodInvoker readSensorLayout = new MethodInvoker
                (
                delegate()
                {
                    workXMax = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1);
                    workYMax = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1);
                    rotNo = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo;
                }
                );
            ControlUtilClass.SafelyOperated(this, readSensorLayout);

            // The same mirroring rules as the click path: 1 mirrors Y, 2 mirrors X, 3 mirrors
            // both.
            switch (rotNo)
            {
                case 1:
                    workAlarmYMin = (byte)(workYMax - workAlarmYMin);
                    workAlarmYMax = (byte)(workYMax - workAlarmYMax);
                    workexAreaStartY = (byte)(workYMax - workexAreaStartY);
                    workexAreaEndY = (byte)(workYMax - workexAreaEndY);
                    break;
                case 2:
                    workAlarmXMin = (byte)(workXMax - workAlarmXMin);
                    workAlarmXMax = (byte)(workXMax - workAlarmXMax);
                    workexAreaStartX = (byte)(workXMax - workexAreaStartX);
                    workexAreaEndX = (byte)(workXMax - workexAreaEndX);
                    break;
                case 3:
                    workAlarmXMin = (byte)(workXMax - workAlarmXMin);
                    workAlarmYMin = (byte)(workYMax - workAlarmYMin);
                    workAlarmXMax = (byte)(workXMax - workAlarmXMax);
                    workAlarmYMax = (byte)(workYMax - workAlarmYMax);
                    workexAreaStartX = (byte)(workXMax - workexAreaStartX);
                    workexAreaStartY = (byte)(workYMax - workexAreaStartY);
                    workexAreaEndX = (byte)(workXMax - workexAreaEndX);
                    workexAreaEndY = (byte)(workYMax - workexAreaEndY);
                    break;
                default:
                    break;
            }


            // Mirroring can reverse a pair, so each pair is reordered to min ≤ max.
            if (workAlarmXMin > workAlarmXMax)
            {
                int workX = workAlarmXMax;
                workAlarmXMax = workAlarmXMin;
                workAlarmXMin = workX;
            }
            if (workAlarmYMin > workAlarmYMax)
            {
                int workY = workAlarmYMax;
                workAlarmYMax = workAlarmYMin;
                workAlarmYMin = workY;
            }

            if (workexAreaStartX > workexAreaEndX)
            {
                int workX = workexAreaEndX;
                workexAreaEndX = workexAreaStartX;
                workexAreaStartX = workX;
            }

            if (workexAreaStartY > workexAreaEndY)
            {
                int workY = workexAreaEndY;
                workexAreaEndY = workexAreaStartY;
                workexAreaStartY = workY;
            }

            // Converted to one-based cells, e.g. 0..23 becomes 1..24.
            alarmXMin = (byte)(workAlarmXMin + 1);
            alarmYMin = (byte)(workAlarmYMin + 1);
            alarmXMax = (byte)(workAlarmXMax + 1);
            alarmYMax = (byte)(workAlarmYMax + 1);

            exStartX = (byte)(workexAreaStartX + 1);
            exStartY = (byte)(workexAreaStartY + 1);
            exEndX = (byte)(workexAreaEndX + 1);
            exEndY = (byte)(workexAreaEndY + 1);

            // tpuFlag 1 or 2 selects tenths, as in the click path.
            if (Settings.Default.tpuFlag == 1 || Settings.Default.tpuFlag == 2)
            {
                int tempScaleType = 0;
                MethodInvoker readTempScaleType = new MethodInvoker
                    (
                    delegate()
                    {
                        tempScaleType = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType;
                    }
                    );
                ControlUtilClass.SafelyOperated(this, readTempScaleType);

                //アラームはワンランク上の情報
                switch (tempScaleType)
                {
                    case 0://degC℃（摂氏）
                        // Celsius is truncated: 25.37 × 10 gives 253.
                        alarm1 = (int)(alarm1UpDown.Value * 10);
                        alarm2 = (int)(alarm2UpDown.Value * 10);
                        break;
                    case 1://degF(℉)
                        alarm1 = (int)Math.Round(((double)alarm1UpDown.Value - 32.0) * (5.0 / 9.0) * 10);
                        alarm2 = (int)Math.Round(((double)alarm2UpDown.Value - 32.0) * (5.0 / 9.0) * 10);
                        break;
                    case 2:
                        //ケルビン
                        alarm1 = (int)Math.Round(((double)alarm1UpDown.Value - 273.15) * 10);
                        alarm2 = (int)Math.Round(((double)alarm2UpDown.Value - 273.15) * 10);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                int tempScaleType = 0;
                MethodInvoker readTempScaleType = new MethodInvoker
                    (
                    delegate()
                    {
                        tempScaleType = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType;
                    }
                    );
                ControlUtilClass.SafelyOperated(this, readTempScaleType);

                //アラームはワンランク上の情報
                switch (tempScaleType)
                {
                    case 0://degC℃（摂氏）
                        // Whole degrees, truncated toward zero.
                        alarm1 = (int)(alarm1UpDown.Value);
                        alarm2 = (int)(alarm2UpDown.Value);
                        break;
                    case 1://degF(℉)
                        alarm1 = (int)Math.Round(((double)alarm1UpDown.Value - 32.0) * (5.0 / 9.0));
                        alarm2 = (int)Math.Round(((double)alarm2UpDown.Value - 32.0) * (5.0 / 9.0));
                        break;
                    case 2:
                        //ケルビン
                        alarm1 = (int)Math.Round(((double)alarm1UpDown.Value - 273.15));
                        alarm2 = (int)Math.Round(((double)alarm2UpDown.Value - 273.15));
                        break;
                    default:
                        break;
                }
            }

            // Reads all choices in one helper call. Only the four basic buttons per alarm are
            // applied; this path never produces the change-rate codes 102 and 119.
            MethodInvoker readAlarmChoices = new MethodInvoker
                (
                delegate()
                {
                    alarmCondition = (byte)(alarmConditionComboBox.SelectedIndex + 1);
                    alarmImageSaveFlag = (byte)alarmImageSaveBox.SelectedIndex;
                    if (alarm1NoOutButton.Checked)
                    {
                        alarm1Condition = 0;
                    }
                    if (alarm1ErrorButton.Checked)
                    {
                        alarm1Condition = 85;
                    }
                    if (alarm1BelowButton.Checked)
                    {
                        alarm1Condition = 128;
                    }
                    if (alarm1OverButton.Checked)
                    {
                        alarm1Condition = 255;
                    }
                    if (alarm2NoOutButton.Checked)
                    {
                        alarm2Condition = 0;
                    }
                    if (alarm2ErrorButton.Checked)
                    {
                        alarm2Condition = 85;
                    }
                    if (alarm2BelowButton.Checked)
                    {
                        alarm2Condition = 128;
                    }
                    if (alarm2OverButton.Checked)
                    {
                        alarm2Condition = 255;
                    }

                    // Output is turned off only when both alarms are set to no output.
                    if ((alarm1NoOutButton.Checked) && (alarm2NoOutButton.Checked))
                    {
                        alarmOutFlag = false;
                    }
                    else
                    {
                        alarmOutFlag = true;
                    }
                }
                );
            ControlUtilClass.SafelyOperated(this, readAlarmChoices);

            // The IP comes from the sensor captured at the start of the worker.
            cc.SendIPAddress = sensor.SensorIP;
            MethodInvoker showSendingMessage = new MethodInvoker
                (
                delegate()
                {
                    // Status text while the alarm command is sent.
                    alarmMessageTextBox.Text = "Set Table Comand....";
                }
                );
            ControlUtilClass.SafelyOperated(this, showSendingMessage);


            // This path always uses the legacy command; its tenths flag follows tpuFlag like the
            // thresholds above.
            cc.setGetALARMInformationCommand(alarmCommand, sensorNo, workValidFlag, alarmXMin, alarmXMax, alarmYMin, alarmYMax, alarm1, alarm2, alarmOutFlag, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition, Settings.Default.tpuFlag == 1 || Settings.Default.tpuFlag == 2);

            //通信待ち時間---------------------------
            if (!commandWait((byte)CommandClass.commandCode.setGetALARMInformationCommandR, "AlarmValue SET OK!", 50,0))
            {
                //コマンド受信なかったらタイムアウト時は↓
                MethodInvoker resetProgress = new MethodInvoker
                    (
                    delegate()
                    {
                        // On timeout the progress bar is reset and the worker ends; the offset
                        // command is not sent.
                        alarmProgressBar.Value = 0;
                    }
                    );
                ControlUtilClass.SafelyOperated(this, resetProgress);
                // Returning here skips the offset command and the closing of the form.
                return;//シリアル通信の処置を返す部分
            }
            // Called again between the two commands, then 100 ms pass before the offset command is
            // sent.
            setButtunBool(false);
            System.Threading.Thread.Sleep(100);

            // The offset command is sent with command value 1 and flag 0.
            byte commandFlag = 0;
            // The offset is sent as a double taken from the up-down.
            double offsetValue = (double)offsetUpDown.Value;
            cc.setGetMeasureTemperatureOffsetCommand(1, sensorNo, offsetValue, commandFlag);
            if (!commandWait((byte)CommandClass.commandCode.setGetMeasureTemeratureOffsetCommandR, "OffsetValue SET OK!", 100,0))
            {
                //コマンド受信なかったらタイムアウト時は↓
                MethodInvoker resetProgress = new MethodInvoker
                    (
                    delegate()
                    {
                        // Same timeout handling as for the alarm command.
                        alarmProgressBar.Value = 0;
                    }
                    );
                ControlUtilClass.SafelyOperated(this, resetProgress);
                // Returning here skips the success message and the closing of the form.
                return;//シリアル通信の処置を返す部分
            }
            // Runs only after both commands were acknowledged. It shows success, re-enables the
            // buttons and clears the main form's save path.
            MethodInvoker showAllSetOk = new MethodInvoker
                (
                delegate()
                {
                    alarmMessageTextBox.Text = "All Set OK!";
                    setButtunBool(true);
                    mainForm.Sc_Al_ruisekiSavePath = null;
                    mainForm.Sc_AlruisekiSaveTime = DateTime.Now;

                    if (OkButtonFlg == true)
                    {
                        // The flag is cleared before closing, so a later run won't close the form
                        // unless OK sets it again.
                        OkButtonFlg = false;
                        // formClose goes through SafelyOperated again, from inside this delegate.
                        formClose();
                    }
                });
            // All success updates run in one helper call.
            ControlUtilClass.SafelyOperated(this, showAllSetOk);
        }
    }
}

/*
 * Sends alarm-setting commands for the sensor picked in the sensor combo box, paints the alarm
 * area over that sensor's image, and handles the sensor's replies. The read, set, reset and
 * image-erase clicks fill the shared CommandClass.Instance with the sensor's IP and a command,
 * then send it. Read and set first query the firmware version, and choose the older or the
 * extended command layout by whether it is below 7. When limitRelease_flg is off and tpuFlag is 2,
 * read and set instead disable the buttons and start a background worker. alarmMessage runs for
 * each reply: it shows the reply text, restores data requests after a send error, and after an
 * "OK" sends one follow-up extension command. That follow-up is steered by exSendFlag,
 * alarmStartFlag and checkStarFlag, which the click handlers set.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// 警報設定ウインドウクラス
    /// </summary>
    public partial class AlarmSetForm : Form
    {
        /// <summary>
        /// 現状設定読み込みボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alarmReadButton_Click(object sender, EventArgs e)
        {
            //現状設定読み込みコマンドフィールド変数用意
            byte command = 0; //[0]
            // The bracketed numbers on these locals give each value's field position in the
            // command; no local here holds position 15.
            byte sensorNo = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo; //[1]
            bool rotFlag = false; //[2]
            byte emissivity = 0; //[3]
            byte areaEndX = 0; //[4]
            byte areaEndY = 0; //[5]
            byte areaStartX = 0; //[6]

            int alarmTempUpLimit1 = 0; //[7][8]
            int alarmTempUpLimit2 = 0; //[9][10]
            bool relayPolarityFlag = false; //[11]
            byte alarmCondition = 0; //[12]
            byte alarmOut = 0; //[13]
            byte alarmImage = 0; //[14]
            byte alarm1Out = 0; //[16]
            byte alarm2Out = 0; //[17]

            //CH AN対応により追加 2014-10-22 -Start
            if (Properties.Settings.Default.tpuFlag == 2)
            {
                // Under tpuFlag 2, a sensor whose sc_ONOFFflg is 1 cannot be read: the user is
                // told and the method returns before anything is sent.
                if (((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).sc_ONOFFflg == 1)
                {
                    MessageBox.Show(null, StringClass.SC_SETREAD_MSG + "\r\n" + StringClass.SC_SETREAD_MSG2, StringClass.ALARMREADBUTTON, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            //CH AN対応により追加 2014-10-22 -End
            //0×1A送信用のコマンド生成クラスのインスタンスを取得
            CommandClass command_0x1A = CommandClass.Instance;
            // CommandClass.Instance is one object shared by every handler here, so its target IP
            // must point at the selected sensor before the version read and the send.
            command_0x1A.SendIPAddress = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;

            // 0×1A送信 (転送処理)
            if (AlarmSetVerRead(((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo, ref command_0x1A) != 0)
            {
                // Any nonzero result from AlarmSetVerRead ends the click here with a warning,
                // before any flag is changed or any button disabled.
                MessageBox.Show("警報設定対象センサのVer読み込みに失敗しました。\n\rセンサとの通信状態を確認し、再度操作を行ってください", "現状設定読み込み", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // H製限解除フラグ
            if (mainForm.limitRelease_flg || Properties.Settings.Default.tpuFlag != 2)
            {
                // Direct path, taken when limitRelease_flg is set or tpuFlag is not 2. With
                // checkStarFlag true and alarmStartFlag false, the next "OK" reply makes
                // alarmMessage send the extension command with first argument 0, and exSendFlag
                // false allows exactly one such send.
                exSendFlag = false;
                alarmStartFlag = false;
                checkStarFlag = true;

                // If the exclusion item is checked, the main-area radio button is selected again.
                if (exclusionMenuItem.Checked)
                {
                    AreaRadioButton.Checked = true;
                }

                // Every field is zero for the read request, command 0 included; the set handler
                // sends command 1 with real values.
                command = 0x00;
                rotFlag = false;
                emissivity = 0x00;
                areaEndY = 0x00;
                areaEndX = 0x00;
                areaStartX = 0x00;
                alarmTempUpLimit1 = 0;
                alarmTempUpLimit2 = 0;
                relayPolarityFlag = false;
                alarmOut = 0x00;
                alarmCondition = 0x00;
                alarmImage = 0x00;
                alarm1Out = 0x00;
                alarm2Out = 0x00;
                // The buttons stay disabled while the request is out, and ReReceiveflg is cleared
                // before the new exchange.
                setButtunBool(false);
                command_0x1A.ReReceiveflg = false;
                // FirmWareVer is read from the same singleton that AlarmSetVerRead received by
                // ref. Below 7.0 the older layout is sent with alarmSendMethod; 7.0 and above use
                // the extended layout, which has eight area rectangles, sent with
                // alarmSendMethod2.
                if (command_0x1A.FirmWareVer < 7.0)
                {
                    command_0x1A.setGetALARMInformationCommand(command, sensorNo, rotFlag, emissivity, areaEndX,
                                                    areaEndY, areaStartX, alarmTempUpLimit1,
                                                    alarmTempUpLimit2, relayPolarityFlag, alarmCondition,
                                                    alarmOut, alarmImage, alarm1Out, alarm2Out, false);

                    command_0x1A.alarmSendMethod();
                }
                else
                {
                    // In the extended read, all eight rectangles are the same default RECT and
                    // every added parameter is zero. The four coordinate arguments are also passed
                    // as literal zeros.
                    CommandClass.RECT emptyArea = new CommandClass.RECT();
                    byte alarmTempUpLimit1Status = 0;
                    byte alarmTempUpLimit2Status = 0;
                    byte alarmTempUpLimitGroup = 0;
                    int alarmChengeRateValue1 = 0;
                    byte alarmChengeRateFrame1 = 0;
                    byte alarmChengeRateGroup1 = 0;
                    byte alarmChengeRateValue1Status = 0;
                    byte outAssignmentMode = 0;
                    byte outAssignmentGroup = 0;

                    command_0x1A.setGetALARMInformationCommand2(
                        command,
                        sensorNo,
                        rotFlag,
                        0,
                        0, 0, 0, alarmTempUpLimit1,
                        alarmTempUpLimit2, relayPolarityFlag, alarmCondition,
                        alarmOut, alarmImage, alarm1Out, alarm2Out,
                        false,
                        emptyArea, emptyArea, emptyArea, emptyArea, emptyArea, emptyArea, emptyArea, emptyArea,
                        alarmTempUpLimit1Status,
                        alarmTempUpLimit2Status,
                        alarmTempUpLimitGroup,
                        alarmChengeRateValue1,
                        alarmChengeRateFrame1,
                        alarmChengeRateGroup1,
                        alarmChengeRateValue1Status,
                        outAssignmentMode,
                        outAssignmentGroup);

                    command_0x1A.alarmSendMethod2();
                }
            }
            // 読み込み処理中
            else
            {
                // Background path: the buttons are disabled before
                // TPU_AlarmSetReadbackgroundWorker starts, so the user cannot start a second read
                // while one is running.
                setButtunBool(false);
                this.TPU_AlarmSetReadbackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 警報設定変更ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alarmSetButton_Click(object sender, EventArgs e)
        {
            //1Windows版_TP_H製限解除対応_INS_2014/09/17_Start
            if (Properties.Settings.Default.tpuFlag == 2)
            {
                // Under tpuFlag 2, a sensor with sc_ONOFFflg 1 or RunButtonFlag false needs
                // confirmation; Cancel leaves without changing any state.
                if (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).sc_ONOFFflg == 1 ||
                    ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RunButtonFlag == false)
                {
                    if (MessageBox.Show(StringClass.SC_ALARMCHANGE_MSG, StringClass.ALARMFORM, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            //1Windows版_TP_H製限解除対応_INS_2014/09/17_End

            CommandClass command = CommandClass.Instance;

            // The IP is set before the version read, because that read and the later send both go
            // through this same singleton.
            command.SendIPAddress = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;

            //最初にVer確認を行う
            if (AlarmSetVerRead(((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo, ref command) != 0)
            {
                // A failed version read stops the set before any field is built or any button
                // disabled.
                MessageBox.Show(StringClass.MESSAGE_VER_READERR1 + "\n\r" + StringClass.MESSAGE_VER_READERR2, StringClass.ALARMFORM, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Ver情報を判定して７未満である場合はCH_ANコマンドが使用されていないかをチェックし使用されていればエラー扱い
            if (command.FirmWareVer < 7)
            {
                //アラームタブが警報出力設定の状態で、自動選択の項目以外が選択されている場合設定を戻す
                if ((tb_AlarmSetting1.SelectedIndex == 1) || (tb_AlarmSetting2.SelectedIndex == 1) ||
                    (AnalogOutPutsettingCombobox.SelectedIndex != 0))
                {
                    // With firmware below 7, a change-rate tab (index 1) on either alarm, or an
                    // output assignment other than index 0, is refused. The offending controls are
                    // put back to index 0 and nothing is sent, so the user sees the reverted
                    // settings and must press again.
                    MessageBox.Show(StringClass.CH_AN_SETTINGERR1 + "\n\r" + StringClass.CH_AN_SETTINGERR2,
                                        StringClass.ALARMFORM,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);

                    if (tb_AlarmSetting1.SelectedIndex == 1)
                    {
                        //変更率警報のタブが選択されていれば警報出力設定タブを選択しなおす
                        tb_AlarmSetting1.SelectedIndex = 0;
                    }

                    if (tb_AlarmSetting2.SelectedIndex == 1)
                    {
                        //変更率警報のタブが選択されていれば警報出力設定タブを選択しなおす
                        tb_AlarmSetting2.SelectedIndex = 0;
                    }

                    if (AnalogOutPutsettingCombobox.SelectedIndex != 0)
                    {
                        //アラーム出力設定の出力割り当てがされていれば自動を選択しなおす
                        AnalogOutPutsettingCombobox.SelectedIndex = 0;
                    }
                    return;
                }
            }
            // ↓　ここからは0×1Aコマンド送信処理
            //連続シリアル通信への対応に伴って、バイト列コマンド送信可には記入しない

            /*
                極小エリアが極大エリアより始点が終点が終点より小さくなるっている場合のみ
                送信時に値を補正
            */

            //H製限解除対応_ここから

            if (mainForm.limitRelease_flg || Properties.Settings.Default.tpuFlag != 2)
            {
                //コマンドフィールド変数用意
                byte command_filed_0 = 0;   //[0]
                byte command_filed_1 = 0;   //[1]
                bool command_filed_2 = false; //[2]
                byte command_filed_3 = 0;     //[3]
                byte command_filed_4 = 0;     //[4]
                byte command_filed_5 = 0;    //[5]
                byte command_filed_6 = 0;    //[6]
                // The two int fields each fill two byte positions, 7-8 and 9-10, as their
                // bracketed numbers show; the other fields are one byte or a flag each.
                int command_filed_7_8 = 0;   //[7][8]
                int command_filed_9_10 = 0;  //[9][10]
                bool command_filed_11 = false; //[11]
                byte command_filed_12 = 0;    //[12]
                byte command_filed_13 = 0;    //[13]
                byte command_filed_14 = 0;    //[14]
                byte command_filed_16 = 0;   //[16]
                byte command_filed_17 = 0;   //[17]

                // The area corners are copied into locals so that mirroring and swapping change
                // only what is sent. The fields keep the on-screen coordinates that imagePaint
                // draws from.
                int changeAreaStartX = alarmAreaStartX;
                int changeAreaStartY = alarmAreaStartY;
                int changeAreaEndX = alarmAreaEndX;
                int changeAreaEndY = alarmAreaEndY;
                int changeExAreaStartX = exAreaStartX;
                int changeExAreaStartY = exAreaStartY;
                int changeExAreaEndX = exAreaEndX;
                int changeExAreaEndY = exAreaEndY;

                // alarmStartFlag true marks a set. On the next "OK" reply, alarmMessage sends the
                // extension command with command 1 and the exclusion area, or with zeros if
                // exclusion is off.
                exSendFlag = false;
                alarmStartFlag = true;
                checkStarFlag = false;

                if (exclusionMenuItem.Checked)
                {
                    AreaRadioButton.Checked = true;
                }

                // The output style index becomes field 13: 0 gives 0x05, 1 gives 0x06, 2 gives
                // 0x09, 3 gives 0x0A and 4 gives 0x0C. Any other index, including -1 when nothing
                // is selected, leaves field 13 at 0.
                switch (alarmOutStyleBox.SelectedIndex)
                {
                    case 0:
                        command_filed_13 = 0x05;
                        break;
                    case 1:
                        command_filed_13 = 0x06;
                        break;
                    case 2:
                        command_filed_13 = 0x09;
                        break;
                    case 3:
                        command_filed_13 = 0x0A;
                        break;
                    case 4:
                        command_filed_13 = 0x0C;
                        break;
                }

                // Field 0 is 1 for a set, where the read handler sends 0.
                command_filed_0 = 1;	//[0]0に0x00 :: 0x0A,1に0x01 :: 0x1A
                command_filed_1 = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;									//[1]
                command_filed_2 = false;

                // sensor_max_x and sensor_max_y are the last valid indices of SensorTemp's
                // dimensions 0 and 1. For example, 32 entries in dimension 0 give 31.
                byte sensor_max_x = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1);
                byte sensor_max_y = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1);
                // RotNo 1 mirrors Y, 2 mirrors X and 3 mirrors both; any other value leaves the
                // coordinates unchanged. Mirroring maps c to max minus c. With sensor_max_x 31, a
                // start of 4 becomes 27 and an end of 10 becomes 21.
                switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo)
                {
                    case 1:
                        changeAreaStartY = (byte)(sensor_max_y - changeAreaStartY);		//上下反転だけ
                        changeAreaEndY = (byte)(sensor_max_y - changeAreaEndY);
                        changeExAreaStartY = (byte)(sensor_max_y - changeExAreaStartY);		//上下反転だけ
                        changeExAreaEndY = (byte)(sensor_max_y - changeExAreaEndY);
                        break;
                    case 2:
                        changeAreaStartX = (byte)(sensor_max_x - changeAreaStartX);		//左右反転だけ
                        changeAreaEndX = (byte)(sensor_max_x - changeAreaEndX);
                        changeExAreaStartX = (byte)(sensor_max_x - changeExAreaStartX);   //左右反転だけ
                        changeExAreaEndX = (byte)(sensor_max_x - changeExAreaEndX);
                        break;
                    case 3:
                        changeAreaStartX = (byte)(sensor_max_x - changeAreaStartX);		//左右反転
                        changeAreaStartY = (byte)(sensor_max_y - changeAreaStartY);     //上下反転
                        changeAreaEndX = (byte)(sensor_max_x - changeAreaEndX);
                        changeAreaEndY = (byte)(sensor_max_y - changeAreaEndY);
                        changeExAreaStartX = (byte)(sensor_max_x - changeExAreaStartX);	//左右反転
                        changeExAreaStartY = (byte)(sensor_max_y - changeExAreaStartY); //上下反転
                        changeExAreaEndX = (byte)(sensor_max_x - changeExAreaEndX);
                        changeExAreaEndY = (byte)(sensor_max_y - changeExAreaEndY);
                        break;
                    default:
                        break;
                }
                //らくらくセンサ回転機能に伴い回転に伴う座標変換を行う
                if (changeAreaStartX > changeAreaEndX)
                {
                    // Mirroring reverses the order of each pair, so a pair whose start is greater
                    // than its end is swapped. In the example above, 27..21 becomes 21..27. The
                    // same swap also corrects an area the user entered backwards.
                    int tmpValue = changeAreaEndX;
                    changeAreaEndX = changeAreaStartX;
                    changeAreaStartX = tmpValue;
                }

                if (changeAreaStartY > changeAreaEndY)
                {
                    int tmpValue = changeAreaEndY;
                    changeAreaEndY = changeAreaStartY;
                    changeAreaStartY = tmpValue;
                }

                if (changeExAreaStartX > changeExAreaEndX)
                {
                    int tmpValue = changeExAreaEndX;
                    changeExAreaEndX = changeExAreaStartX;
                    changeExAreaStartX = tmpValue;
                }

                if (changeExAreaStartY > changeExAreaEndY)
                {
                    int tmpValue = changeExAreaEndY;
                    changeExAreaEndY = changeExAreaStartY;
                    changeExAreaStartY = tmpValue;
                }

                // Coordinates are sent 1-based. Continuing the example, 21..27 goes out as 22..28.
                // Field 3 is start X, 4 is end X, 5 is start Y and 6 is end Y.
                command_filed_3 = (byte)(changeAreaStartX + 1);
                command_filed_5 = (byte)(changeAreaStartY + 1);
                command_filed_4 = (byte)(changeAreaEndX + 1);
                command_filed_6 = (byte)(changeAreaEndY + 1);

                // The exclusion corners are not sent with this command. They are kept, already
                // 1-based, in exStartX through exEndY until alarmMessage sends them in the
                // extension command after the set is acknowledged.
                exStartX = (byte)(changeExAreaStartX + 1);
                exStartY = (byte)(changeExAreaStartY + 1);
                exEndX = (byte)(changeExAreaEndX + 1);
                exEndY = (byte)(changeExAreaEndY + 1);


                // Under tpuFlag 1 or 2, thresholds are sent in tenths of a degree Celsius. Celsius
                // input is scaled and truncated: 25.37 becomes 253. Fahrenheit input is converted
                // first and then rounded: 77 gives (77 - 32) × 5/9 = 25, which is sent as 250.
                // Kelvin input subtracts 273.15 before scaling. Any other scale type leaves both
                // fields at 0.
                if (Properties.Settings.Default.tpuFlag == 1 || Properties.Settings.Default.tpuFlag == 2)
                {
                    switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                    {
                        case 0://摂氏
                            command_filed_7_8 = (int)(this.alarm1UpDown.Value * 10);
                            command_filed_9_10 = (int)(this.alarm2UpDown.Value * 10);
                            break;
                        case 1://華氏
                            command_filed_7_8 = (int)Math.Round((((double)this.alarm1UpDown.Value - 32.0) * (5.0 / 9.0)) * 10);
                            command_filed_9_10 = (int)Math.Round((((double)this.alarm2UpDown.Value - 32.0) * (5.0 / 9.0)) * 10);
                            break;
                        case 2://ケルビン
                            command_filed_7_8 = (int)Math.Round((((double)this.alarm1UpDown.Value - 273.15)) * 10);
                            command_filed_9_10 = (int)Math.Round((((double)this.alarm2UpDown.Value - 273.15)) * 10);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Under other tpuFlag values, thresholds are sent in whole degrees. The
                    // Celsius cast truncates, so 25.7 gives 25, while the Fahrenheit and Kelvin
                    // results are rounded.
                    switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                    {
                        case 0://摂氏
                            command_filed_7_8 = (int)this.alarm1UpDown.Value;
                            command_filed_9_10 = (int)this.alarm2UpDown.Value;
                            break;
                        case 1://華氏
                            command_filed_7_8 = (int)Math.Round((((double)this.alarm1UpDown.Value - 32.0) * (5.0 / 9.0)));
                            command_filed_9_10 = (int)Math.Round((((double)this.alarm2UpDown.Value - 32.0) * (5.0 / 9.0)));
                            break;
                        case 2://ケルビン
                            command_filed_7_8 = (int)Math.Round((((double)this.alarm1UpDown.Value - 273.15)));
                            command_filed_9_10 = (int)Math.Round((((double)this.alarm2UpDown.Value - 273.15)));
                            break;
                        default:
                            break;
                    }
                }

                // The condition is sent 1-based, so combo index 0 goes out as 1; the image-save
                // index is sent as it is.
                command_filed_12 = (byte)(alarmConditionComboBox.SelectedIndex + 1);
                command_filed_14 = (byte)(alarmImageSaveBox.SelectedIndex);

                // Each alarm-1 output radio button maps to one field-16 value. The checks run in
                // order, so the last checked button wins, and if none is checked the field stays
                // 0.
                if (alarm1NoOutButton.Checked == true)
                {
                    command_filed_16 = 0x00;
                }
                if (alarm1ErrorButton.Checked == true)
                {
                    command_filed_16 = 0x55;
                }
                if (alarm1BelowButton.Checked == true)
                {
                    command_filed_16 = 0x80;
                }
                if (alarm1OverButton.Checked == true)
                {
                    command_filed_16 = 0xFF;
                }

                //変更率設定
                if (tb_AlarmSetting1.SelectedIndex == 1)
                {
                    /* 変更率警報 警報１ */
                    if (rbn_ChangeRateAlarm1High.Checked == true)
                    {
                        // When alarm 1's change-rate tab is selected, its High or Low choice
                        // overrides field 16 with 0x66 or 0x77. If neither is checked, the output
                        // radio value stays.
                        command_filed_16 = 0x66;
                    }
                    if (rbn_ChangeRateAlarm1Low.Checked == true)
                    {
                        command_filed_16 = 0x77;
                    }
                }

                // Field 17 is built for alarm 2 the same way as field 16 for alarm 1, with the
                // same values and the same change-rate override.
                if (alarm2NoOutButton.Checked == true)
                {
                    command_filed_17 = 0x00;
                }
                if (alarm2ErrorButton.Checked == true)
                {
                    command_filed_17 = 0x55;
                }
                if (alarm2BelowButton.Checked == true)
                {
                    command_filed_17 = 0x80;
                }
                if (alarm2OverButton.Checked == true)
                {
                    command_filed_17 = 0xFF;
                }
                //変更率設定
                if (tb_AlarmSetting2.SelectedIndex == 1)
                {
                    /* 変更率警報 警報２ */
                    if (rbn_ChangeRateAlarm2High.Checked == true)
                    {
                        command_filed_17 = 0x66;
                    }
                    if (rbn_ChangeRateAlarm2Low.Checked == true)
                    {
                        command_filed_17 = 0x77;
                    }
                }

                // Field 11 sits where the read handler passes relayPolarityFlag. It is false only
                // when both alarms have no-output selected.
                if (alarm1NoOutButton.Checked == true && alarm2NoOutButton.Checked == true)
                {
                    command_filed_11 = false;
                }
                else
                {
                    command_filed_11 = true;
                }


                // Buttons are disabled, ReReceiveflg is cleared and the sending message is shown,
                // for both firmware branches.
                setButtunBool(false);
                command.ReReceiveflg = false;
                alarmMessageTextBox.Text = StringClass.SENDSETDATAMESSAGE;

                if (command.FirmWareVer < 7)
                {
                    if (Properties.Settings.Default.tpuFlag == 1 || Properties.Settings.Default.tpuFlag == 2)
                    {
                        // The last argument is true for tpuFlag 1 or 2, matching the tenths
                        // scaling applied to fields 7-8 and 9-10 above.
                        command.setGetALARMInformationCommand(command_filed_0, command_filed_1, command_filed_2, command_filed_3, command_filed_4,
                                        command_filed_5, command_filed_6, command_filed_7_8, command_filed_9_10,
                                        command_filed_11, command_filed_12, command_filed_13, command_filed_14, command_filed_16,
                                        command_filed_17, true);
                    }
                    else
                    {
                        command.setGetALARMInformationCommand(command_filed_0, command_filed_1, command_filed_2, command_filed_3, command_filed_4,
                                        command_filed_5, command_filed_6, command_filed_7_8, command_filed_9_10,
                                        command_filed_11, command_filed_12, command_filed_13, command_filed_14, command_filed_16,
                                        command_filed_17, false);
                    }

                    command.alarmSendMethod();
                    // On this older-firmware path, the saved accumulation path is cleared and its
                    // time reset to now once the send call returns.
                    mainForm.Sc_Al_ruisekiSavePath = null;
                    mainForm.Sc_AlruisekiSaveTime = DateTime.Now;
                }
                //Ver7以上の場合
                else
                {
                    //0x47設定コマンドフィールドに値を収める
                    CommandClass.RECT alarmTempUpLimit1Edge = new CommandClass.RECT();
                    // The main area goes into a RECT in the same 1-based form as fields 3 to 6. It
                    // fills the first and fifth of the eight rectangle slots; the other six are a
                    // default RECT, and the separate coordinate arguments are zeros.
                    CommandClass.RECT emptyArea = new CommandClass.RECT();
                    alarmTempUpLimit1Edge.left = command_filed_3;
                    alarmTempUpLimit1Edge.right = command_filed_4;
                    alarmTempUpLimit1Edge.top = command_filed_5;
                    alarmTempUpLimit1Edge.bottom = command_filed_6;

                    // frame_flg is a fixed 17, passed in the slot that the read handler fills with
                    // alarmTempUpLimit1Status.
                    byte frame_flg = 17;
                    // changeRateScale is 10 under tpuFlag 1 or 2 and 1 otherwise, so change-rate
                    // values use the same units as the thresholds.
                    int changeRateScale = (Properties.Settings.Default.tpuFlag == 1 || Properties.Settings.Default.tpuFlag == 2) ? 10 : 1;

                    //変更率設定
                    if (tb_AlarmSetting1.SelectedIndex == 1)
                    {
                        // With the change-rate tab active, field 7-8 holds the change-rate value
                        // instead of the limit, converted to degrees Celsius, in tenths when the
                        // tenths flag is set, like the thresholds.
                        switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                        {
                            case 0://摂氏
                                command_filed_7_8 = (int)(this.UpD_ChangeRateAlarm1Val.Value * changeRateScale);
                                break;
                            case 1://華氏
                                command_filed_7_8 = (int)Math.Round((((double)this.UpD_ChangeRateAlarm1Val.Value - 32.0) * (5.0 / 9.0)) * changeRateScale);
                                break;
                            case 2://ケルビン
                                command_filed_7_8 = (int)Math.Round((((double)this.UpD_ChangeRateAlarm1Val.Value - 273.15)) * changeRateScale);
                                break;
                            default:
                                break;
                        }
                    }

                    // Alarm 2's change-rate value replaces field 9-10 in the same way, but only
                    // when its own tab is on change rate.
                    if (tb_AlarmSetting2.SelectedIndex == 1)
                    {
                        switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                        {
                            case 0://摂氏
                                command_filed_9_10 = (int)(this.UpD_ChangeRateAlarm2Val.Value * changeRateScale);
                                break;
                            case 1://華氏
                                command_filed_9_10 = (int)Math.Round((((double)this.UpD_ChangeRateAlarm2Val.Value - 32.0) * (5.0 / 9.0)) * changeRateScale);
                                break;
                            case 2://ケルビン
                                command_filed_9_10 = (int)Math.Round((((double)this.UpD_ChangeRateAlarm2Val.Value - 273.15)) * changeRateScale);
                                break;
                            default:
                                break;
                        }
                    }

                    //警報１比較値
                    byte alarmCng_ratePercent = 0;
                    // Each comparison byte is 0 when that alarm's MaxVal button is checked and 1
                    // otherwise; the two bytes go in the slots after frame_flg.
                    if (rbn_ChangeRateAlarm1MaxVal.Checked == true)
                    {
                        alarmCng_ratePercent = 0;
                    }
                    else
                    {
                        alarmCng_ratePercent = 1;
                    }

                    //警報２比較値
                    byte alarmCng_rateKaisu = 0;
                    if (rbn_ChangeRateAlarm2MaxVal.Checked == true)
                    {
                        alarmCng_rateKaisu = 0;
                    }
                    else
                    {
                        alarmCng_rateKaisu = 1;
                    }

                    //警報判定回数
                    // The frame count entered in the control is multiplied by 6 before sending: an
                    // entry of 5 is sent as 30.
                    Int32 alarm_frameTime = (int)this.nUD_ChangeRateAlarm_FrametimeVal1.Value * 6;

                    //0設定が必要なパラメーター
                    byte collension4 = 0;
                    // These three zero bytes fill the remaining parameter slots before the output
                    // assignment.
                    byte collension5 = 0;
                    byte collension6 = 0;

                    //アナログ出力割り当て
                    byte outAssignmentMode = 0;
                    byte outAssignmentGroup = 0;

                    // The output assignment index maps to a mode and group pair: 0 gives (0,0), 1
                    // gives (1,0), 2 gives (1,2) and 3 gives (1,1). Any other index leaves both at
                    // 0.
                    if (AnalogOutPutsettingCombobox.SelectedIndex == 0)
                    {
                        outAssignmentGroup = 0;
                        outAssignmentMode = 0;
                    }
                    if (AnalogOutPutsettingCombobox.SelectedIndex == 1)
                    {
                        outAssignmentGroup = 0;
                        outAssignmentMode = 1;
                    }
                    if (AnalogOutPutsettingCombobox.SelectedIndex == 2)
                    {
                        outAssignmentGroup = 2;
                        outAssignmentMode = 1;
                    }
                    if (AnalogOutPutsettingCombobox.SelectedIndex == 3)
                    {
                        outAssignmentGroup = 1;
                        outAssignmentMode = 1;
                    }


                    // The tenths flag is passed as a bool here, computed the same way as on the
                    // older path.
                    command.setGetALARMInformationCommand2(
                        command_filed_0,
                        command_filed_1,
                        command_filed_2,
                        0,
                        0,
                        0, 0, command_filed_7_8,
                        command_filed_9_10, command_filed_11, command_filed_12,
                        command_filed_13, command_filed_14, command_filed_16, command_filed_17,
                        Properties.Settings.Default.tpuFlag == 1 || Properties.Settings.Default.tpuFlag == 2,
                        alarmTempUpLimit1Edge,
                        emptyArea,
                        emptyArea,
                        emptyArea,
                        alarmTempUpLimit1Edge,
                        emptyArea,
                        emptyArea,
                        emptyArea,
                        frame_flg,
                        alarmCng_ratePercent,
                        alarmCng_rateKaisu,
                        alarm_frameTime,
                        collension4,
                        collension5,
                        collension6,
                        outAssignmentMode,
                        outAssignmentGroup);
                    //警報設定2の送信
                    command.alarmSendMethod2();

                }
            }
            //H製限解除対応_ここまで
            else
            {
                // Background path: the buttons are disabled and TPU_AlarmSetbackgroundWorker
                // performs the set.
                setButtunBool(false);
                TPU_AlarmSetbackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 警報設定解除ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alarmResetButton_Click(object sender, EventArgs e)
        {
            //コマンドフィールド変数用意
            byte command = 0;
            // A reset sends command 1, rotFlag false and emissivity 0x80 with no version check,
            // always through alarmSendMethod. The image-erase handler differs only in rotFlag.
            byte sensorNo = (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo;
            bool rotFlag = false;
            byte emissivity = 0;

            //連続シリアル通信無しに伴い、マルチ通信中は警報設定解除を無効にする
            if (((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).sc_ONOFFflg == 1)
            {
                // Unlike the read handler, this sc_ONOFFflg block applies whatever tpuFlag is.
                MessageBox.Show(null, StringClass.SC_SETREAD_MSG + "\r\n" + StringClass.SC_SETREAD_MSG2, StringClass.ALARMRESETBUTTON, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Both flags are cleared, so the "OK" that answers the reset triggers no follow-up
            // extension command in alarmMessage.
            alarmStartFlag = false;
            checkStarFlag = false;

            command = 0x01;
            rotFlag = false;
            emissivity = 0x80;
            setButtunBool(false);

            CommandClass command_0x1A = CommandClass.Instance;

            // The target IP is set on the shared singleton before the reset command is built and
            // sent.
            command_0x1A.SendIPAddress = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;
            command_0x1A.alarmResetCommand(command, sensorNo, rotFlag, emissivity);
            command_0x1A.alarmSendMethod();
        }

        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alarmCancelButton_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which stops and closes the paint timer.
            this.Close();
        }

        /// <summary>
        /// 警報設定エリアグループボックス有効無効化時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alarmAreaGroupBox_EnabledChanged(object sender, EventArgs e)
        {
            if (alarmAreaGroupBox.Enabled)
            {
                // When the group becomes enabled, the area fields are reloaded from the spinners,
                // which imagePaint and the set handler read.
                alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
                alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
                alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
                alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;
            }
            else if (this.Enabled)
            {
                // When the group itself is disabled (not the whole form, as a modal message box
                // does under Mono), the area is widened to the full spinner range and
                // the extraction area is cleared and hidden, so no stale area gets drawn or sent.
                alarmAreaStartXUpDown.Value = alarmAreaStartXUpDown.Minimum;
                alarmAreaStartYUpDown.Value = alarmAreaStartYUpDown.Minimum;
                alarmAreaEndXUpDown.Value = alarmAreaEndXUpDown.Maximum;
                alarmAreaEndYUpDown.Value = alarmAreaEndYUpDown.Maximum;

                // The fields are reloaded after the spinners are widened, so they match the
                // full-range area.
                alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
                alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
                alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
                alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;

                // Exclusion is switched off and its radio button hidden, so imagePaint draws no
                // exclusion rectangle and the set handler sends zero exclusion corners.
                exclusionMenuItem.Checked = false;

                this.AreaRadioButton.Visible = false;
                this.AreaRadioButton.Enabled = false;
                this.AreaRadioButton.Checked = true;

                this.exAreaRadioButton.Visible = false;
                this.exAreaRadioButton.Enabled = false;

                // These zero corners become 1-based 1s if a set is sent later; alarmMessage still
                // sends zeros because exclusion is unchecked.
                exAreaStartX = 0;
                exAreaStartY = 0;
                exAreaEndX = 0;
                exAreaEndY = 0;
            }
        }

        /// <summary>
        /// 画像描画処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imagePaint(object sender, EventArgs e)
        {
            // Locals hold the normalized corners and sizes of both rectangles in image pixel
            // coordinates.
            int workIndex = 0;
            Bitmap image = null;
            Graphics graphics;
            Pen pen;
            float width = 0.0f;
            float height = 0.0f;
            float startX = 0.0f;
            float startY = 0.0f;
            float endX = 0.0f;
            float endY = 0.0f;
            Pen pen2;
            float exWidth = 0.0f;
            float exHeight = 0.0f;
            float exDrawStartX = 0.0f;
            float exDrawStartY = 0.0f;
            float exDrawEndX = 0.0f;
            float exDrawEndY = 0.0f;

            // syncPoint is swapped from 0 to 1 atomically, so only one paint runs at a time. A
            // call that finds it already 1 returns without drawing.
            if (Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)
            {
                try
                {
                    if (this.Disposing)
                    {
                        // Returns while the form is being disposed; finally still resets
                        // syncPoint.
                        return;
                    }

                    // SelectedIndex is read through SafelyOperated, so the read works the same
                    // whether this method runs on the UI thread or another one.
                    MethodInvoker readSelectedIndex = delegate
                    {
                        workIndex = sensorComboBox.SelectedIndex;
                    };

                    ControlUtilClass.SafelyOperated(this, readSelectedIndex);

                    // Without a sensor bitmap nothing is drawn or shown, and the earlier image
                    // stays in the box.
                    if (((SensorDataClass)sensorArrayList[workIndex]).SensorBmp != null)
                    {
                        // The bitmap is cloned so that drawing the rectangles never marks the
                        // sensor's own image.
                        image = (Bitmap)((SensorDataClass)sensorArrayList[workIndex]).SensorBmp.Clone();
                    }
                    else
                    {
                        return;
                    }

                    // Rectangles are drawn only while the area group is enabled; otherwise the
                    // plain copy is shown.
                    if (alarmAreaGroupBox.Enabled)
                    {
                        graphics = Graphics.FromImage(image);

                        pen = Pens.Black;
                        pen2 = Pens.Black;

                        // mouseOFFFlag is checked after mouseONFlag, so red pens win when both are
                        // set; black is used when neither is.
                        if (mouseONFlag == true)
                        {
                            pen = Pens.Blue;
                            pen2 = Pens.SkyBlue;
                        }

                        if (mouseOFFFlag == true)
                        {
                            pen = Pens.Red;
                            pen2 = Pens.Salmon;
                        }

                        // The corners are ordered for drawing only; the fields keep the order the
                        // user entered.
                        if (alarmAreaStartX > alarmAreaEndX)
                        {
                            startX = alarmAreaEndX;
                            endX = alarmAreaStartX;
                        }
                        else
                        {
                            startX = alarmAreaStartX;
                            endX = alarmAreaEndX;
                        }

                        if (alarmAreaStartY > alarmAreaEndY)
                        {
                            startY = alarmAreaEndY;
                            endY = alarmAreaStartY;
                        }
                        else
                        {
                            startY = alarmAreaStartY;
                            endY = alarmAreaEndY;
                        }

                        if (exclusionMenuItem.Checked)
                        {
                            if (exAreaStartX > exAreaEndX)
                            {
                                exDrawStartX = exAreaEndX;
                                exDrawEndX = exAreaStartX;
                            }
                            else
                            {
                                exDrawStartX = exAreaStartX;
                                exDrawEndX = exAreaEndX;
                            }

                            if (exAreaStartY > exAreaEndY)
                            {
                                exDrawStartY = exAreaEndY;
                                exDrawEndY = exAreaStartY;
                            }
                            else
                            {
                                exDrawStartY = exAreaStartY;
                                exDrawEndY = exAreaEndY;
                            }

                            // Abs of the ordered difference is the width. A zero result is raised
                            // to 1, so an area with both X corners at 5 still draws a frame one
                            // pixel wide.
                            exWidth = Math.Abs(exDrawEndX - exDrawStartX);
                            exHeight = Math.Abs(exDrawEndY - exDrawStartY);

                            if (exWidth == 0)
                            {
                                exWidth = 1;
                            }

                            if (exHeight == 0)
                            {
                                exHeight = 1;
                            }
                        }

                        // The main rectangle gets the same minimum size of 1 as the exclusion
                        // rectangle.
                        width = Math.Abs(endX - startX);
                        height = Math.Abs(endY - startY);

                        //もし面積が０ならせめて1pixelは何かしらの枠を表示しよう
                        if (width == 0)
                        {
                            width = 1;
                        }

                        if (height == 0)
                        {
                            height = 1;
                        }

                        graphics.DrawRectangle(pen, startX, startY, width, height);

                        if (exclusionMenuItem.Checked)
                        {
                            graphics.DrawRectangle(pen2, exDrawStartX, exDrawStartY, exWidth, exHeight);
                        }
                        // The Graphics object is disposed here; the edited image itself is handed
                        // to the picture box below.
                        graphics.Dispose();
                    }

                    // The picture box is set on the UI thread, and the image it showed before is
                    // released.
                    ControlUtilClass.ShowImage(alarmImageBox, image);
                }
                finally
                {
                    // A paint that throws still releases the guard, so later paints are not skipped.
                    syncPoint = 0;
                }
            }
        }

        /// <summary>
        /// 警報設定ウィンドウクローズ時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlarmSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is disabled, the paint guard reset and the timer closed, so no paint runs
            // against a closing form.
            if (paintTimer.Enabled == true)
            {
                paintTimer.Enabled = false;
                syncPoint = 0;
                paintTimer.Close();
            }
        }

        /// <summary>
        /// ［mainFormBase）タイマーイベント（警報設定）］
        /// </summary>
        /// <reference>TP-H製限開放</reference>
        public void alarmMessage(object sender, ReceiveEventArgs e)
        {
            // Replies that arrive while the form is being disposed are ignored.
            if (this.Disposing)
            {
                return;
            }

            // The reply is handled on the UI thread through SafelyOperated, because it touches
            // controls and the shared flags.
            MethodInvoker handleReply = delegate
            {
                alarmMessageTextBox.Text = e.eventData;

                // After a send error the progress bar is reset and data requests are restored.
                // During continuous serial the frame request timer is restarted; otherwise the
                // data-request enable command is built and sent three times. Both flags are
                // cleared, so a later "OK" sends no follow-up.
                if (e.eventData == StringClass.SENDERROR)
                {
                    CommandClass command_0x1A = CommandClass.Instance;

                    alarmProgressBar.Value = 0;
                    if (command_0x1A.SerialFlag)
                    {
                        //連続シリアル通信中
                        ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimer.Enabled = true;
                    }
                    else
                    {
                        command_0x1A.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
                        command_0x1A.dataRequestEnableDisableCommand(true, (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo);
                        command_0x1A.dataRequestSendMethod();
                        command_0x1A.dataRequestSendMethod();
                        command_0x1A.dataRequestSendMethod();
                    }

                    alarmStartFlag = false;
                    checkStarFlag = false;

                    return;
                }

                //単独抽出警報データ送信処理
                if (e.eventData == "OK" && exclusionAreaMenuStrip.Enabled)
                {
                    // An "OK" is acted on only while exclusionAreaMenuStrip is enabled. exSendFlag
                    // allows one follow-up per click: the follow-up's own "OK" finds it already
                    // true and sends nothing more.
                    if (alarmStartFlag)
                    {
                        if (exSendFlag == false)
                        {
                            exSendFlag = true;

                            // Waits 500 ms on the UI thread before sending the follow-up after the
                            // acknowledged set.
                            Thread.Sleep(500);

                            setButtunBool(false);

                            CommandClass command_0x1A = CommandClass.Instance;
                            command_0x1A.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;

                            if (exclusionMenuItem.Checked)
                            {
                                // Command 1 carries the 1-based exclusion corners saved by the set
                                // handler when exclusion is checked, or a false flag with zeros
                                // when it is not.
                                command_0x1A.setGetALARMextensionCommand(1, (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo, true, exStartX, exEndX, exStartY, exEndY);
                            }
                            else
                            {
                                command_0x1A.setGetALARMextensionCommand(1, (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo, false, 0, 0, 0, 0);
                            }

                            command_0x1A.alarmSendMethod();
                        }
                    }
                    else if (checkStarFlag)
                    {
                        if (!exSendFlag)
                        {
                            exSendFlag = true;

                            Thread.Sleep(500);

                            setButtunBool(false);

                            CommandClass command_0x1A = CommandClass.Instance;

                            command_0x1A.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
                            // After an acknowledged read, the extension command goes out with
                            // command 0, a false flag and all-zero corners.
                            command_0x1A.setGetALARMextensionCommand(0, (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo, false, 0, 0, 0, 0);
                            command_0x1A.alarmSendMethod();
                        }
                    }
                }
            };

            // SafelyOperated runs handleReply against this form, so the controls and flags change
            // on the UI thread.
            ControlUtilClass.SafelyOperated(this, handleReply);
        }

        /// <summary>
        /// 画像クリアボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alarmImageEraseButton_Click(object sender, EventArgs e)
        {
            //コマンドフィールド変数用意
            byte command = 0;
            byte sensorNo = (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo;
            bool rotFlag = false;
            byte emissivity = 0;

            // Both flags are cleared, so the "OK" that answers the erase sends no extension
            // command.
            alarmStartFlag = false;
            checkStarFlag = false;

            command = 0x01;
            // This matches the reset command except that rotFlag is true. Unlike reset, there is
            // no sc_ONOFFflg check here.
            rotFlag = true;
            emissivity = 0x80;
            setButtunBool(false);

            CommandClass command_0x1A = CommandClass.Instance;
            command_0x1A.SendIPAddress = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;
            command_0x1A.alarmResetCommand(command, sensorNo, rotFlag, emissivity);
            command_0x1A.alarmSendMethod();
        }
    }
}

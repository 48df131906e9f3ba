/*
 * Fills an alarm-settings form from received alarm data and keeps its alarm-area and
 * exclusion-area rectangles consistent. alarmGetData, alarmGetData2 and maskDataSet take event
 * arguments and shift each coordinate down by one. They mirror the coordinates for the selected
 * sensor's RotNo and map threshold values and condition codes onto the form's controls, doing all
 * control work in a MethodInvoker passed to ControlUtilClass.SafelyOperated. They share the
 * alarmArea* and exArea* fields with the ValueChanged handlers, which clamp the exclusion
 * rectangle inside the alarm rectangle, and then call imagePaint. alarmImageCheckButton_Click
 * pauses frame requests, locks the controls through setButtunBool, and sends a capture and alarm
 * request through the CommandClass singleton.
 */
namespace TP_L
{
    using System;
    using System.Windows.Forms;

    public partial class AlarmSetForm : Form
    {
        /// <summary>
        /// Loads one alarm setting into the form: area corners, two threshold values, the
        /// condition, output style and image-save choices, and the per-alarm output radio buttons.
        /// It then copies the area controls into the alarmArea* fields and repaints. Rate-of-change
        /// settings are not part of these arguments; alarmGetData2 handles those.
        /// </summary>
        public void alarmGetData(object sender, AlarmGetDataArgs e)
        {
            // Once the form is being disposed its controls must not be touched, so the handler
            // returns before building the delegate.
            if (this.Disposing)
            {
                return;
            }
            // Every control read and write below happens inside this delegate so that
            // SafelyOperated can run it on the form's own thread.
            MethodInvoker method = new MethodInvoker(delegate
            {
                // The sensor is taken from sensorArrayList at the combo box's current index, so a
                // sensor must be selected; with SelectedIndex at -1 the ArrayList indexer throws
                // ArgumentOutOfRangeException.
                int rotNo = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo;//タグでセンサーオブジェクトに格納されているユーザーが設定した回転向きを取得
                // maxX and maxY are the last valid indices of the sensor's SensorTemp grid:
                // dimension 0 is X and dimension 1 is Y. For a 16 by 12 array they are 15 and 11.
                int maxX = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1;
                int maxY = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1;
                // Each incoming corner is reduced by one, so a received 1 becomes cell index 0 and
                // the values can be used directly against maxX and maxY.
                int startX = e.AlarmStartX - 1;
                int startY = e.AlarmStartY - 1;
                int endX = e.AlarmEndX - 1;
                int endY = e.AlarmEndY - 1;
                // Case 1 mirrors Y, case 2 mirrors X and case 3 mirrors both; any other RotNo
                // leaves the coordinates as received. With maxY 11, startY 2 becomes 9 and endY 5
                // becomes 6. The byte cast keeps each result within 0..255.
                switch (rotNo)
                {
                    case 1:
                        startY = (byte)(maxY - startY);
                        endY = (byte)(maxY - endY);
                        break;

                    case 2:
                        startX = (byte)(maxX - startX);
                        endX = (byte)(maxX - endX);
                        break;

                    case 3:
                        startX = (byte)(maxX - startX);
                        startY = (byte)(maxY - startY);
                        endX = (byte)(maxX - endX);
                        endY = (byte)(maxY - endY);
                        break;

                    default:
                        break;
                }
                // Mirroring reverses the order of the two edges (9 and 6 in the example above), so
                // the pair is swapped back to keep start at or below end. This also corrects
                // corners that arrived in reverse order.
                if (startX > endX)
                {
                    int tempX = endX;
                    endX = startX;
                    startX = tempX;
                }
                if (startY > endY)
                {
                    int tempY = endY;
                    endY = startY;
                    startY = tempY;
                }
                // Assigning these NumericUpDown values raises their ValueChanged events when the
                // value changes, so the handlers further down also run and update the alarm or
                // exclusion fields according to the checked radio button.
                alarmAreaStartXUpDown.Value = startX;
                alarmAreaStartYUpDown.Value = startY;
                alarmAreaEndXUpDown.Value = endX;
                alarmAreaEndYUpDown.Value = endY;
                // When X10Flag is set the thresholds are in tenths and are divided by ten;
                // otherwise they are whole units and go through the second switch.
                if (e.X10Flag)
                {
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case 0:
                            // Scale 0 shows the value unconverted: 255 becomes 25.5.
                            alarm1UpDown.Value = new decimal(e.Alarm1Set) / 10M;
                            alarm2UpDown.Value = new decimal(e.Alarm2Set) / 10M;
                            break;

                        case 1:
                            // Scale 1 applies F = 1.8 × C + 32, rounded to one decimal: 255 gives
                            // 25.5, then 45.9 + 32 = 77.9.
                            alarm1UpDown.Value = new decimal(Math.Round(1.8 * (e.Alarm1Set / 10.0) + 32.0, 1));
                            alarm2UpDown.Value = new decimal(Math.Round(1.8 * (e.Alarm2Set / 10.0) + 32.0, 1));
                            break;

                        case 2:
                            // Scale 2 adds 273.15 and rounds to one decimal place.
                            alarm1UpDown.Value = new decimal(Math.Round(e.Alarm1Set / 10.0 + 273.15, 1));
                            alarm2UpDown.Value = new decimal(Math.Round(e.Alarm2Set / 10.0 + 273.15, 1));
                            break;

                        // Any scale number other than 1 or 2 shows the value exactly as scale 0
                        // does.
                        default:
                            alarm1UpDown.Value = new decimal(e.Alarm1Set) / 10M;
                            alarm2UpDown.Value = new decimal(e.Alarm2Set) / 10M;
                            break;
                    }
                }
                else
                {
                    // Without X10Flag the converted results are rounded to whole numbers, matching
                    // the integer input.
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case 0:
                            alarm1UpDown.Value = e.Alarm1Set;
                            alarm2UpDown.Value = e.Alarm2Set;
                            break;

                        case 1:
                            // Example: Alarm1Set 25 gives 1.8 × 25 + 32 = 77.
                            alarm1UpDown.Value = new decimal(Math.Round(1.8 * e.Alarm1Set + 32.0, 0));
                            alarm2UpDown.Value = new decimal(Math.Round(1.8 * e.Alarm2Set + 32.0, 0));
                            break;

                        case 2:
                            // Example: 25 + 273.15 = 298.15, which rounds to 298.
                            alarm1UpDown.Value = new decimal(Math.Round(e.Alarm1Set + 273.15, 0));
                            alarm2UpDown.Value = new decimal(Math.Round(e.Alarm2Set + 273.15, 0));
                            break;

                        default:
                            alarm1UpDown.Value = e.Alarm1Set;
                            alarm2UpDown.Value = e.Alarm2Set;
                            break;
                    }
                }
                // Condition code 2 selects the second entry; code 1 and every unknown code select
                // the first.
                switch (e.AlarmCondition)
                {
                    case 1:
                        alarmConditionComboBox.SelectedIndex = 0;
                        break;

                    case 2:
                        alarmConditionComboBox.SelectedIndex = 1;
                        break;

                    default:
                        alarmConditionComboBox.SelectedIndex = 0;
                        break;
                }
                // Codes 5, 6, 9 and 10 select entries 0 to 3. There is no default branch, so any
                // other code leaves the previous selection in place.
                switch (e.AlarmOutStyle)
                {
                    case 5:
                        alarmOutStyleBox.SelectedIndex = 0;
                        break;

                    case 6:
                        alarmOutStyleBox.SelectedIndex = 1;
                        break;

                    case 9:
                        alarmOutStyleBox.SelectedIndex = 2;
                        break;

                    case 10:
                        alarmOutStyleBox.SelectedIndex = 3;
                        break;
                }
                // Flag values 0, 1 and 2 select the entry with the same index; any other value
                // falls back to entry 0.
                switch (e.AlarmImageSaveFlag)
                {
                    case 0:
                        alarmImageSaveBox.SelectedIndex = 0;
                        break;

                    case 1:
                        alarmImageSaveBox.SelectedIndex = 1;
                        break;

                    case 2:
                        alarmImageSaveBox.SelectedIndex = 2;
                        break;

                    default:
                        alarmImageSaveBox.SelectedIndex = 0;
                        break;
                }
                // Codes 0, 0x55, 0x80 and 0xff each check one of alarm 1's four output radio
                // buttons, and any unlisted code checks the no-output button.
                switch (e.Alarm1Condition)
                {
                    case 0:
                        alarm1NoOutButton.Checked = true;
                        break;

                    case 0x55:
                        alarm1ErrorButton.Checked = true;
                        break;

                    case 0x80:
                        alarm1BelowButton.Checked = true;
                        break;

                    case 0xff:
                        alarm1OverButton.Checked = true;
                        break;

                    default:
                        alarm1NoOutButton.Checked = true;
                        break;
                }
                // Alarm 2 uses the same code table on its own set of radio buttons.
                switch (e.Alarm2Condition)
                {
                    case 0:
                        alarm2NoOutButton.Checked = true;
                        break;

                    case 0x55:
                        alarm2ErrorButton.Checked = true;
                        break;

                    case 0x80:
                        alarm2BelowButton.Checked = true;
                        break;

                    case 0xff:
                        alarm2OverButton.Checked = true;
                        break;

                    default:
                        alarm2NoOutButton.Checked = true;
                        break;
                }
                // This handler sets no rate-of-change values, so both setting tabs are returned to
                // their first page.
                tb_AlarmSetting1.SelectedIndex = 0;
                tb_AlarmSetting2.SelectedIndex = 0;
            });
            // The delegate is handed to SafelyOperated; the lines below run on the calling thread
            // and read whatever the controls hold when it returns.
            ControlUtilClass.SafelyOperated(this, method);
            // Copies the four area controls into the alarmArea* fields directly, whichever radio
            // button is checked. The alarm rectangle therefore matches the loaded data even if the
            // ValueChanged handlers routed the values into the exclusion fields.
            alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
            alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
            alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
            alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;
            // Repaints only after the area fields have been refreshed, so the drawing uses the new
            // rectangle.
            imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// Works like alarmGetData and adds several things: the area comes from AlarmArea1_A with
        /// its edges clamped, and condition codes can select rate-of-change alarms. It also loads
        /// the rate frame time, the max/min output choice and the analog output setting. Thresholds
        /// are written only after the condition switches have run, because those switches decide
        /// which control receives each threshold.
        /// </summary>
        public void alarmGetData2(object sender, AlarmGetDataArgs2 e)
        {
            if (this.Disposing)
            {
                return;
            }
            MethodInvoker method = new MethodInvoker(delegate
            {
                // Each flag becomes true only when that alarm's condition code is 0x66 or 0x77.
                // The flag later picks both the tab page and the control that receives the
                // threshold.
                bool alarm1RateFlag = false;
                bool alarm2RateFlag = false;
                int rotNo = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo;//タグでセンサーオブジェクトに格納されているユーザーが設定した回転向きを取得
                int maxX = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1;
                int maxY = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1;
                // left, top, right and bottom are reduced by one, just as the corners are in
                // alarmGetData.
                int startX = e.AlarmArea1_A.left - 1;
                int startY = e.AlarmArea1_A.top - 1;
                int endX = e.AlarmArea1_A.right - 1;
                int endY = e.AlarmArea1_A.bottom - 1;
                // A left or top of 0 or less would give -1 after the shift, so it is clamped to
                // cell 0.
                if (e.AlarmArea1_A.left <= 0)
                {
                    startX = 0;
                }
                if (e.AlarmArea1_A.top <= 0)
                {
                    startY = 0;
                }
                // An end coordinate at or below zero, or past the last cell, is replaced by that
                // cell, so a missing or oversized right or bottom edge becomes the full extent of
                // the area.
                if ((e.AlarmArea1_A.right <= 0) || (e.AlarmArea1_A.right > SensorDataClass.XSIZE - 1))
                {
                    // The check compares the received edge with XSIZE − 1 before the shift. With
                    // XSIZE 16, a right edge of 0 or 20 gives endX 15, a right of 16 also gives
                    // 15, and a right of 15 gives 14.
                    endX = SensorDataClass.XSIZE - 1;
                }
                if ((e.AlarmArea1_A.bottom <= 0) || (e.AlarmArea1_A.bottom > SensorDataClass.YSIZE - 1))
                {
                    endY = SensorDataClass.YSIZE - 1;
                }
                // Applies the same mirroring and byte cast as alarmGetData, after the clamping
                // above, so a clamped full-width edge is mirrored too.
                switch (rotNo)//タグでセンサーオブジェクトに格納されているユーザーが設定した回転向きを取得
                {
                    case 1:
                        startY = (byte)(maxY - startY);
                        endY = (byte)(maxY - endY);
                        break;

                    case 2:
                        startX = (byte)(maxX - startX);
                        endX = (byte)(maxX - endX);
                        break;

                    case 3:
                        startX = (byte)(maxX - startX);
                        startY = (byte)(maxY - startY);
                        endX = (byte)(maxX - endX);
                        endY = (byte)(maxY - endY);
                        break;

                    default:
                        break;
                }
                // The edges are swapped back after mirroring so that start never exceeds end.
                if (startX > endX)
                {
                    int tempX = endX;
                    endX = startX;
                    startX = tempX;
                }
                if (startY > endY)
                {
                    int tempY = endY;
                    endY = startY;
                    startY = tempY;
                }
                // As in alarmGetData, these assignments can run the ValueChanged handlers below.
                alarmAreaStartXUpDown.Value = startX;
                alarmAreaStartYUpDown.Value = startY;
                alarmAreaEndXUpDown.Value = endX;
                alarmAreaEndYUpDown.Value = endY;
                // The condition, output-style and image-save mappings are the same as in
                // alarmGetData, including no default for output style.
                switch (e.AlarmCondition)
                {
                    case 1:
                        alarmConditionComboBox.SelectedIndex = 0;
                        break;

                    case 2:
                        alarmConditionComboBox.SelectedIndex = 1;
                        break;

                    default:
                        alarmConditionComboBox.SelectedIndex = 0;
                        break;
                }
                switch (e.AlarmOutStyle)
                {
                    case 5:
                        alarmOutStyleBox.SelectedIndex = 0;
                        break;

                    case 6:
                        alarmOutStyleBox.SelectedIndex = 1;
                        break;

                    case 9:
                        alarmOutStyleBox.SelectedIndex = 2;
                        break;

                    case 10:
                        alarmOutStyleBox.SelectedIndex = 3;
                        break;
                }
                switch (e.AlarmImageSaveFlag)
                {
                    case 0:
                        alarmImageSaveBox.SelectedIndex = 0;
                        break;

                    case 1:
                        alarmImageSaveBox.SelectedIndex = 1;
                        break;

                    case 2:
                        alarmImageSaveBox.SelectedIndex = 2;
                        break;

                    default:
                        alarmImageSaveBox.SelectedIndex = 0;
                        break;
                }
                // Two codes are added here that do not exist in alarmGetData: 0x66 and 0x77 check
                // the high or low rate-of-change button and set alarm1RateFlag. Every other code
                // leaves the flag false.
                switch (e.Alarm1Condition)
                {
                    case 0:
                        alarm1NoOutButton.Checked = true;
                        break;

                    case 0x55:
                        alarm1ErrorButton.Checked = true;
                        break;

                    case 0x80:
                        alarm1BelowButton.Checked = true;
                        break;

                    case 0xff:
                        alarm1OverButton.Checked = true;
                        break;

                    case 0x66:
                        rbn_ChangeRateAlarm1High.Checked = true;
                        alarm1RateFlag = true;
                        break;

                    case 0x77:
                        rbn_ChangeRateAlarm1Low.Checked = true;
                        alarm1RateFlag = true;
                        break;

                    default:
                        alarm1NoOutButton.Checked = true;
                        break;
                }
                // The same code table, with the rate-of-change additions, is applied to alarm 2
                // and its flag.
                switch (e.Alarm2Condition)
                {
                    case 0:
                        alarm2NoOutButton.Checked = true;
                        break;

                    case 0x55:
                        alarm2ErrorButton.Checked = true;
                        break;

                    case 0x80:
                        alarm2BelowButton.Checked = true;
                        break;

                    case 0xff:
                        alarm2OverButton.Checked = true;
                        break;

                    case 0x66:
                        rbn_ChangeRateAlarm2High.Checked = true;
                        alarm2RateFlag = true;
                        break;

                    case 0x77:
                        rbn_ChangeRateAlarm2Low.Checked = true;
                        alarm2RateFlag = true;
                        break;

                    default:
                        alarm2NoOutButton.Checked = true;
                        break;
                }
                // A frame time of zero or less is replaced by 1 before the division. The
                // replacement is written back into the event arguments.
                if (e.ChangeRateFrameTime <= 0)
                {
                    e.ChangeRateFrameTime = 1;
                }
                // Integer division by 6: 60 gives 10, and anything from 1 to 5 gives 0.
                int frameTimeValue = e.ChangeRateFrameTime / 6;
                // The quotient is capped at the control's Maximum. With Maximum 100, a frame time
                // of 900 gives 150, so both the shown value and e.ChangeRateFrameTime become 100.
                if (frameTimeValue >= nUD_ChangeRateAlarm_FrametimeVal1.Maximum)
                {
                    e.ChangeRateFrameTime = (int)nUD_ChangeRateAlarm_FrametimeVal1.Maximum;
                    frameTimeValue = (int)nUD_ChangeRateAlarm_FrametimeVal1.Maximum;
                }
                nUD_ChangeRateAlarm_FrametimeVal1.Value = frameTimeValue;
                // Output selector 0 checks the max-value button; any nonzero value checks the
                // min-value button.
                if (e.ChangeRateAlarm_OutPut1 == 0)
                {
                    rbn_ChangeRateAlarm1MaxVal.Checked = true;
                }
                else
                {
                    rbn_ChangeRateAlarm1MinVal.Checked = true;
                }
                if (e.ChangeRateAlarm_OutPut2 == 0)
                {
                    rbn_ChangeRateAlarm2MaxVal.Checked = true;
                }
                else
                {
                    rbn_ChangeRateAlarm2MinVal.Checked = true;
                }
                // A rate-of-change alarm opens page 1 of its settings tab, so the rate controls
                // filled below are the ones shown.
                if (alarm1RateFlag)
                {
                    tb_AlarmSetting1.SelectedIndex = 1;
                }
                else
                {
                    tb_AlarmSetting1.SelectedIndex = 0;
                }
                if (alarm2RateFlag)
                {
                    tb_AlarmSetting2.SelectedIndex = 1;
                }
                else
                {
                    tb_AlarmSetting2.SelectedIndex = 0;
                }
                // The scale conversions are the same as in alarmGetData. Each alarm's flag sends
                // its converted value either to the plain threshold control or to the
                // rate-of-change control, never to both, so the unused control keeps its previous
                // value.
                if (e.X10Flag)
                {
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case 0:
                            if (!alarm1RateFlag)
                            {
                                alarm1UpDown.Value = new decimal(e.Alarm1Set) / 10M;
                            }
                            else
                            {
                                UpD_ChangeRateAlarm1Val.Value = new decimal(e.Alarm1Set) / 10M;
                            }
                            if (!alarm2RateFlag)
                            {
                                alarm2UpDown.Value = new decimal(e.Alarm2Set) / 10M;
                            }
                            else
                            {
                                UpD_ChangeRateAlarm2Val.Value = new decimal(e.Alarm2Set) / 10M;
                            }
                            break;

                        case 1:
                            if (!alarm1RateFlag)
                            {
                                alarm1UpDown.Value = new decimal(Math.Round(1.8 * (e.Alarm1Set / 10.0) + 32.0, 1));
                            }
                            else
                            {
                                UpD_ChangeRateAlarm1Val.Value = new decimal(Math.Round(1.8 * (e.Alarm1Set / 10.0) + 32.0, 1));
                            }
                            if (!alarm2RateFlag)
                            {
                                alarm2UpDown.Value = new decimal(Math.Round(1.8 * (e.Alarm2Set / 10.0) + 32.0, 1));
                            }
                            else
                            {
                                UpD_ChangeRateAlarm2Val.Value = new decimal(Math.Round(1.8 * (e.Alarm2Set / 10.0) + 32.0, 1));
                            }
                            break;

                        case 2:
                            if (!alarm1RateFlag)
                            {
                                alarm1UpDown.Value = new decimal(Math.Round(e.Alarm1Set / 10.0 + 273.15, 1));
                            }
                            else
                            {
                                UpD_ChangeRateAlarm1Val.Value = new decimal(Math.Round(e.Alarm1Set / 10.0 + 273.15, 1));
                            }
                            if (!alarm2RateFlag)
                            {
                                alarm2UpDown.Value = new decimal(Math.Round(e.Alarm2Set / 10.0 + 273.15, 1));
                            }
                            else
                            {
                                UpD_ChangeRateAlarm2Val.Value = new decimal(Math.Round(e.Alarm2Set / 10.0 + 273.15, 1));
                            }
                            break;

                        default:
                            if (!alarm1RateFlag)
                            {
                                alarm1UpDown.Value = new decimal(e.Alarm1Set) / 10M;
                            }
                            else
                            {
                                UpD_ChangeRateAlarm1Val.Value = new decimal(e.Alarm1Set) / 10M;
                            }
                            if (!alarm2RateFlag)
                            {
                                alarm2UpDown.Value = new decimal(e.Alarm2Set) / 10M;
                            }
                            else
                            {
                                UpD_ChangeRateAlarm2Val.Value = new decimal(e.Alarm2Set) / 10M;
                            }
                            break;
                    }
                }
                else
                {
                    // Whole-unit path: the same routing applies, and converted results are rounded
                    // to integers.
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case 0:
                            if (!alarm1RateFlag)
                            {
                                alarm1UpDown.Value = e.Alarm1Set;
                            }
                            else
                            {
                                UpD_ChangeRateAlarm1Val.Value = e.Alarm1Set;
                            }
                            if (!alarm2RateFlag)
                            {
                                alarm2UpDown.Value = e.Alarm2Set;
                            }
                            else
                            {
                                UpD_ChangeRateAlarm2Val.Value = e.Alarm2Set;
                            }
                            break;

                        case 1:
                            if (!alarm1RateFlag)
                            {
                                alarm1UpDown.Value = new decimal(Math.Round(1.8 * e.Alarm1Set + 32.0, 0));
                            }
                            else
                            {
                                UpD_ChangeRateAlarm1Val.Value = new decimal(Math.Round(1.8 * e.Alarm1Set + 32.0, 0));
                            }
                            if (!alarm2RateFlag)
                            {
                                alarm2UpDown.Value = new decimal(Math.Round(1.8 * e.Alarm2Set + 32.0, 0));
                            }
                            else
                            {
                                UpD_ChangeRateAlarm2Val.Value = new decimal(Math.Round(1.8 * e.Alarm2Set + 32.0, 0));
                            }
                            break;

                        case 2:
                            if (!alarm1RateFlag)
                            {
                                alarm1UpDown.Value = new decimal(Math.Round(e.Alarm1Set + 273.15, 0));
                            }
                            else
                            {
                                UpD_ChangeRateAlarm1Val.Value = new decimal(Math.Round(e.Alarm1Set + 273.15, 0));
                            }
                            if (!alarm2RateFlag)
                            {
                                alarm2UpDown.Value = new decimal(Math.Round(e.Alarm2Set + 273.15, 0));
                            }
                            else
                            {
                                UpD_ChangeRateAlarm2Val.Value = new decimal(Math.Round(e.Alarm2Set + 273.15, 0));
                            }
                            break;

                        default:
                            if (!alarm1RateFlag)
                            {
                                alarm1UpDown.Value = e.Alarm1Set;
                            }
                            else
                            {
                                UpD_ChangeRateAlarm1Val.Value = e.Alarm1Set;
                            }
                            if (!alarm2RateFlag)
                            {
                                alarm2UpDown.Value = e.Alarm2Set;
                            }
                            else
                            {
                                UpD_ChangeRateAlarm2Val.Value = e.Alarm2Set;
                            }
                            break;
                    }
                }
                // With analog output switched off the first entry is selected. When it is on,
                // output 0 maps to entry 1, output 2 to entry 2 and output 1 to entry 3; any other
                // output value leaves the selection unchanged.
                if (e.AnalogOnOff == 0)
                {
                    AnalogOutPutsettingCombobox.SelectedIndex = 0;
                }
                else
                {
                    int analogOutput = e.AnalogOutput;
                    if (analogOutput == 0)
                    {
                        AnalogOutPutsettingCombobox.SelectedIndex = 1;
                    }
                    else if (analogOutput != 1)
                    {
                        if (analogOutput == 2)
                        {
                            AnalogOutPutsettingCombobox.SelectedIndex = 2;
                        }
                    }
                    else
                    {
                        AnalogOutPutsettingCombobox.SelectedIndex = 3;
                    }
                }
            });
            // Same ending as alarmGetData: once SafelyOperated returns, the area controls are
            // copied into the alarmArea* fields and the image is repainted.
            ControlUtilClass.SafelyOperated(this, method);
            alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
            alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
            alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
            alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;
            imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the exclusion area. It shows or hides the exclusion-mode controls according to
        /// EraseFlag, shifts and mirrors the corners as alarmGetData does, and stores them straight
        /// into the exArea* fields. Nothing is written to the area controls, so their ValueChanged
        /// handlers do not run and no clamping against the alarm rectangle happens here.
        /// </summary>
        public void maskDataSet(object sender, AlarmGetDataArgs e)
        {
            if (this.Disposing)
            {
                return;
            }
            MethodInvoker method = new MethodInvoker(delegate
            {
                int rotNo = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo;//タグでセンサーオブジェクトに格納されているユーザーが設定した回転向きを取得
                int maxX = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1;
                int maxY = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1;
                int startX = e.AlarmStartX - 1;
                int startY = e.AlarmStartY - 1;
                int endX = e.AlarmEndX - 1;
                int endY = e.AlarmEndY - 1;
                // EraseFlag turns exclusion mode on: the menu item is ticked and both area radio
                // buttons are shown and enabled.
                if (e.EraseFlag)
                {
                    exclusionMenuItem.Checked = true;
                    AreaRadioButton.Visible = true;
                    AreaRadioButton.Enabled = true;
                    AreaRadioButton.Checked = true;
                    exAreaRadioButton.Visible = true;
                    exAreaRadioButton.Enabled = true;
                }
                else
                {
                    exclusionMenuItem.Checked = false;
                    AreaRadioButton.Visible = false;
                    AreaRadioButton.Enabled = false;
                    // AreaRadioButton is checked in both branches, so after this call the shared
                    // area controls edit the alarm rectangle and not the exclusion rectangle.
                    AreaRadioButton.Checked = true;
                    exAreaRadioButton.Visible = false;
                    exAreaRadioButton.Enabled = false;
                }
                // The RotNo mirroring matches the other two readers, so both rectangles are drawn
                // in the same orientation.
                switch (rotNo)
                {
                    case 1:
                        startY = (byte)(maxY - startY);
                        endY = (byte)(maxY - endY);
                        break;

                    case 2:
                        startX = (byte)(maxX - startX);
                        endX = (byte)(maxX - endX);
                        break;

                    case 3:
                        startX = (byte)(maxX - startX);
                        startY = (byte)(maxY - startY);
                        endX = (byte)(maxX - endX);
                        endY = (byte)(maxY - endY);
                        break;

                    default:
                        break;
                }
                if (startX > endX)
                {
                    int tempX = endX;
                    endX = startX;
                    startX = tempX;
                }
                if (startY > endY)
                {
                    int tempY = endY;
                    endY = startY;
                    startY = tempY;
                }
                // Unlike the other readers, the fields are set inside the delegate and imagePaint
                // is also called there, so the repaint happens on the form's thread right after
                // the fields change.
                exAreaStartX = startX;
                exAreaStartY = startY;
                exAreaEndX = endX;
                exAreaEndY = endY;
                imagePaint(this, EventArgs.Empty);
            });
            ControlUtilClass.SafelyOperated(this, method);
        }

        /// <summary>
        /// Starts an alarm image check. It points the shared command object at the selected sensor
        /// and clears the two start flags. It then stops frame data requests (over serial by
        /// disabling the sensor's timer, otherwise by sending a disable command), locks the form's
        /// controls, and sends a capture request followed by the alarm send.
        /// </summary>
        private void alarmImageCheckButton_Click(object sender, EventArgs e)
        {
            // CommandClass.Instance is shared, so SendIPAddress must be set before any send so
            // that the requests below reach the selected sensor.
            CommandClass command = CommandClass.Instance;
            command.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
            // SensorNo is cast to byte, so only its low 8 bits are passed to the commands.
            byte sensorNo = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;//タグでセンサーオブジェクトに格納されているシリアルNOを取得
            alarmStartFlag = false;
            checkStarFlag = false;
            // On a serial link the timer's current Enabled state is saved in
            // FrameDataRequestTimerStatus before it is switched off, so the earlier state can be
            // restored later.
            if (command.SerialFlag)
            {
                ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimerStatus = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimer.Enabled;
                ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimer.Enabled = false;
            }
            else
            {
                // Without a serial link a disable command is queued and sent three times, 100 ms
                // apart. Thread.Sleep blocks the calling thread, so from a click this freezes the
                // form for about 200 ms.
                command.dataRequestEnableDisableCommand(false, sensorNo);
                command.dataRequestSendMethod();
                System.Threading.Thread.Sleep(100);
                command.dataRequestSendMethod();
                System.Threading.Thread.Sleep(100);
                command.dataRequestSendMethod();
            }
            // Controls are disabled before the capture request goes out and stay disabled until
            // setButtunBool(true) is called.
            this.setButtunBool(false);
            // The capture request is prepared for this sensor with arguments 0 and false, then
            // alarmSendMethod sends it.
            command.getCaptureVDataRequestCommand(sensorNo, 0, false);
            command.alarmSendMethod();
        }

        /// <summary>
        /// Enables or disables, as one group, the buttons, the offset box, both group boxes and the
        /// analog output combo box. Unlike the readers it has no Disposing check.
        /// </summary>
        public void setButtunBool(bool inBool)
        {
            MethodInvoker method = new MethodInvoker(delegate
            {
                alarmImageCheckButton.Enabled = inBool;
                alarmImageEraseButton.Enabled = inBool;
                alarmSetButton.Enabled = inBool;
                alarmCancelButton.Enabled = inBool;
                alarmReadButton.Enabled = inBool;
                alarmResetButton.Enabled = inBool;
                alarmOkButton.Enabled = inBool;
                offsetUpDown.Enabled = inBool;
                alarmValueGroupBox.Enabled = inBool;
                setGroupBox.Enabled = inBool;
                AnalogOutPutsettingCombobox.Enabled = inBool;
                // ControlBox false removes the title-bar buttons, so while the form is locked it
                // cannot be closed from there.
                ControlBox = inBool;
            });
            ControlUtilClass.SafelyOperated(this, method);
        }

        /// <summary>
        /// Sets the progress bar from any thread through SafelyOperated, skipping the update while
        /// the form is being disposed.
        /// </summary>
        public void setProgressBar(int inData)
        {
            if (this.Disposing)
            {
                return;
            }
            MethodInvoker method = new MethodInvoker(delegate
            {
                // inData must lie within the bar's Minimum..Maximum; ProgressBar.Value throws
                // ArgumentOutOfRangeException for any other value.
                alarmProgressBar.Value = inData;
            });
            ControlUtilClass.SafelyOperated(this, method);
        }

        /// <summary>
        /// The X-start control is shared by both rectangles: the checked radio button decides which
        /// field receives its value. After that, all four exclusion edges are clamped into the
        /// alarm rectangle, and the clamped X start is shown again when exclusion mode is active.
        /// </summary>
        private void alarmAreaStartXUpDown_ValueChanged(object sender, EventArgs e)
        {
            // AreaRadioButton checked means the control edits the alarm rectangle; otherwise it
            // edits the exclusion rectangle.
            if (AreaRadioButton.Checked)
            {
                alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
            }
            else
            {
                exAreaStartX = (int)alarmAreaStartXUpDown.Value;
            }
            // Each exclusion edge is clamped between the smaller and larger alarm edge, so the
            // check also works while the alarm edges are reversed. With alarm X from 2 to 10, an
            // exclusion start of 12 becomes 10 and one of 0 becomes 2.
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
            // The Y edges are clamped as well. Shrinking the alarm rectangle from any control
            // therefore pulls the whole exclusion rectangle back inside it.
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
            // The handler is detached while it writes to its own control, so the assignment does
            // not call this handler again. It is re-attached immediately afterwards.
            alarmAreaStartXUpDown.ValueChanged -= new EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
            // The clamped value is written back only in exclusion mode. In alarm mode the control
            // already holds the alarm edge it just supplied.
            if (exAreaRadioButton.Checked)
            {
                alarmAreaStartXUpDown.Value = exAreaStartX;
            }
            alarmAreaStartXUpDown.ValueChanged += new EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
        }

        /// <summary>
        /// Same steps as the X-start handler, driven by the Y-start control: store into the alarm
        /// or exclusion field, clamp all four exclusion edges, then show the clamped Y start when
        /// exclusion mode is active.
        /// </summary>
        private void alarmAreaStartYUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
            {
                alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
            }
            else
            {
                exAreaStartY = (int)alarmAreaStartYUpDown.Value;
            }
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
            // Detached around the write-back for the same reason as in the X-start handler.
            alarmAreaStartYUpDown.ValueChanged -= new EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
            if (exAreaRadioButton.Checked)
            {
                alarmAreaStartYUpDown.Value = exAreaStartY;
            }
            alarmAreaStartYUpDown.ValueChanged += new EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
        }

        /// <summary>
        /// Same steps again for the X-end control: the value goes into alarmAreaEndX or exAreaEndX,
        /// all edges are re-clamped, and the clamped exAreaEndX is shown in exclusion mode.
        /// </summary>
        private void alarmAreaEndXUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
            {
                alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
            }
            else
            {
                exAreaEndX = (int)alarmAreaEndXUpDown.Value;
            }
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
            // Detaching here keeps the write-back from re-entering this handler.
            alarmAreaEndXUpDown.ValueChanged -= new EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
            if (exAreaRadioButton.Checked)
            {
                alarmAreaEndXUpDown.Value = exAreaEndX;
            }
            alarmAreaEndXUpDown.ValueChanged += new EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
        }
    }
}

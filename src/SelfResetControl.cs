/*
 * Reads and writes whether one sensor's self-reset is on, using the sensor picker and buttons
 * inherited from SensorSettingForm. Its two radio buttons sit in the inherited setGroupBox. The
 * check and set buttons reach sendSetting with 0 or 1, and sendSetting passes the selected
 * sensor's address and number, plus the state of the On button, to the shared CommandClass
 * instance and sends. A reported state comes back through setControl, which sets both radios.
 * Reply text comes back through selfResetMessage, which shows only the message.
 */
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// セルフリセット設定
    /// </summary>
    public class SelfResetControl : SensorSettingForm
    {
        private RadioButton selfResetOnButton = new RadioButton();
        private RadioButton selfResetOffButton = new RadioButton();

        public SelfResetControl()
        {
            selfResetOnButton.SetBounds(10, 14, 268, 18);
            selfResetOffButton.SetBounds(10, 32, 268, 18);
            // On is checked at start. Both buttons share setGroupBox, so WinForms keeps only one
            // of them checked at a time.
            selfResetOnButton.Checked = true;
            setGroupBox.Controls.Add(selfResetOnButton);
            setGroupBox.Controls.Add(selfResetOffButton);
            this.Name = "SelfResetControl";
            stringSetMethod();
        }

        private void stringSetMethod()
        {
            this.Text = StringClass.SELFRESETCAPTION;
            sensorNoGroupBox.Text = StringClass.SELFRESETSETTINGGRUOP;
            checkButton.Text = StringClass.SELFRESETCHECKBUTTON;
            setGroupBox.Text = StringClass.SELFRESETGROUP;
            selfResetOnButton.Text = StringClass.SELFRESETON;
            selfResetOffButton.Text = StringClass.SELFRESETOFF;
            setButton.Text = StringClass.SELFRESETSETBUTTON;
            cancelButton.Text = StringClass.SELFRESETCANCELBUTTON;
        }

        protected override void sendSetting(byte rwKind)
        {
            // Locks the set and check buttons and the close box before sending, so a second
            // request cannot start while this one is pending.
            setButtonBool(false);
            CommandClass command = CommandClass.Instance;
            command.SendIPAddress = SelectedSensor.SensorIP;
            // The On button's state is passed for both a read (0) and a write (1).
            command.SetGetSelfResetParameterCommand(rwKind, (byte)SelectedSensor.SensorNo, selfResetOnButton.Checked);
            command.SelfResetParameterSendMethod();
        }

        /// <summary>
        /// センサが報告したセルフリセットの有効・無効を表示する
        /// </summary>
        public void setControl(bool inOnOff)
        {
            MethodInvoker mi = delegate
            {
                selfResetOnButton.Checked = inOnOff;
                selfResetOffButton.Checked = !inOnOff;
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }

        /// <summary>
        /// 応答 ("OK" または送信中・送信エラーのメッセージ)
        /// </summary>
        public void selfResetMessage(object sender, ReceiveEventArgs e)
        {
            // A null setValue means no value is parsed from the reply, so the radios change only
            // through setControl.
            showReply(e, null);
        }
    }
}

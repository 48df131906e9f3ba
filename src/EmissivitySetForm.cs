/*
 * Lets the user read or set a sensor's emissivity through the shared SensorSettingForm layout.
 * sendSetting builds the command on the CommandClass singleton and sends it to the selected
 * sensor. MainForm routes the reply back to exyMessage. The buttons stay disabled between send and
 * reply.
 */
using System;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// 放射率設定
    /// </summary>
    public class EmissivitySetForm : SensorSettingForm
    {
        private NumericUpDown emiUpDown = new NumericUpDown();
        private Label setRangeLabel = new Label();

        public EmissivitySetForm()
        {
            emiUpDown.DecimalPlaces = 2;
            emiUpDown.Increment = 0.01M;
            // Emissivity ranges from 0.10 to 1.00 in steps of 0.01, starting at 1.00.
            emiUpDown.Minimum = 0.10M;
            emiUpDown.Maximum = 1.00M;
            emiUpDown.Value = 1.00M;
            emiUpDown.SetBounds(10, 22, 70, 20);
            setRangeLabel.SetBounds(96, 24, 180, 20);
            setGroupBox.Controls.Add(emiUpDown);
            setGroupBox.Controls.Add(setRangeLabel);
            this.Name = "EmissivitySetForm";
            stringSetMethod();
        }

        private void stringSetMethod()
        {
            this.Text = StringClass.EMISSIVITYSETFORM;
            sensorNoGroupBox.Text = StringClass.CAMERANOGROUP;
            checkButton.Text = StringClass.OFFSETCHECKBUTTON;
            setGroupBox.Text = StringClass.EMISETGROUP;
            setRangeLabel.Text = StringClass.SETRANGELABEL;
            setButton.Text = StringClass.EMISETBUTTON;
            cancelButton.Text = StringClass.EMICANCELBUTTON;
        }

        protected override void sendSetting(byte rwKind)
        {
            // Buttons stay off until a reply re-enables them, which keeps a second request from
            // overlapping the first.
            setButtonBool(false);
            CommandClass command = CommandClass.Instance;
            // The target address must be set before the command is built and sent, because the
            // singleton holds one target for every sensor.
            command.SendIPAddress = SelectedSensor.SensorIP;
            command.setGetExyDataCommand(rwKind, (byte)SelectedSensor.SensorNo, (double)emiUpDown.Value);
            command.exySendMethod();
        }

        /// <summary>
        /// 応答 ("OK,放射率" または送信中・送信エラーのメッセージ)
        /// </summary>
        public void exyMessage(object sender, ReceiveEventArgs e)
        {
            // Rounding to two places matches DecimalPlaces, so 0.954 shows as 0.95. NumericUpDown
            // throws if the value is outside 0.10–1.00.
            showReply(e, delegate(decimal value) { emiUpDown.Value = Math.Round(value, 2); });
        }
    }
}

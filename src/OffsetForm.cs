/*
 * Lets the user read or set a sensor's measured-temperature offset through the shared
 * SensorSettingForm layout. sendSetting sends the command for the selected sensor through the
 * CommandClass singleton. The reply is shown by offsetMessage, which MainForm subscribes only
 * while this dialog is open.
 */
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// 測定温度オフセット設定
    /// </summary>
    public class OffsetForm : SensorSettingForm
    {
        private NumericUpDown offsetUpDown = new NumericUpDown();
        private Label unitLabel = new Label();
        private Label setRangeLabel = new Label();

        public OffsetForm()
        {
            offsetUpDown.DecimalPlaces = 1;
            offsetUpDown.Increment = 0.1M;
            // The offset ranges from -128 to 128 in steps of 0.1; values outside that range make
            // NumericUpDown throw when a reply sets them.
            offsetUpDown.Minimum = -128M;
            offsetUpDown.Maximum = 128M;
            offsetUpDown.SetBounds(10, 22, 70, 20);
            unitLabel.SetBounds(82, 24, 40, 20);
            setRangeLabel.SetBounds(124, 24, 156, 20);
            setGroupBox.Controls.AddRange(new Control[] { offsetUpDown, unitLabel, setRangeLabel });
            this.Name = "OffsetForm";
            stringSetMethod();
        }

        private void stringSetMethod()
        {
            this.Text = StringClass.OFFSETFORM;
            sensorNoGroupBox.Text = StringClass.OFFSETSENSORNOGROUP;
            checkButton.Text = StringClass.OFFSETCHECKBUTTON;
            setGroupBox.Text = StringClass.OFFSETSETGROUP;
            // The unit text is built from two strings, so changing the unit setting changes this
            // label.
            unitLabel.Text = StringClass.OFFSETUNITLABEL + StringClass.RANGEUNIT;
            setRangeLabel.Text = StringClass.OFFSETSETRANGELABEL;
            setButton.Text = StringClass.OFFSETSETBUTTON;
            cancelButton.Text = StringClass.OFFSETCANCELBUTTON;
        }

        protected override void sendSetting(byte rwKind)
        {
            // Disabled until the reply arrives, so requests cannot overlap.
            setButtonBool(false);
            CommandClass command = CommandClass.Instance;
            // Set before the command is built, because the singleton keeps one target address for
            // all sensors.
            command.SendIPAddress = SelectedSensor.SensorIP;
            command.setGetMeasureTemperatureOffsetCommand(rwKind, (byte)SelectedSensor.SensorNo, (double)offsetUpDown.Value, 0);
            command.offsetSendMethod();
        }

        /// <summary>
        /// 応答 ("OK,オフセット値" または送信中・送信エラーのメッセージ)
        /// </summary>
        public void offsetMessage(object sender, ReceiveEventArgs e)
        {
            // The reply value is assigned without rounding, unlike the emissivity form.
            showReply(e, delegate(decimal value) { offsetUpDown.Value = value; });
        }
    }
}

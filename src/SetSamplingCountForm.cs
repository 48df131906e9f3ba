/*
 * Lets the user pick one sensor from a list handed in before the form loads, then read or write
 * that sensor's alarm-judgement sampling count through the shared CommandClass instance. Both
 * buttons point the command at the selected sensor's IP, build the command with a read/write kind
 * (0 reads, 1 writes) and send it. Writing first queries the firmware revision and stops when it
 * is below 3.02. The reply text comes back through exyMessage, which shows it and loads any
 * returned count into the up-down control.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Net.Sockets;
using System.Threading;

namespace TP_L
{
    public partial class SetSamplingCountForm : Form
    {
        /// <summary>
        /// Must be set through SensorArrayList before Load runs, which reads its Count. Element i
        /// backs combo item i.
        /// </summary>
        private ArrayList sensorArrayList;

        /// <summary>
        /// センサーリストのプロパティ
        /// </summary>
        public ArrayList SensorArrayList
        {
            set { sensorArrayList = value; }
        }

        public SetSamplingCountForm()
        {
            InitializeComponent();
            stringSetMethod();
        }

        /// <summary>
        /// 言語設定
        /// </summary>
        public void stringSetMethod()
        {
        }

        /// <summary>
        /// 警報判定回数設定ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void countSetButton_Click(object sender, EventArgs e)
        {
            byte setCount = 0;
            // Load selects index 0 only when the list is not empty; with no sensor nothing is sent.
            if (sensorComboBox.SelectedIndex < 0)
            {
                return;
            }
            byte sensorNo = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            byte rwKind = 1;
            CommandClass command = CommandClass.Instance;
            command.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
            command.getFairmwareRevision(sensorNo);
            // Sends the firmware query up to three times, waiting 330 ms after each, and stops as
            // soon as ReReceiveflg is set. The worst case blocks the UI thread for about one
            // second.
            for (int ix = 0; ix < 3; ix++)
            {
                command.GetFirmWareSendMethod();
                Thread.Sleep(330);
                if (command.ReReceiveflg == true)
                {
                    break;
                }
            }
            // A version of 0 is taken as no reply and shows SENDERROR. Any other value below 3.02,
            // such as 3.01, shows the firmware message instead. In both cases the controls are
            // re-enabled and nothing is written.
            if (command.FirmWareVer < 3.02)
            {
                if (command.FirmWareVer != 0)
                {
                    MessageBox.Show(null, StringClass.FIRMWAREVERSIONMISSINGMSG, StringClass.FIRMWAREVERSIONMISSINGCAPTION);
                    countSetButton.Enabled = true;
                    this.ControlBox = true;
                    messageTextBox.Text = "";
                }
                else
                {
                    messageTextBox.Text = StringClass.SENDERROR;
                    countSetButton.Enabled = true;
                    this.ControlBox = true;
                }
                Console.WriteLine(command.FirmWareVer.ToString());
                return;
            }
            // The up-down range of 1 to 4 keeps this byte cast exact.
            setCount = (byte)samplingCountUpDown.Value;
            // Stays disabled after the send; this method does not re-enable it.
            setButtonBool(false);
            command.setGetAlarmSamplingCountCommand(rwKind,sensorNo,setCount);
            command.samplingCountSendMethod();
            
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void setButtonBool(Boolean inBool)
        {
            MethodInvoker mi = delegate
            {
                countSetButton.Enabled = inBool;
                this.ControlBox = inBool;
            };
            // SafelyOperated is given the form, so the delegate can be passed from a non-UI
            // thread.
            ControlUtilClass.SafelyOperated(this, mi);
        }

        private void SetSamplingCountForm_Load(object sender, EventArgs e)
        {
            messageTextBox.Text = "";

            this.sensorComboBox.Items.Clear();

            for (int i = 0; i < this.sensorArrayList.Count; i++)
            {
                // Labels show SensorNo plus one, so sensor 0 appears as number 1.
                this.sensorComboBox.Items.Add(StringClass.SENSOR +　(((SensorDataClass)this.sensorArrayList[i]).SensorNo + 1).ToString());
            }
            if (sensorArrayList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;
            }

        }

        public void exyMessage(object sender, ReceiveEventArgs e)
        {
            if (this.Disposing == true)
            {
                return;
            }
            
            MethodInvoker mi = delegate
            {
                // eventData is comma-separated. The first field is the status text, and a second
                // field, present only when there are exactly two, is the count read back.
                string[] data = e.eventData.Split(new char[] { ',' });

                messageTextBox.Text = data[0];
                if (data[0] == StringClass.SENDERROR)
                {
                    // Clears the progress bar after a send failure.
                    samplingCountSetBar.Value = 0;
                }
                if (data.Length == 2)
                {
                    samplingCountUpDown.Value = Convert.ToDecimal(data[1]);
                }
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }

        private void checkButton_Click(object sender, EventArgs e)
        {
            byte setCount = 0;
            if (sensorComboBox.SelectedIndex < 0)
            {
                return;
            }
            byte sensorNo = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            byte rwKind = 0;
            // In read mode the current up-down value is still packed as the count byte. A
            // two-field reply then overwrites it.
            setCount = (byte)samplingCountUpDown.Value;
            setButtonBool(false);
            CommandClass command = CommandClass.Instance;
            command.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
            command.setGetAlarmSamplingCountCommand(rwKind, sensorNo, setCount);
            command.samplingCountSendMethod();
        }
    }
}

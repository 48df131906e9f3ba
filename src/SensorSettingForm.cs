/*
 * Base dialog for the sensor-setting windows. It holds a sensor picker with a check button, an
 * empty setGroupBox for a subclass's inputs, a read-only message box, and set and cancel buttons,
 * all laid out in code. On Load the combo box is filled in list order, so SelectedSensor can index
 * the sensor list by the combo's selected index. Check calls sendSetting(0) and set calls
 * sendSetting(1). Subclasses override sendSetting, lock the buttons with setButtonBool while a
 * request is out, and show replies through showReply.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// 放射率・オフセット・セルフリセット設定の共通部分: 設定センサの選択、設定値確認 (読み出し)、
    /// 適用 (書き込み)、キャンセルと応答メッセージ。値の入力欄は setGroupBox に置く。
    /// </summary>
    public class SensorSettingForm : Form
    {
        /// <summary>
        /// Must be set through SensorArrayList before Load, because Load and SelectedSensor both
        /// read it.
        /// </summary>
        private ArrayList sensorArrayList;
        protected GroupBox sensorNoGroupBox = new GroupBox();
        protected ComboBox sensorComboBox = new ComboBox();
        protected Button checkButton = new Button();
        protected GroupBox setGroupBox = new GroupBox();
        protected TextBox messageTextBox = new TextBox();
        protected Button setButton = new Button();
        protected Button cancelButton = new Button();

        /// <summary>
        /// センサーリストのプロパティ (Load の前に設定する)
        /// </summary>
        public ArrayList SensorArrayList
        {
            set { sensorArrayList = value; }
        }

        protected SensorDataClass SelectedSensor
        {
            // Requires a selection. The combo box is selected only when the list is non-empty, and
            // its entries match the list order one to one.
            get { return (SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]; }
        }

        public SensorSettingForm()
        {
            // Layout is suspended while every bound and child is set, then resumed once at the
            // end.
            this.SuspendLayout();
            sensorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sensorComboBox.SetBounds(10, 18, 150, 20);
            checkButton.SetBounds(170, 14, 106, 26);
            checkButton.Click += delegate { sendSetting(0); };
            sensorNoGroupBox.Controls.Add(sensorComboBox);
            sensorNoGroupBox.Controls.Add(checkButton);
            sensorNoGroupBox.SetBounds(12, 12, 284, 48);
            setGroupBox.SetBounds(12, 66, 284, 54);
            messageTextBox.SetBounds(12, 134, 107, 20);
            messageTextBox.ReadOnly = true;
            setButton.SetBounds(127, 126, 75, 35);
            setButton.Click += delegate { sendSetting(1); };
            cancelButton.SetBounds(221, 126, 75, 35);
            cancelButton.Click += delegate { this.Close(); };
            this.ClientSize = new System.Drawing.Size(306, 172);
            this.Controls.AddRange(new Control[] { sensorNoGroupBox, setGroupBox, messageTextBox, setButton, cancelButton });
            this.Icon = Properties.Resources.IRIcon;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new EventHandler(SensorSettingForm_Load);
            this.ResumeLayout(false);
        }

        private void SensorSettingForm_Load(object sender, EventArgs e)
        {
            messageTextBox.Text = "";
            sensorComboBox.Items.Clear();
            for (int i = 0; i < sensorArrayList.Count; i++)
            {
                // Example: SensorNo 0 is listed as StringClass.SENSOR followed by "1", so the
                // labels are 1-based.
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorArrayList[i]).SensorNo + 1).ToString());
            }
            // An empty list leaves nothing selected, so SelectedSensor must not be read in that
            // case.
            if (sensorArrayList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 設定値の送信 (rwKind 1:適用 0:設定値確認)
        /// </summary>
        protected virtual void sendSetting(byte rwKind)
        {
        }

        /// <summary>
        /// Passing false disables set, check and the close box together, and passing true restores
        /// them.
        /// </summary>
        public void setButtonBool(bool inBool)
        {
            MethodInvoker mi = delegate
            {
                setButton.Enabled = inBool;
                checkButton.Enabled = inBool;
                this.ControlBox = inBool;
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }

        /// <summary>
        /// 応答メッセージを表示し、"OK,値" の値を setValue に渡す
        /// </summary>
        protected void showReply(ReceiveEventArgs e, Action<decimal> setValue)
        {
            MethodInvoker mi = delegate
            {
                // Example: "OK,1.00" shows "OK" and passes 1.00 to setValue. A reply without a
                // comma shows the whole text.
                string[] data = e.eventData.Split(new char[] { ',' });
                messageTextBox.Text = data[0];
                // A value is passed on only for exactly two fields and a non-null setValue.
                if (data.Length == 2 && setValue != null)
                {
                    setValue(Convert.ToDecimal(data[1]));
                }
            };
            ControlUtilClass.SafelyOperated(this, mi);
        }
    }
}

/*
 * Runs the main window. It loads settings, builds the sensor list and UDP interface, and hands
 * both to the CommandClass singleton. Frame and alarm image packets arrive on the receive thread.
 * Columns are stored in each SensorDataClass, and a 250 ms UI timer copies the latest bitmaps and
 * alarm bits onto the screen. Each settings dialog is registered with CommandClass and subscribed
 * to its reply events only while it is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// メイン画面: センサごとのライブ画像と警報ランプ、表示/停止ボタン、各設定画面を開くメニュー。
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// 制限解除フラグ (このプログラムでは常に false)
        /// </summary>
        public readonly bool limitRelease_flg = false;
        /// <summary>
        /// 累積データの保存先と保存時刻 (設定画面が警報設定の変更時に初期化する)
        /// </summary>
        public string Sc_Al_ruisekiSavePath;
        /// <summary>
        /// Set only from outside this class.
        /// </summary>
        public DateTime Sc_AlruisekiSaveTime;

        private SensorListClass sensorList;
        private CommunicationInterfaceClass communicationInterfaceC;
        private ImageList alarmImageList = new ImageList();
        private bool runFlag;
        /// <summary>
        /// One buffer serves every sensor, so the columns of one alarm image must all arrive before
        /// its end packet.
        /// </summary>
        private double[,] alarmImageTemp = new double[SensorDataClass.XSIZE, SensorDataClass.YSIZE];
        /// <summary>
        /// Holds the DataFlag of the last column received, which the end packet uses to decide
        /// whether an image exists.
        /// </summary>
        private bool alarmImageFlag;

        private MenuStrip mainMenuStrip = new MenuStrip();
        private ToolStripMenuItem sensorSetMenu = new ToolStripMenuItem();
        private ToolStripMenuItem alarmSetMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem screeningSetMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem samplingCountMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem emissivitySetMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem offsetMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem selfResetMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem functionMenu = new ToolStripMenuItem();
        private ToolStripMenuItem imageProcessMenuItem = new ToolStripMenuItem();
        private ToolStripMenuItem languageChoiceMenuItem = new ToolStripMenuItem();
        private Button runButton = new Button();
        private FlowLayoutPanel sensorPanel = new FlowLayoutPanel();
        private Label[] sensorLabels;
        private PictureBox[] sensorPictureBoxes;
        private PictureBox[,] lampBoxes;
        private Timer displayTimer = new Timer();

        /// <summary>
        /// 透明化: メイン画面を半透明にする
        /// </summary>
        public bool transFlag
        {
            // Any opacity below 1 counts as transparent; setting true uses 0.75.
            get { return this.Opacity < 1.0; }
            set { this.Opacity = value ? 0.75 : 1.0; }
        }

        public MainForm()
        {
            // Language and unit must be set before any window text is read.
            StringClass.selectedLang = Properties.Settings.Default.langSelect;
            StringClass.selectedTemperatureScale = Properties.Settings.Default.softUnit;
            StringClass.setPoint(StringClass.selectedPoint);
            StringClass.setStringClass(StringClass.selectedLang);

            // InitializeComponent sizes its arrays from sensorList.Count, so the list must exist
            // first.
            sensorList = new SensorListClass(Properties.Settings.Default.sensorIPAddress);
            communicationInterfaceC = new CommunicationInterfaceClass(Properties.Settings.Default.udpPort);
            CommandClass command = CommandClass.Instance;
            // Subscribing before the form is built means packets can arrive before the controls
            // exist. The handlers touch only sensor objects and buffers, not controls.
            command.CommunicationInterfaceC = communicationInterfaceC;
            command.SensorArrayList = sensorList;
            command.SetSensorList(ref sensorList);
            command.dataReceiveEvent += dataReceive;
            command.alarmImageDataReceiveEvent += alarmImageReceive;

            // stringSetMethod writes sensorLabels, so it must run after InitializeComponent has
            // created them.
            InitializeComponent();
            stringSetMethod();
        }

        /// <summary>
        /// 選択言語のテキストを表示する
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.FORMNAME;
            sensorSetMenu.Text = StringClass.SENSORSETMENU;
            alarmSetMenuItem.Text = StringClass.SENSORALARMSETMENU;
            screeningSetMenuItem.Text = StringClass.MAINMENUITEM_SCSETTING;
            emissivitySetMenuItem.Text = StringClass.EMISSIVITYSETMENU;
            offsetMenuItem.Text = StringClass.OFFSETMENU;
            selfResetMenuItem.Text = StringClass.SELFRESETCAPTION;
            functionMenu.Text = StringClass.FUNCTIONMENU;
            imageProcessMenuItem.Text = StringClass.IMAGEPROCESSMENU;
            languageChoiceMenuItem.Text = StringClass.LANGUAGECHOICEMENU;
            runButton.Text = runFlag ? StringClass.CAMERABUTTON_STOP : StringClass.CAMERABUTTON_RUN;
            for (int i = 0; i < sensorList.Count; i++)
            {
                // Sensor numbers are shown one-based: sensor 0 is labelled with 1.
                sensorLabels[i].Text = StringClass.SENSOR + (((SensorDataClass)sensorList[i]).SensorNo + 1).ToString();
            }
        }

        /// <summary>
        /// 表示/停止: 各センサのデータ要求を開始/停止する
        /// </summary>
        private void runButton_Click(object sender, EventArgs e)
        {
            runFlag = !runFlag;
            CommandClass command = CommandClass.Instance;
            foreach (SensorDataClass sensor in sensorList)
            {
                // Serial mode polls with each sensor's own timer. Otherwise a start or stop
                // command is sent to every sensor in turn.
                sensor.RunButtonFlag = runFlag;
                if (command.SerialFlag)
                {
                    sensor.FrameDataRequestTimer.Enabled = runFlag;
                }
                else
                {
                    // Set per sensor because the singleton keeps a single target address.
                    command.SendIPAddress = sensor.SensorIP;
                    command.dataRequestEnableDisableCommand(runFlag, (byte)sensor.SensorNo);
                    command.dataRequestSendMethod();
                }
            }
            runButton.Text = runFlag ? StringClass.CAMERABUTTON_STOP : StringClass.CAMERABUTTON_RUN;
        }

        /// <summary>
        /// フレームデータ受信 (受信スレッド): 列を集め、終わりのパケットで画像にする
        /// </summary>
        private void dataReceive(object sender, DataOutputEventArgs e)
        {
            // Runs on the receive thread. A FrameCount below XSIZE stores that column; any other
            // value closes the frame with its status.
            SensorDataClass sensor = (SensorDataClass)sensorList[e.SensorNo];
            if (e.FrameCount < SensorDataClass.XSIZE)
            {
                sensor.setColumn(e.FrameCount, e.Data);
            }
            else
            {
                sensor.setFrame(e.Status);
            }
        }

        /// <summary>
        /// 警報画像の受信 (受信スレッド): 終わりのパケットで画像を表示する
        /// </summary>
        private void alarmImageReceive(object sender, DataOutputEventArgs e)
        {
            if (e.FrameCount < SensorDataClass.XSIZE)
            {
                alarmImageFlag = e.DataFlag;
                for (int y = 0; y < SensorDataClass.YSIZE; y++)
                {
                    // Values arrive in 0.1-degree units: 365 becomes 36.5. Only the first YSIZE
                    // entries are read, so the padding is skipped.
                    alarmImageTemp[e.FrameCount, y] = e.Data[y] / 10.0;
                }
                return;
            }
            SensorDataClass sensor = (SensorDataClass)sensorList[e.SensorNo];
            // The image is expanded four times; with no saved image it stays null, and the user
            // gets a message instead.
            Bitmap image = alarmImageFlag ? BitmapDrowClass.expandBmp(SensorDataClass.drawBmp(sensor.toDisplayTemp(alarmImageTemp), false), 4) : null;
            // 取得のために止めたデータ要求を戻し、警報設定画面を操作できるようにする
            CommandClass command = CommandClass.Instance;
            if (command.SerialFlag)
            {
                // Restores the timer to the state saved when the request was paused.
                sensor.FrameDataRequestTimer.Enabled = sensor.FrameDataRequestTimerStatus;
            }
            else if (sensor.RunButtonFlag)
            {
                command.SendIPAddress = sensor.SensorIP;
                command.dataRequestEnableDisableCommand(true, e.SensorNo);
                command.dataRequestSendMethod();
            }
            // WorkAlarmSetF may be null when no alarm settings dialog is open.
            if (command.WorkAlarmSetF != null)
            {
                command.WorkAlarmSetF.setButtunBool(true);
            }
            MethodInvoker mi = delegate
            {
                if (image == null)
                {
                    MessageBox.Show(this, StringClass.NOALARMIMAGE, StringClass.ALARMIMAGEFORM);
                    return;
                }
                Form alarmImageForm = new Form();
                alarmImageForm.Text = StringClass.ALARMIMAGEFORM;
                alarmImageForm.Icon = Properties.Resources.IRIcon;
                alarmImageForm.ClientSize = image.Size;
                alarmImageForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                PictureBox box = new PictureBox();
                box.Dock = DockStyle.Fill;
                box.Image = image;
                alarmImageForm.Controls.Add(box);
                alarmImageForm.Show(this);
            };
            // BeginInvoke moves the window onto the UI thread without blocking the receive thread.
            this.BeginInvoke(mi);
        }

        /// <summary>
        /// 画像とランプを表示する
        /// </summary>
        private void displayTimer_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread every 250 ms, copying the latest bitmap and alarm bits for
            // each sensor.
            for (int i = 0; i < sensorList.Count; i++)
            {
                SensorDataClass sensor = (SensorDataClass)sensorList[i];
                sensorPictureBoxes[i].Image = sensor.SensorBmp;
                // Bit 0 drives the first lamp and bit 1 the second, using image 6 for on and image
                // 0 for off: AlarmStatus 2 lights only the second.
                lampBoxes[i, 0].Image = alarmImageList.Images[(sensor.AlarmStatus & 1) != 0 ? 6 : 0];
                lampBoxes[i, 1].Image = alarmImageList.Images[(sensor.AlarmStatus & 2) != 0 ? 6 : 0];
            }
        }

        private void alarmSetMenuItem_Click(object sender, EventArgs e)
        {
            CommandClass command = CommandClass.Instance;
            AlarmSetForm form = new AlarmSetForm();
            form.SensorArrayList = sensorList;
            form.AlarmImageList = alarmImageList;
            form.mainForm = this;
            // The reply events are subscribed only while ShowDialog blocks, and removed before
            // Dispose, so replies never reach a closed form.
            command.WorkAlarmSetF = form;
            command.alarmReceiveCommandEvent += form.alarmMessage;
            command.alarmReceiveCommandEvent2 += form.alarmMessage;
            command.alarmGetDataReceiveEvent += form.alarmGetData;
            command.alarmGetDataReceiveEvent2 += form.alarmGetData2;
            command.setGetAlarmExtensionCommandReceiveEvent += form.maskDataSet;
            form.ShowDialog(this);
            command.alarmReceiveCommandEvent -= form.alarmMessage;
            command.alarmReceiveCommandEvent2 -= form.alarmMessage;
            command.alarmGetDataReceiveEvent -= form.alarmGetData;
            command.alarmGetDataReceiveEvent2 -= form.alarmGetData2;
            command.setGetAlarmExtensionCommandReceiveEvent -= form.maskDataSet;
            form.Dispose();
        }

        private void screeningSetMenuItem_Click(object sender, EventArgs e)
        {
            CommandClass command = CommandClass.Instance;
            ScreeningSetForm form = new ScreeningSetForm();
            form.SensorArrayList = sensorList;
            form.AlarmImageList = alarmImageList;
            form.mainForm = this;
            command.WorkScreeningsetF = form;
            command.alarmReceiveCommandEvent += form.alarmMessage;
            command.ScreeningParameterReceiveCommandEvent += form.exyMessage;
            form.ShowDialog(this);
            command.alarmReceiveCommandEvent -= form.alarmMessage;
            command.ScreeningParameterReceiveCommandEvent -= form.exyMessage;
            form.Dispose();
        }

        private void samplingCountMenuItem_Click(object sender, EventArgs e)
        {
            CommandClass command = CommandClass.Instance;
            SetSamplingCountForm form = new SetSamplingCountForm();
            form.SensorArrayList = sensorList;
            command.WorkSetSamplingCountF = form;
            command.alarmSamplingCountCommandEvent += form.exyMessage;
            form.ShowDialog(this);
            command.alarmSamplingCountCommandEvent -= form.exyMessage;
            form.Dispose();
        }

        private void emissivitySetMenuItem_Click(object sender, EventArgs e)
        {
            CommandClass command = CommandClass.Instance;
            EmissivitySetForm form = new EmissivitySetForm();
            form.SensorArrayList = sensorList;
            command.WorkEmiSetF = form;
            command.exyReceiveCommandEvent += form.exyMessage;
            form.ShowDialog(this);
            command.exyReceiveCommandEvent -= form.exyMessage;
            form.Dispose();
        }

        private void offsetMenuItem_Click(object sender, EventArgs e)
        {
            CommandClass command = CommandClass.Instance;
            OffsetForm form = new OffsetForm();
            form.SensorArrayList = sensorList;
            command.WorkOffsetF = form;
            command.offsetReceiveCommandEvent += form.offsetMessage;
            form.ShowDialog(this);
            command.offsetReceiveCommandEvent -= form.offsetMessage;
            form.Dispose();
        }

        private void selfResetMenuItem_Click(object sender, EventArgs e)
        {
            CommandClass command = CommandClass.Instance;
            SelfResetControl form = new SelfResetControl();
            form.SensorArrayList = sensorList;
            command.WorkSelfResetF = form;
            command.SelfResetParameterReceiveCommandEvent += form.selfResetMessage;
            form.ShowDialog(this);
            command.SelfResetParameterReceiveCommandEvent -= form.selfResetMessage;
            form.Dispose();
        }

        private void imageProcessMenuItem_Click(object sender, EventArgs e)
        {
            // This dialog needs no reply events, so it registers nothing with CommandClass.
            ImageProcessSetForm form = new ImageProcessSetForm();
            form.SensorList = sensorList;
            form.mainForm = this;
            form.ShowDialog(this);
            form.Dispose();
        }

        private void languageChoiceMenuItem_Click(object sender, EventArgs e)
        {
            LanguageChoiceForm form = new LanguageChoiceForm();
            form.ShowDialog(this);
            form.Dispose();
            // After the dialog saves a language, the saved choice is re-read and the window text
            // updated.
            StringClass.selectedLang = Properties.Settings.Default.langSelect;
            stringSetMethod();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first so that no tick touches controls while the form closes.
            displayTimer.Stop();
            if (runFlag)
            {
                // Reuses the click handler to send stop commands or turn off the polling timers
                // before the socket closes.
                runButton_Click(this, EventArgs.Empty);
            }
            CommandClass.Instance.dataReceiveEvent -= dataReceive;
            CommandClass.Instance.alarmImageDataReceiveEvent -= alarmImageReceive;
            // Closing the socket ends the receive thread's loop.
            communicationInterfaceC.close();
        }

        /// <summary>
        /// Builds seven solid 16×16 lamp images, where index 0 means off and 6 is red. It then adds
        /// one 196×220 panel per sensor and widens the strip by 204 pixels for each one: two
        /// sensors give 416. The window is at least 300 wide, and the display timer starts here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 警報ランプ 0:消灯 4,6:点灯 (単色の仮画像)
            Color[] lampColors = { Color.DimGray, Color.Silver, Color.Green, Color.Blue, Color.Orange, Color.Purple, Color.Red };
            foreach (Color color in lampColors)
            {
                Bitmap lamp = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(lamp))
                {
                    g.Clear(color);
                }
                alarmImageList.Images.Add(lamp);
            }

            sensorSetMenu.DropDownItems.AddRange(new ToolStripItem[] { alarmSetMenuItem, screeningSetMenuItem, samplingCountMenuItem, emissivitySetMenuItem, offsetMenuItem, selfResetMenuItem });
            alarmSetMenuItem.Click += new EventHandler(alarmSetMenuItem_Click);
            screeningSetMenuItem.Click += new EventHandler(screeningSetMenuItem_Click);
            // スクリーニング設定画面は tpuFlag 1 と 2 の画面構成用
            screeningSetMenuItem.Available = Properties.Settings.Default.tpuFlag == 1 || Properties.Settings.Default.tpuFlag == 2;
            samplingCountMenuItem.Text = "警報判定回数設定";
            samplingCountMenuItem.Click += new EventHandler(samplingCountMenuItem_Click);
            emissivitySetMenuItem.Click += new EventHandler(emissivitySetMenuItem_Click);
            offsetMenuItem.Click += new EventHandler(offsetMenuItem_Click);
            selfResetMenuItem.Click += new EventHandler(selfResetMenuItem_Click);
            functionMenu.DropDownItems.AddRange(new ToolStripItem[] { imageProcessMenuItem, languageChoiceMenuItem });
            imageProcessMenuItem.Click += new EventHandler(imageProcessMenuItem_Click);
            languageChoiceMenuItem.Click += new EventHandler(languageChoiceMenuItem_Click);
            mainMenuStrip.Items.AddRange(new ToolStripItem[] { sensorSetMenu, functionMenu });

            runButton.SetBounds(8, 30, 90, 30);
            runButton.Click += new EventHandler(runButton_Click);
            sensorPanel.SetBounds(0, 66, 8 + 204 * sensorList.Count, 236);

            sensorLabels = new Label[sensorList.Count];
            sensorPictureBoxes = new PictureBox[sensorList.Count];
            lampBoxes = new PictureBox[sensorList.Count, 2];
            for (int i = 0; i < sensorList.Count; i++)
            {
                Panel panel = new Panel();
                panel.Size = new Size(196, 220);
                sensorLabels[i] = new Label();
                sensorLabels[i].SetBounds(2, 4, 140, 18);
                sensorPictureBoxes[i] = new PictureBox();
                sensorPictureBoxes[i].SetBounds(2, 26, 192, 188);
                sensorPictureBoxes[i].BackColor = Color.Black;
                sensorPictureBoxes[i].SizeMode = PictureBoxSizeMode.StretchImage;
                panel.Controls.Add(sensorLabels[i]);
                panel.Controls.Add(sensorPictureBoxes[i]);
                for (int j = 0; j < 2; j++)
                {
                    lampBoxes[i, j] = new PictureBox();
                    lampBoxes[i, j].SetBounds(156 + 20 * j, 4, 16, 16);
                    lampBoxes[i, j].Image = alarmImageList.Images[0];
                    panel.Controls.Add(lampBoxes[i, j]);
                }
                sensorPanel.Controls.Add(panel);
            }

            displayTimer.Interval = 250;
            displayTimer.Tick += new EventHandler(displayTimer_Tick);
            displayTimer.Start();

            this.Controls.Add(sensorPanel);
            this.Controls.Add(runButton);
            this.Controls.Add(mainMenuStrip);
            this.MainMenuStrip = mainMenuStrip;
            this.ClientSize = new Size(Math.Max(sensorPanel.Width, 300), 306);
            this.Icon = Properties.Resources.IRIcon;
            this.Name = "MainForm";
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

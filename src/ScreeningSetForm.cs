/*
 * Runs a Windows Forms dialog for one temperature sensor's screening alarm. It edits the reference
 * and alarm temperatures, the valid-value cut limits, the filter algorithm and its count, the
 * contact output, image saving, the output repeat count, and a judging area dragged on the sensor
 * image. The caller assigns SensorArrayList (and mainForm) before the form loads, and handlers act
 * on the sensor chosen in sensorComboBox. Apply and OK freeze the controls and run
 * TPUScreeningsetbackgroundWorker, which converts the values to device units and coordinates and
 * waits in commandWait for a reply flag in the shared CommandClass.Instance. Read runs
 * TPUSettingReadbackgroundWorker, whose commandReadWait loads the reply into the controls through
 * setControl. A 250 ms timer and the mouse handlers repaint the image with the area outline, a
 * static flag keeps paints from overlapping, and ValueChanged handlers keep the temperature values
 * ordered and the exclusion rectangle inside the alarm rectangle.
 */
namespace TP_L
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Timers;
    using System.Drawing.Drawing2D;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// syncPoint is shared by all instances; every other field belongs to one form. The public
    /// methods that touch controls, apart from stringSetMethod, wrap their work in a MethodInvoker
    /// passed to ControlUtilClass.SafelyOperated, the same pattern the workers use to read and
    /// write controls.
    /// </summary>
    public class ScreeningSetForm : Form
    {
        /// <summary>
        /// Holds SensorDataClass entries. Load fills sensorComboBox from this list in list order,
        /// and most handlers index it with sensorComboBox.SelectedIndex, so the combo box position
        /// and the list position must match. It is null until the SensorArrayList setter runs, and
        /// Load reads its Count, so the setter must be called before the form is shown.
        /// </summary>
        private ArrayList sensorArrayList;
        /// <summary>
        /// Read in Load when tpuFlag is 2 (limitRelease_flg) and written by the set worker after a
        /// successful send, so it must be assigned before either of those happens.
        /// </summary>
        public MainForm mainForm;
        /// <summary>
        /// True from MouseDown to MouseUp. MouseMove ignores plain hovering unless it is set, and
        /// while it is set imagePaint draws the outlines blue.
        /// </summary>
        private bool mouseONFlag;
        /// <summary>
        /// Set by MouseUp, so imagePaint then draws the outlines red and salmon. With both flags
        /// false, as after Load, the outlines are black.
        /// </summary>
        private bool mouseOFFFlag;
        /// <summary>
        /// Alarm area corners in image cells, 0-based and in the orientation shown on screen. After
        /// a drag up or to the left, start can be greater than end, so every reader orders the
        /// corners with Math.Min/Max or a swap.
        /// </summary>
        private int alarmAreaStartX;
        private int alarmAreaStartY;
        private int alarmAreaEndX;
        private int alarmAreaEndY;
        /// <summary>
        /// Exclusion rectangle in the same cell units. The clamping blocks in the mouse, radio and
        /// ValueChanged handlers pull each of its corners back inside the span of the alarm
        /// rectangle.
        /// </summary>
        private int exAreaStartX;
        private int exAreaStartY;
        private int exAreaEndX;
        private int exAreaEndY;
        /// <summary>
        /// Exclusion corners that the set worker converts to 1-based device coordinates with the
        /// sensor rotation applied. alarmMessage reads them later, when it builds the exclusion
        /// command after an OK reply.
        /// </summary>
        private byte exStartX;
        private byte exEndX;
        private byte exStartY;
        private byte exEndY;
        /// <summary>
        /// Limits alarmMessage to one exclusion command per run. Both DoWork methods clear it
        /// before they start, and alarmMessage sets it just before sending.
        /// </summary>
        private bool exSendFlag;
        private System.Windows.Forms.ImageList alarmImageList;
        /// <summary>
        /// 0 while no paint runs and 1 while imagePaint owns the drawing. The field is static, so
        /// all instances of this form share one value.
        /// </summary>
        private static int syncPoint;
        /// <summary>
        /// Created anew on every Load and stopped in FormClosing. Its Elapsed event calls
        /// imagePaint every 250 ms.
        /// </summary>
        private System.Timers.Timer paintTimer;
        /// <summary>
        /// alarmMessage reads alarmStartFlag and checkStarFlag to pick the follow-up command after
        /// an OK reply. The set worker sets alarmStartFlag, while checkStarFlag is only ever
        /// assigned false in this class. The reset, erase and check handlers clear both flags.
        /// </summary>
        private bool alarmStartFlag;
        private bool checkStarFlag;
        /// <summary>
        /// Set by the OK button only, so the set worker closes the form after a successful send.
        /// Apply leaves it false, and the form stays open.
        /// </summary>
        private bool OkButtonFlg;
        private System.ComponentModel.IContainer components;
        private GroupBox alarmAreaGroupBox;
        private Label sensorImageLabel;
        private Button alarmSetButton;
        private Button alarmCancelButton;
        private Button alarmReadButton;
        private NumericUpDown alarmAreaEndYUpDown;
        private Label label8;
        private NumericUpDown alarmAreaEndXUpDown;
        private Label label9;
        private Label endLabel;
        private NumericUpDown alarmAreaStartYUpDown;
        private Label label7;
        private NumericUpDown alarmAreaStartXUpDown;
        private Label label6;
        private Label startLabel;
        private ProgressBar alarmProgressBar;
        private PictureBox alarmImageBox;
        private TextBox alarmMessageTextBox;
        private ComboBox sensorComboBox;
        private RadioButton exAreaRadioButton;
        private RadioButton AreaRadioButton;
        private ContextMenuStrip exclusionAreaMenuStrip;
        private ToolStripMenuItem exclusionMenuItem;
        private GroupBox ScreeningGroupBox;
        private Label StandardValueLabel;
        private Label AlarmValueLabel;
        private NumericUpDown ScreeningValueUpDown;
        private Label Ave_FrequencyLabel;
        private Label Ave_MaxMinLabel;
        private NumericUpDown Ave_FrequencyUpDown;
        private NumericUpDown AlarmValueUpDown;
        private GroupBox alarmOutGroupBox;
        private ComboBox alarmOutStyleBox;
        private GroupBox alarmImageGroupBox;
        private ComboBox alarmImageSaveBox;
        private Button alarmImageEraseButton;
        private Button alarmImageCheckButton;
        private GroupBox FrameOutgroupBox;
        private Label FrameOutLabel;
        private NumericUpDown FrameOutUpDown;
        private GroupBox AlgorithmGroupBox;
        private ComboBox AlgorithmComboBox;
        private GroupBox TableSaveGroupBox;
        private RadioButton tableSaveOffradioButton;
        private RadioButton tableSaveOnradioButton;
        private ToolTip tableSaveOnOfftoolTip;
        private GroupBox H_L_CutGroupBox;
        private NumericUpDown L_Cut_UpDown;
        private NumericUpDown H_Cut_UpDown;
        private Label L_Cut_Label;
        private Label H_Cut_Label;
        private Label ValueLabel2;
        private Label ValueLabel1;
        public GroupBox setGroupBox;
        public Button ScreeningOKButton;
        private BackgroundWorker TPUScreeningsetbackgroundWorker;
        private BackgroundWorker TPUSettingReadbackgroundWorker;

        public ArrayList SensorArrayList
        {
            set
            {
                this.sensorArrayList = value;
            }
        }

        public System.Windows.Forms.ImageList AlarmImageList
        {
            get
            {
                return this.alarmImageList;
            }
            set
            {
                this.alarmImageList = value;
            }
        }

        /// <summary>
        /// Cleared by Load right after it writes the unit-dependent default values.
        /// </summary>
        private bool frist_flg = true;

        /// <summary>
        /// Builds the controls and then applies model defaults and localized text. Neither the
        /// sensor list nor mainForm is assigned yet at this point.
        /// </summary>
        public ScreeningSetForm()
        {
            this.InitializeComponent();
            this.screeningSetFormInitialize();
        }

        /// <summary>
        /// Writes defaults only for tpuFlag 1 or 2. Setting the four area controls raises their
        /// ValueChanged handlers. AreaRadioButton starts checked in the designer, so those handlers
        /// copy these corners into alarmAreaStartX/Y and alarmAreaEndX/Y, which is how the alarm
        /// rectangle fields get their first values.
        /// </summary>
        private void screeningSetFormInitialize()
        {
            if (TP_L.Properties.Settings.Default.tpuFlag == 1 || TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                // Cells 15 to 32 in X and 10 to 36 in Y, 0-based, inside the designer maxima of 47
                // and 46.
                this.alarmAreaStartXUpDown.Value = 15;
                this.alarmAreaStartYUpDown.Value = 10;
                this.alarmAreaEndXUpDown.Value = 32;
                this.alarmAreaEndYUpDown.Value = 36;
                // One decimal place and a 0.1 step let reference and alarm values be entered in
                // tenths, which the set worker sends multiplied by 10 on these models.
                this.ScreeningValueUpDown.DecimalPlaces = 1;
                this.ScreeningValueUpDown.Increment = (decimal)0.1;
                this.AlarmValueUpDown.DecimalPlaces = 1;
                this.AlarmValueUpDown.Increment = (decimal)0.1;
                this.ScreeningValueUpDown.Value = (decimal)36.5;
                this.AlarmValueUpDown.Value = 38;
                // The range 3 to 10 matches the moving-average count used by AlgorithmComboBox
                // index 0.
                this.Ave_FrequencyUpDown.Maximum = 10;
                this.Ave_FrequencyUpDown.Minimum = 3;
                this.Ave_FrequencyUpDown.Value = 3;
                // Contact index 1, image save index 0 and table save on match the fallbacks that
                // setControl uses for unknown codes read from a device.
                this.alarmOutStyleBox.SelectedIndex = 1;
                this.alarmImageSaveBox.SelectedIndex = 0;
                this.AlgorithmComboBox.SelectedIndex = 0;
                this.tableSaveOnradioButton.Checked = true;
            }
            this.stringSetMethod();
        }

        /// <summary>
        /// Overwrites the captions set in InitializeComponent with the StringClass strings.
        /// AlgorithmComboBox_SelectedIndexChanged can later replace the two count labels again.
        /// </summary>
        public void stringSetMethod()
        {
            this.H_L_CutGroupBox.Text = StringClass.SC_H_L_CUTGROUP;
            this.H_Cut_Label.Text = StringClass.SC_OVERLABEL;
            this.L_Cut_Label.Text = StringClass.SC_BEROWBUTTON;
            this.setGroupBox.Text = StringClass.SC_SETGROUPBOX;
            this.alarmReadButton.Text = StringClass.SC_READBUTTON;
            this.AlgorithmGroupBox.Text = StringClass.SC_ALGORITHMGROUP;
            this.ScreeningGroupBox.Text = StringClass.SC_SCREENINGGROUP;
            this.StandardValueLabel.Text = StringClass.SC_STANDARDVAL_LABEL;
            this.AlarmValueLabel.Text = StringClass.SC_ALARMVAL_LABEL;
            this.Ave_FrequencyLabel.Text = StringClass.SC_AVE_FREQUENCY_LABEL;
            this.Ave_MaxMinLabel.Text = StringClass.SC_AVE_MAXMIN_LABEL;
            this.alarmAreaGroupBox.Text = StringClass.SC_ALARMAREAGROUP;
            this.startLabel.Text = StringClass.SC_STARTLABEL;
            this.endLabel.Text = StringClass.SC_ENDLABEL;
            this.TableSaveGroupBox.Text = StringClass.SC_TABELMEMORYSETGROUP;
            this.tableSaveOnradioButton.Text = StringClass.SC_TABELMEMORY_ON;
            this.tableSaveOffradioButton.Text = StringClass.SC_TABELMEMORY_OFF;
            this.alarmOutGroupBox.Text = StringClass.SC_ALARMOUTGROUP;
            this.alarmImageGroupBox.Text = StringClass.SC_ALARMIMAGEGROUP;
            this.alarmImageCheckButton.Text = StringClass.SC_ALARMCHECKBUTTON;
            this.alarmImageEraseButton.Text = StringClass.SC_ALARMIMAGEERASEBUTTON;
            this.FrameOutgroupBox.Text = StringClass.SC_FRAMEOUTGROUP;
            this.FrameOutLabel.Text = StringClass.SC_FREQUENCYLABEL;
            this.sensorImageLabel.Text = StringClass.SC_SENSERIMAGELABEL;
            this.Text = StringClass.SC_CAPTION;
            this.ScreeningOKButton.Text = StringClass.SC_OKBUTTON;
            this.alarmCancelButton.Text = StringClass.SC_CANCELBUTTON;
            this.alarmSetButton.Text = StringClass.SC_SETBUTTON;
            this.ValueLabel1.Text = StringClass.SC_WANING_VALUEL_UNIT;
            this.ValueLabel2.Text = StringClass.SC_STAN_VALUEL_UNIT;
        }

        /// <summary>
        /// Prepares the form each time it is shown: unit ranges and defaults, the model-dependent
        /// layout, the sensor list and the repaint timer. SensorArrayList must be set and
        /// non-empty, because the combo box is rebuilt from it and index 0 is selected. mainForm
        /// must be set when tpuFlag is 2.
        /// </summary>
        private void ScreeningSetForm_Load(object sender, EventArgs e)
        {
            this.alarmProgressBar.Value = 0;
            if (TP_L.Properties.Settings.Default.tpuFlag == 1 || TP_L.Properties.Settings.Default.tpuFlag == 2 && frist_flg)
            {
                frist_flg = false;
                // StringClass.selectedTemperatureScale picks the unit of these defaults: 0 for °C,
                // 1 for °F. Any other value writes the Celsius numbers and leaves the ranges
                // alone.
                if (StringClass.selectedTemperatureScale == 0)
                {
                    // Ranges are widened before values are written, because the setter of
                    // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
                    // Minimum..Maximum.
                    this.ScreeningValueUpDown.Maximum = 300;
                    this.ScreeningValueUpDown.Minimum = -20;

                    this.AlarmValueUpDown.Maximum = 300;
                    this.AlarmValueUpDown.Minimum = -20;

                    this.H_Cut_UpDown.Maximum = 50;
                    this.H_Cut_UpDown.Minimum = 0;

                    this.L_Cut_UpDown.Maximum = 50;
                    this.L_Cut_UpDown.Minimum = 0;

                    // The cut limits are written before the alarm and reference values, so the
                    // ValueChanged rules judge those two against the new band. Here, 45 and 25
                    // leave 38.0 and 36.5 untouched.
                    this.H_Cut_UpDown.Value = 45;
                    this.L_Cut_UpDown.Value = 25;
                    this.AlarmValueUpDown.Value = (decimal)38.0;
                    this.ScreeningValueUpDown.Value = (decimal)36.5;
                }
                else if (StringClass.selectedTemperatureScale == 1)
                {
                    // These are the Celsius bounds converted by F = C × 1.8 + 32: -20 °C gives -4
                    // and 300 °C gives 572.
                    this.ScreeningValueUpDown.Maximum = 572;
                    this.ScreeningValueUpDown.Minimum = -4;

                    this.AlarmValueUpDown.Maximum = 572;
                    this.AlarmValueUpDown.Minimum = -4;

                    this.H_Cut_UpDown.Maximum = 212;
                    this.H_Cut_UpDown.Minimum = 0;

                    this.L_Cut_UpDown.Maximum = 212;
                    this.L_Cut_UpDown.Minimum = 0;

                    // These are the Fahrenheit forms of 45, 25, 38.0 and 36.5 °C. Order matters
                    // here. Setting the lower cut to 77 pushes a Celsius alarm of 38.0 up to 77.1
                    // and a reference of 36.5 up to 77.0 through the ValueChanged rules. The next
                    // two lines then lift them to 100.4 and 97.7, inside the band from 77 to 113.
                    this.H_Cut_UpDown.Value = 113;
                    this.L_Cut_UpDown.Value = 77;
                    this.AlarmValueUpDown.Value = (decimal)100.4;
                    this.ScreeningValueUpDown.Value = (decimal)97.7;
                }
                else
                {
                    this.ScreeningValueUpDown.Value = (decimal)36.5;
                    this.AlarmValueUpDown.Value = (decimal)38.0;
                    this.H_Cut_UpDown.Value = 45;
                    this.L_Cut_UpDown.Value = 25;
                }
            }

            // Uses one of the four designer entries; the list is rebuilt from the sensors further
            // down.
            this.sensorComboBox.SelectedIndex = 0;
            // The group is created disabled. Enabling it is also what lets imagePaint draw the
            // area outlines.
            this.alarmAreaGroupBox.Enabled = true;
            // On model 2, mainForm.limitRelease_flg chooses between the full dialog and a compact
            // one. The compact one hides the algorithm, table save, contact, image save, repeat
            // count, cut limit and area groups and the sensor combo box.
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                this.alarmOutGroupBox.Visible = mainForm.limitRelease_flg;
                this.alarmImageGroupBox.Visible = mainForm.limitRelease_flg;
                this.FrameOutgroupBox.Visible = mainForm.limitRelease_flg;
                // The picture box is created disabled. Enabling it lets it receive the mouse
                // events that drive the drag.
                this.alarmImageBox.Enabled = true;
                this.H_L_CutGroupBox.Visible = mainForm.limitRelease_flg;
                this.AlgorithmGroupBox.Visible = mainForm.limitRelease_flg;
                this.AlgorithmGroupBox.Enabled = mainForm.limitRelease_flg;
                this.AlgorithmComboBox.Visible = mainForm.limitRelease_flg;
                this.AlgorithmComboBox.Enabled = mainForm.limitRelease_flg;
                this.TableSaveGroupBox.Visible = mainForm.limitRelease_flg;
                this.TableSaveGroupBox.Enabled = mainForm.limitRelease_flg;

                if (mainForm.limitRelease_flg == false)
                {
                    // Compact layout: the remaining group and buttons move up into the space of
                    // the hidden groups, and the form shrinks to 550 × 370.
                    this.ScreeningGroupBox.Location = new System.Drawing.Point(227, 81);
                    this.alarmAreaGroupBox.Location = new System.Drawing.Point(227, 214);
                    this.ScreeningOKButton.Location = new System.Drawing.Point(269, 300);
                    this.alarmCancelButton.Location = new System.Drawing.Point(359, 300);
                    this.alarmSetButton.Location = new System.Drawing.Point(449, 300);
                    this.Size = new System.Drawing.Size(550, 370);
                    this.AutoSize = true;
                    // The compact dialog keeps a count floor of 3, while the full one below allows
                    // 1.
                    this.Ave_FrequencyUpDown.Minimum = 3;
                }
                else
                {
                    this.ScreeningGroupBox.Location = new System.Drawing.Point(227, 167);
                    this.alarmAreaGroupBox.Location = new System.Drawing.Point(227, 300);
                    this.ScreeningOKButton.Location = new System.Drawing.Point(446, 385);
                    this.alarmCancelButton.Location = new System.Drawing.Point(536, 385);
                    this.alarmSetButton.Location = new System.Drawing.Point(626, 385);
                    this.MaximumSize = new System.Drawing.Size(730, 460);
                    this.Size = this.MaximumSize;
                    this.AutoSize = true;
                    this.Ave_FrequencyUpDown.Minimum = 1;
                }

                this.alarmAreaGroupBox.Visible = mainForm.limitRelease_flg;
                this.sensorComboBox.Visible = mainForm.limitRelease_flg;
                // Without the release flag, the read button moves left into a narrowed setGroupBox
                // and the mouse handlers are detached, so the area can no longer be drawn on the
                // image.
                if (mainForm.limitRelease_flg == false)
                {
                    this.alarmReadButton.Location = new Point(25, 23);
                    this.setGroupBox.Size = new System.Drawing.Size(172, 69);
                    this.alarmImageBox.MouseDown -= new MouseEventHandler(this.alarmImageBox_MouseDown);
                    this.alarmImageBox.MouseMove -= new MouseEventHandler(this.alarmImageBox_MouseMove);
                    this.alarmImageBox.MouseUp -= new MouseEventHandler(this.alarmImageBox_MouseUp);
                }
                else
                {
                    this.alarmReadButton.Location = new Point(177, 23);
                    this.setGroupBox.Size = new System.Drawing.Size(306, 69);
                    this.alarmImageBox.MouseDown += new MouseEventHandler(this.alarmImageBox_MouseDown);
                    this.alarmImageBox.MouseMove += new MouseEventHandler(this.alarmImageBox_MouseMove);
                    this.alarmImageBox.MouseUp += new MouseEventHandler(this.alarmImageBox_MouseUp);
                }
            }
            // Neither drag flag is set, so outlines are drawn black until the next drag starts.
            this.mouseOFFFlag = false;
            this.mouseONFlag = false;

            // The count range label is shown only for langSelect 0.
            if(TP_L.Properties.Settings.Default.langSelect != 0){
                Ave_MaxMinLabel.Visible = false;
            }else{
                Ave_MaxMinLabel.Visible = true;
            }
            // Settings.Default.softUnit sets the ranges again, independently of the block above.
            // Values 0 and unknown values use the Celsius bounds, 1 uses Fahrenheit and 2 uses
            // Kelvin.
            switch (TP_L.Properties.Settings.Default.softUnit)
            {
                case 0:
                    this.ScreeningValueUpDown.Maximum = 300;
                    this.ScreeningValueUpDown.Minimum = -20;
                    this.AlarmValueUpDown.Maximum = 300;
                    this.AlarmValueUpDown.Minimum = -20;
                    this.H_Cut_UpDown.Maximum = 50;
                    this.H_Cut_UpDown.Minimum = 0;
                    this.L_Cut_UpDown.Maximum = 50;
                    this.L_Cut_UpDown.Minimum = 0;
                    break;
                case 1:
                    this.ScreeningValueUpDown.Maximum = 572;
                    this.ScreeningValueUpDown.Minimum = -4;
                    this.AlarmValueUpDown.Maximum = 572;
                    this.AlarmValueUpDown.Minimum = -4;
                    this.H_Cut_UpDown.Maximum = 212;
                    this.H_Cut_UpDown.Minimum = 0;
                    this.L_Cut_UpDown.Maximum = 212;
                    this.L_Cut_UpDown.Minimum = 0;
                    break;
                case 2:
                    // The Celsius defaults are brought to Kelvin (45 °C = 318.2 K, 25 °C = 298.2 K,
                    // 38.0 °C = 311.2 K, 36.5 °C = 309.7 K) before the minimums are raised, as a
                    // value pulled up to a minimum would trip a rule that writes one below it.
                    this.ScreeningValueUpDown.Maximum = 574;
                    this.AlarmValueUpDown.Maximum = 574;
                    this.H_Cut_UpDown.Maximum = 323;
                    this.L_Cut_UpDown.Maximum = 323;
                    this.H_Cut_UpDown.Value = (decimal)318.2;
                    this.L_Cut_UpDown.Value = (decimal)298.2;
                    this.AlarmValueUpDown.Value = (decimal)311.2;
                    this.ScreeningValueUpDown.Value = (decimal)309.7;
                    this.ScreeningValueUpDown.Minimum = 253;
                    this.AlarmValueUpDown.Minimum = 253;
                    this.H_Cut_UpDown.Minimum = 273;
                    this.L_Cut_UpDown.Minimum = 273;
                    break;
                default:
                    this.ScreeningValueUpDown.Maximum = 300;
                    this.ScreeningValueUpDown.Minimum = -20;
                    this.AlarmValueUpDown.Maximum = 300;
                    this.AlarmValueUpDown.Minimum = -20;
                    this.H_Cut_UpDown.Maximum = 50;
                    this.H_Cut_UpDown.Minimum = 0;
                    this.L_Cut_UpDown.Maximum = 50;
                    this.L_Cut_UpDown.Minimum = 0;
                    break;
            }

            // Replaces the designer entries with one entry per sensor, named StringClass.SENSOR
            // followed by SensorNo + 1, so SensorNo 0 is shown as number 1.
            this.sensorComboBox.Items.Clear();
            for (int i = 0; i < this.sensorArrayList.Count; i++)
            {
                this.sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorArrayList[i]).SensorNo + 1));
            }

            // Selecting index 0 needs at least one sensor, because ComboBox throws
            // ArgumentOutOfRangeException when the list is empty.
            this.sensorComboBox.SelectedIndex = 0;
            this.alarmMessageTextBox.Text = "";
            // System.Timers.Timer raises Elapsed on a thread-pool thread. imagePaint is therefore
            // entered from pool threads as well as from the mouse handlers, and syncPoint keeps
            // the two from painting at once.
            this.paintTimer = new System.Timers.Timer(250);
            this.paintTimer.Elapsed += new ElapsedEventHandler(this.paintTimer_Elapsed);
            this.paintTimer.Start();
        }

        /// <summary>
        /// Only forwards the tick. When a paint is still running, imagePaint drops this tick
        /// instead of queuing it.
        /// </summary>
        private void paintTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// Starts a drag. Shifting right by 2 divides by 4 and turns picture-box pixels into image
        /// cells: a press at (100, 50) becomes cell (25, 12). Both corners start on that cell, so a
        /// click without movement gives a one-cell area.
        /// </summary>
        private void alarmImageBox_MouseDown(object sender, MouseEventArgs e)
        {
            int mousex = e.X >> 2;
            int mousey = e.Y >> 2;
            // AreaRadioButton decides whether the drag edits the alarm rectangle or the exclusion
            // rectangle.
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaStartX = mousex;
                this.alarmAreaStartY = mousey;
                this.alarmAreaEndX = this.alarmAreaStartX;
                this.alarmAreaEndY = this.alarmAreaStartY;
            }
            else
            {
                this.exAreaStartX = mousex;
                this.exAreaStartY = mousey;
                this.exAreaEndX = this.exAreaStartX;
                this.exAreaEndY = this.exAreaStartY;
            }
            // Both flags change together, so the repaint below already uses the drag colours.
            this.mouseONFlag = true;
            this.mouseOFFFlag = false;
            imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// While the button is held, moves the end corner of the selected rectangle and repaints.
        /// </summary>
        private void alarmImageBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mouseONFlag)
            {
                int mousex;
                // Coordinates are clamped because MouseMove keeps firing outside the box during a
                // drag. With the designer's 192 × 188 box, X stops at 191 >> 2 = 47 and Y at 187
                // >> 2 = 46, the maxima of the area controls.
                if (e.X < 0)
                {
                    mousex = 0;
                }else if(e.X >= this.alarmImageBox.Width){
                    mousex = (this.alarmImageBox.Width-1) >> 2;
                }else{
                    mousex = e.X >> 2;
                }
                int mousey;
                if (e.Y < 0)
                {
                    mousey = 0;
                }else if(e.Y >= this.alarmImageBox.Height){
                    mousey = (this.alarmImageBox.Height - 1) >> 2;
                }else{
                 mousey = e.Y >> 2;
                }

                // The cell under the pointer is shown as "x,y" during the drag and cleared again
                // by MouseUp.
                this.alarmMessageTextBox.Text = mousex.ToString() + "," + mousey.ToString();
                if (AreaRadioButton.Checked)
                {
                    this.alarmAreaEndX = mousex;
                    this.alarmAreaEndY = mousey;
                }
                else
                {
                    this.exAreaEndX = mousex;
                    this.exAreaEndY = mousey;
                }
                imagePaint(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Ends the drag. It keeps the exclusion rectangle inside the alarm rectangle, copies the
        /// edited rectangle into the four area controls and repaints in the released colours.
        /// </summary>
        private void alarmImageBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.mouseONFlag = false;
            this.mouseOFFFlag = true;
            this.alarmMessageTextBox.Text = null;

            // Each exclusion coordinate is clamped to the span between the two alarm corners,
            // whichever corner is larger. Example: alarm X from 32 to 15 and exclusion X from 10
            // to 40 become exclusion X from 15 to 32.
            if (this.exclusionMenuItem.Checked)
            {
                if (this.exAreaStartX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
                {
                    this.exAreaStartX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
                }
                else if (this.exAreaStartX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
                {
                    this.exAreaStartX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
                }

                if (this.exAreaEndX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
                {
                    this.exAreaEndX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
                }
                else if (this.exAreaEndX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
                {
                    this.exAreaEndX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
                }

                if (this.exAreaStartY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
                {
                    this.exAreaStartY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
                }
                else if (this.exAreaStartY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
                {
                    this.exAreaStartY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
                }

                if (this.exAreaEndY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
                {
                    this.exAreaEndY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
                }
                else if (this.exAreaEndY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
                {
                    this.exAreaEndY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
                }
            }
            // These assignments raise the four ValueChanged handlers. Those handlers store the
            // same values back into the selected rectangle and run the clamping once more.
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaStartXUpDown.Value = this.alarmAreaStartX;
                this.alarmAreaStartYUpDown.Value = this.alarmAreaStartY;
                this.alarmAreaEndXUpDown.Value = this.alarmAreaEndX;
                this.alarmAreaEndYUpDown.Value = this.alarmAreaEndY;
            }
            else
            {
                this.alarmAreaStartXUpDown.Value = this.exAreaStartX;
                this.alarmAreaStartYUpDown.Value = this.exAreaStartY;
                this.alarmAreaEndXUpDown.Value = this.exAreaEndX;
                this.alarmAreaEndYUpDown.Value = this.exAreaEndY;
            }
            imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the selected sensor's bitmap and draws the alarm rectangle on the copy. When the
        /// exclusion item is checked, it also draws the exclusion rectangle, then hands the copy to
        /// the picture box. Nothing is shown while SensorBmp is null.
        /// </summary>
        private void imagePaint(object sender, EventArgs e)
        {
            int sensorIndex = 0;
            Bitmap bmpImage = null;
            Graphics graphics;
            Pen drawPen;
            float areaWidthF = 0.0F;
            float areaHeightF = 0.0F;
            float sx = 0.0F;
            float sy = 0.0F;
            float ex = 0.0F;
            float ey = 0.0F;
            Pen exDrawPen;
            float exWidthF = 0.0F;
            float exHeightF = 0.0F;
            float exSx = 0.0F;
            float exSy = 0.0F;
            float exEx = 0.0F;
            float exEy = 0.0F;

            //重複進入阻止
            if (Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)
            {
                // CompareExchange sets syncPoint to 1 only when it was 0. A call that arrives
                // while another paint runs skips the whole body, so that frame is simply not
                // drawn.
                try
                {
                    // The finally below sets syncPoint back to 0 on every exit, a thrown one too. A
                    // missed one would skip every later paint for good, in this form and in any other
                    // instance, because the field is static.
                    if (this.Disposing)
                    {
                        return;
                    }
                    // The selected index is read inside the delegate, and sensorIndex is used
                    // right after the call. The code therefore counts on SafelyOperated having run
                    // the delegate before it returns.
                    MethodInvoker methodInvoker = delegate
                    {
                        sensorIndex = this.sensorComboBox.SelectedIndex;
                    };
                    ControlUtilClass.SafelyOperated(this, methodInvoker);
                    // The outlines are drawn on a clone, so SensorBmp itself stays unmarked.
                    if (((SensorDataClass)(this.sensorArrayList[sensorIndex])).SensorBmp != null)
                    {
                        bmpImage = (Bitmap)((SensorDataClass)(this.sensorArrayList[sensorIndex])).SensorBmp.Clone();
                    }
                    else
                    {
                        return;
                    }

                    // setButtunBool(false) disables this group while a command runs. The outlines
                    // disappear until the controls are given back, but the bare image is still
                    // shown.
                    if (this.alarmAreaGroupBox.Enabled)
                    {
                        graphics = Graphics.FromImage(bmpImage);
                        drawPen = Pens.Black;
                        exDrawPen = Pens.Black;
                        // Pen colours follow the drag state: black before any drag, blue and sky
                        // blue while dragging, red and salmon after release. The handlers never
                        // set the two flags true at the same time.
                        if (this.mouseONFlag)
                        {
                            drawPen = Pens.Blue;
                            exDrawPen = Pens.SkyBlue;
                        }
                        if (this.mouseOFFFlag)
                        {
                            drawPen = Pens.Red;
                            exDrawPen = Pens.Salmon;
                        }

                        // Corners are ordered so DrawRectangle gets a top-left point and a
                        // positive size. Example: start (32, 36) and end (15, 10) draw from (15,
                        // 10) with size 17 × 26.
                        if (this.alarmAreaStartX > this.alarmAreaEndX)
                        {
                            sx = this.alarmAreaEndX;
                            ex = this.alarmAreaStartX;
                        }
                        else
                        {
                            sx = this.alarmAreaStartX;
                            ex = this.alarmAreaEndX;

                        }

                        if (this.alarmAreaStartY > this.alarmAreaEndY)
                        {
                            sy = this.alarmAreaEndY;
                            ey = this.alarmAreaStartY;
                        }
                        else
                        {
                            sy = this.alarmAreaStartY;
                            ey = this.alarmAreaEndY;
                        }

                        // The exclusion outline is computed and drawn only while exclusionMenuItem
                        // is checked.
                        if (this.exclusionMenuItem.Checked)
                        {
                            if (this.exAreaStartX > this.exAreaEndX)
                            {
                                exSx = this.exAreaEndX;
                                exEx = this.exAreaStartX;
                            }
                            else
                            {
                                exSx = this.exAreaStartX;
                                exEx = this.exAreaEndX;
                            }

                            if (this.exAreaStartY > this.exAreaEndY)
                            {
                                exSy = this.exAreaEndY;
                                exEy = this.exAreaStartY;
                            }
                            else
                            {
                                exSy = this.exAreaStartY;
                                exEy = this.exAreaEndY;
                            }
                            exWidthF = Math.Abs(exEx - exSx);
                            exHeightF = Math.Abs(exEy - exSy);
                            // A zero span, from a click without a drag, is widened to 1 so the
                            // outline is still visible. The alarm rectangle gets the same
                            // treatment below.
                            if (exWidthF == 0.0)
                            {
                                exWidthF = 1.0F;
                            }
                            if (exHeightF == 0.0)
                            {
                                exHeightF = 1.0F;
                            }

                        }

                        areaWidthF = Math.Abs(ex - sx);
                        areaHeightF = Math.Abs(ey - sy);
                        if (areaWidthF == 0.0)
                        {
                            areaWidthF = 1.0F;
                        }
                        if (areaHeightF == 0.0)
                        {
                            areaHeightF = 1.0F;
                        }

                        // Coordinates are in cells, drawn directly on the bitmap copy. The picture
                        // box stretches that bitmap over its own pixels (SizeMode StretchImage).
                        graphics.DrawRectangle(drawPen, sx, sy, areaWidthF, areaHeightF);

                        if (this.exclusionMenuItem.Checked)
                        {
                            graphics.DrawRectangle(exDrawPen, exSx, exSy, exWidthF, exHeightF);
                        }
                        // The Graphics object is released before the bitmap is handed on.
                        graphics.Dispose();

                    }

                    // The picture box is set on the UI thread, and the image it showed before is
                    // released.
                    ControlUtilClass.ShowImage(this.alarmImageBox, bmpImage);
                }
                finally
                {
                    syncPoint = 0;
                }
            }
        }

        /// <summary>
        /// Apply: asks for confirmation, then freezes the controls and starts the set worker.
        /// Cancel in the dialog returns with nothing changed or sent.
        /// </summary>
        private void alarmSetButton_Click(object sender, EventArgs e)
        {
            // sc_ONOFFflg of the selected sensor picks the warning: 0 shows ALARM_SCCHANGE_MSG and
            // 1 shows SC_SET_MSG. Any other value starts the worker without asking.
            if (((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).sc_ONOFFflg == 0) // 設定有り OFF
            {
                if (MessageBox.Show(StringClass.ALARM_SCCHANGE_MSG, StringClass.SC_CAPTION,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                if (((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).sc_ONOFFflg == 1) // 設定有り ON
                {
                    if (MessageBox.Show(StringClass.SC_SET_MSG, StringClass.SC_CAPTION,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            // Disabling the buttons first keeps a second click from calling RunWorkerAsync on a
            // busy BackgroundWorker, which throws InvalidOperationException.
            setButtunBool(false);
            TPUScreeningsetbackgroundWorker.RunWorkerAsync();
        }

        private void alarmCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stops the repaint timer before the form goes away and resets the shared paint flag. Once
        /// closed, the timer reports Enabled as false, so this block runs only once.
        /// </summary>
        private void ScreeningSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.paintTimer.Enabled)
            {
                this.paintTimer.Enabled = false;
                syncPoint = 0;
                this.paintTimer.Close();
            }
        }

        private void alarmAreaGroupBox_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Read: when the selected sensor has sc_ONOFFflg 0 and RunButtonFlag set, it shows a
        /// notice and stops. Otherwise it freezes the controls and starts the read worker.
        /// </summary>
        private void alarmReadButton_Click(object sender, EventArgs e)
        {
            alarmProgressBar.Value = 0;
            // 設定が有るか
            if (((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).sc_ONOFFflg == 0)
            {
                // 別のセンサ設定で走らしているか
                if (((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).RunButtonFlag)
                {
                    MessageBox.Show(StringClass.ALARM_SETREAD_MSG + "\r\n" + StringClass.ALAEM_SETREAD_MSG2,
                        StringClass.SC_READBUTTON, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            setButtunBool(false); // フリーズ
            TPUSettingReadbackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Builds an alarm reset for the selected sensor with subcode 1, erase flag false and
        /// output style 0x80, and sends it with alarmSendMethod. Both follow-up flags are cleared
        /// first, so a later OK reply in alarmMessage sends no exclusion command.
        /// </summary>
        private void alarmResetButton_Click(object sender, EventArgs e)
        {
            byte subcode = 0;
            // SensorNo is narrowed to byte, the type the command methods take.
            byte sensorNo = (byte)((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorNo;
            bool eraceFlag = false;
            byte alarmOutStyle = 0;

            this.alarmStartFlag = false;
            this.checkStarFlag = false;

            subcode = 1;
            eraceFlag = false;
            alarmOutStyle = 0x80;    // DI停止

            setButtunBool(false); // フリーズ

            // CommandClass.Instance is one shared object. SendIPAddress set here stays in force
            // for any later send that does not set it again.
            CommandClass command = CommandClass.Instance;

            command.SendIPAddress = ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorIP;
            command.alarmResetCommand(subcode, sensorNo, eraceFlag, alarmOutStyle);
            command.alarmSendMethod();
        }

        /// <summary>
        /// Handles a reply text from the command layer and shows it. On StringClass.SENDERROR, it
        /// restarts the paused frame data requests and clears the follow-up flags. On "OK", it may
        /// send the exclusion command once. It returns early while the form is being disposed.
        /// </summary>
        public void alarmMessage(object sender, ReceiveEventArgs e)
        {
            if (this.Disposing) { return; }

            MethodInvoker methodInvoker = delegate
            {

                this.alarmMessageTextBox.Text = e.eventData;
                // 送信エラー
                if (e.eventData == StringClass.SENDERROR)
                {
                    CommandClass command = CommandClass.Instance;
                    this.alarmProgressBar.Value = 0;

                    // Serial links re-enable the sensor's FrameDataRequestTimer. LAN links queue
                    // the enable request and send it three times, the same way
                    // alarmImageCheckButton_Click sends the disable request.
                    if (command.SerialFlag)
                    {
                        ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).FrameDataRequestTimer.Enabled = true;
                    }
                    else
                    {
                        command.SendIPAddress = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;
                        command.dataRequestEnableDisableCommand(true, (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo);
                        command.dataRequestSendMethod();
                        command.dataRequestSendMethod();
                        command.dataRequestSendMethod();
                    }
                    this.alarmStartFlag = false;
                    this.checkStarFlag = false;
                    return;
                }


                if (e.eventData == "OK")
                {
                    // The follow-up exclusion command is sent only while exclusionAreaMenuStrip is
                    // enabled.
                    if (this.exclusionAreaMenuStrip.Enabled)
                    {
                        if (this.alarmStartFlag)
                        {
                            // exSendFlag is set before sending, so later OK replies in the same
                            // run do not send the command again.
                            if (!exSendFlag)
                            {
                                exSendFlag = true;
                                // Waits 500 ms and freezes the controls again before the command
                                // goes out.
                                Thread.Sleep(500);
                                setButtunBool(false);

                                CommandClass command = CommandClass.Instance;
                                command.SendIPAddress = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;
                                // With the exclusion item checked, subcode 1 carries the device
                                // corners prepared by the set worker. Otherwise it carries the
                                // flag false and zero corners.
                                if (this.exclusionMenuItem.Checked)
                                {
                                    command.setGetALARMextensionCommand(1, (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo, true,
                                        this.exStartX, this.exEndX,
                                        this.exStartY, this.exEndY);
                                }
                                else
                                {
                                    command.setGetALARMextensionCommand(1, (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo, false,
                                        0, 0,
                                        0, 0);
                                }
                                command.alarmSendMethod();
                            }
                        }
                        else
                        {
                            // With alarmStartFlag clear and checkStarFlag set, the command goes
                            // out with subcode 0, flag false and zero corners.
                            if (this.checkStarFlag && !exSendFlag)
                            {
                                exSendFlag = true;
                                Thread.Sleep(500);

                                setButtunBool(false);
                                CommandClass command = CommandClass.Instance;

                                command.SendIPAddress = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;
                                command.setGetALARMextensionCommand(0, (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo, false,
                                    0, 0,
                                    0, 0);
                                command.alarmSendMethod();
                            }
                        }
                    }
                }
            };

            ControlUtilClass.SafelyOperated(this, methodInvoker);
        }

        /// <summary>
        /// Same steps as alarmResetButton_Click, except that the erase flag is true.
        /// </summary>
        private void alarmImageEraseButton_Click(object sender, EventArgs e)
        {
            byte subcode = 0;
            byte sensorNo = (byte)((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorNo;
            bool eraceFlag = false;
            byte alarmOutStyle = 0;

            this.alarmStartFlag = false;
            this.checkStarFlag = false;

            subcode = 1;
            eraceFlag = true;
            alarmOutStyle = 0x80;    // DI停止

            setButtunBool(false); // フリーズ

            CommandClass command = CommandClass.Instance;

            command.SendIPAddress = ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorIP;
            command.alarmResetCommand(subcode, sensorNo, eraceFlag, alarmOutStyle);
            command.alarmSendMethod();
        }
        public void alarmGetData(object sender, AlarmGetDataArgs e)
        {
        }

        public void maskDataSet(object sender, AlarmGetDataArgs e)
        {
        }

        /// <summary>
        /// Pauses frame data for the selected sensor, then requests capture data with
        /// getCaptureVDataRequestCommand and sends it. On serial links, the timer's current Enabled
        /// state is saved in FrameDataRequestTimerStatus before the timer is stopped.
        /// </summary>
        private void alarmImageCheckButton_Click(object sender, EventArgs e)
        {
            CommandClass command = CommandClass.Instance;
            command.SendIPAddress = ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorIP;
            byte sensorNo = (byte)((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorNo;
            this.alarmStartFlag = false;
            this.checkStarFlag = false;
            // 警報停止中はデータリクエスト停止
            if (command.SerialFlag)
            {
                ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).FrameDataRequestTimerStatus =
                    ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).FrameDataRequestTimer.Enabled;
                ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).FrameDataRequestTimer.Enabled = false;
            }
            else
            {
                // LAN: the disable request is queued with dataRequestEnableDisableCommand and sent
                // three times.
                command.dataRequestEnableDisableCommand(false, sensorNo);
                command.dataRequestSendMethod();
                command.dataRequestSendMethod();
                command.dataRequestSendMethod();
            }
            setButtunBool(false); // フリーズ

            // Capture request for the sensor with arguments 0 and false, sent through
            // alarmSendMethod while the controls stay frozen.
            command.getCaptureVDataRequestCommand(sensorNo, 0, false);
            command.alarmSendMethod();
        }

        /// <summary>
        /// Enables or disables the setting groups and the OK, Cancel and Apply buttons in one step.
        /// The workers and commandWait call it, so every change goes through SafelyOperated.
        /// </summary>
        public void setButtunBool(bool inBool)
        {
            MethodInvoker methodInvoker = delegate
            {
                this.alarmImageBox.Enabled = inBool;
                this.setGroupBox.Enabled = inBool;
                this.alarmOutStyleBox.Enabled = inBool;
                this.alarmImageGroupBox.Enabled = inBool;
                this.ScreeningGroupBox.Enabled = inBool;
                this.alarmAreaGroupBox.Enabled = inBool;
                this.ScreeningOKButton.Enabled = inBool;
                this.alarmCancelButton.Enabled = inBool;
                this.alarmSetButton.Enabled = inBool;
                this.FrameOutgroupBox.Enabled = inBool;
                this.TableSaveGroupBox.Enabled = inBool;
                this.AlgorithmGroupBox.Enabled = inBool;
            };
            ControlUtilClass.SafelyOperated(this, methodInvoker);
        }

        /// <summary>
        /// Loads parameters read from the device into the controls. When b_scOnOff is 0, it shows a
        /// notice and leaves every control as it was. Area corners arrive 1-based in device
        /// orientation and are turned back into 0-based screen cells, the reverse of the set
        /// worker.
        /// </summary>
        public void setControl(CommandClass.ScreeningParameter sc_parameter)
        {
            MethodInvoker methodInvoker = delegate
            {
                if (sc_parameter.b_scOnOff == 0) // 警報OFF中なら
                {
                    MessageBox.Show(this, StringClass.ALARM_SETREAD_MSG + "\r\n" + StringClass.ALAEM_SETREAD_MSG2,
                        StringClass.SC_READBUTTON, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // アルゴリズム

                switch (sc_parameter.b_Algorithm)
                {
                    // Algorithm codes 1, 2 and 3 map to combo indexes 0, 1 and 2. The index is set
                    // before the count, so SelectedIndexChanged has already set the control's
                    // range for that algorithm. The count is then clamped into it: a median count
                    // of 4 becomes 5, and a moving-average count of 12 becomes 10.
                    case 1:
                        this.AlgorithmComboBox.SelectedIndex = 0;
                        if (sc_parameter.b_scMoveAverage < 3) { sc_parameter.b_scMoveAverage = 3; }
                        if (sc_parameter.b_scMoveAverage > 10) { sc_parameter.b_scMoveAverage = 10; }
                        this.Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMoveAverage);
                        break;
                    case 2:
                        this.AlgorithmComboBox.SelectedIndex = 1;
                        if (sc_parameter.b_scMedian > 10) { sc_parameter.b_scMedian = 10; }
                        if (sc_parameter.b_scMedian < 5) { sc_parameter.b_scMedian = 5; }
                        this.Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMedian);
                        break;
                    case 3:
                        this.AlgorithmComboBox.SelectedIndex = 2;
                        if (sc_parameter.b_scMoveAverage > 10) { sc_parameter.b_scMoveAverage = 10; }
                        if (sc_parameter.b_scMoveAverage < 3) { sc_parameter.b_scMoveAverage = 3; }
                        this.Ave_FrequencyUpDown.Value = Convert.ToDecimal(sc_parameter.b_scMoveAverage);
                        break;
                    // An unknown code falls back to moving average with a count of 3.
                    default:
                        this.AlgorithmComboBox.SelectedIndex = 0;
                        this.Ave_FrequencyUpDown.Value = Convert.ToDecimal(3);
                        break;
                }

                // テーブル値保持
                if (sc_parameter.b_scTableSaveOnOff == 1)
                {
                    // Table save 1 checks On and 0 checks Off; any other value falls back to On.
                    this.tableSaveOnradioButton.Checked = true;
                }
                else if (sc_parameter.b_scTableSaveOnOff == 0)
                {
                    this.tableSaveOffradioButton.Checked = true;
                }
                else
                {
                    this.tableSaveOnradioButton.Checked = true;
                }

                // The cut limits are opened and the reference lowered first, so the ValueChanged
                // rules let the values below and the cut values loaded further down through
                // unchanged, whatever the controls held before.
                this.H_Cut_UpDown.Value = this.H_Cut_UpDown.Maximum;
                this.L_Cut_UpDown.Value = this.L_Cut_UpDown.Minimum;
                this.ScreeningValueUpDown.Value = this.L_Cut_UpDown.Minimum;
                switch (StringClass.selectedTemperatureScale)
                {
                    // Device temperatures are in °C.
                    case 0:
                        // The alarm goes first, so the reference written next is checked against
                        // the new alarm value by the ValueChanged rules.
                        this.AlarmValueUpDown.Value = Convert.ToDecimal(sc_parameter.d_scWarningTEMP);
                        this.ScreeningValueUpDown.Value = Convert.ToDecimal(sc_parameter.d_scStandardTEMP);
                        break;
                    case 1:
                        // Fahrenheit is C × 1.8 + 32 rounded to one decimal: 38.0 gives 100.4 and
                        // 36.5 gives 97.7.
                        this.AlarmValueUpDown.Value = (decimal)Math.Round(((sc_parameter.d_scWarningTEMP * 1.8) + 32), 1);
                        this.ScreeningValueUpDown.Value = (decimal)Math.Round(((sc_parameter.d_scStandardTEMP * 1.8) + 32), 1);
                        break;
                    case 2:
                        // Kelvin is C + 273.15 rounded to one decimal.
                        this.AlarmValueUpDown.Value = (decimal)Math.Round((sc_parameter.d_scWarningTEMP + 273.15), 1);
                        this.ScreeningValueUpDown.Value = (decimal)Math.Round((sc_parameter.d_scStandardTEMP + 273.15), 1);
                        break;
                    default:
                        this.AlarmValueUpDown.Value = Convert.ToDecimal(sc_parameter.d_scWarningTEMP);
                        this.ScreeningValueUpDown.Value = Convert.ToDecimal(sc_parameter.d_scStandardTEMP);
                        break;
                }

                // RotNo and the size of SensorTemp drive the same mirroring as in the set worker.
                int rotNo = ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).RotNo;
                int xline = 0; int yline = 0;
                int swap = 0;
                int workStarX = 0;
                int workStarY = 0;
                int workEndX = 0;
                int workEndY = 0;
                // The first dimension of SensorTemp gives the X cells and the second the Y cells;
                // xline and yline are their last indexes. With a 48 × 47 array, they are 47 and
                // 46.
                xline = ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorTemp.GetLength(0) - 1;
                yline = ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorTemp.GetLength(1) - 1;
                // Device corners are 1-based, so 1 is subtracted before mirroring.
                workStarX = sc_parameter.b_scArea_Xs - 1;
                workEndX = sc_parameter.b_scArea_Xe - 1;
                workStarY = sc_parameter.b_scArea_Ys - 1;
                workEndY = sc_parameter.b_scArea_Ye - 1;
                // Rotation 1 mirrors Y, 2 mirrors X and 3 mirrors both, as index = last − index.
                // Example with xline 47 and RotNo 2: device X 28..38 becomes 27..37, is mirrored
                // to 20..10 and is swapped below to 10..20.
                switch (rotNo)
                {
                    case 1:     // 逆転のみ
                        workStarY = (byte)(yline - workStarY);
                        workEndY = (byte)(yline - workEndY);
                        break;
                    case 2:     // 反転のみ
                        workStarX = (byte)(xline - workStarX);
                        workEndX = (byte)(xline - workEndX);
                        break;
                    case 3:
                        workStarX = (byte)(xline - workStarX);
                        workStarY = (byte)(yline - workStarY);
                        workEndX = (byte)(xline - workEndX);
                        workEndY = (byte)(yline - workEndY);
                        break;
                    case 0:     // 回転無し
                        break;
                }

                // Mirroring reverses the order of the corners, so the swaps restore start ≤ end.
                if (workStarX > workEndX)
                {
                    swap = workEndX;
                    workEndX = workStarX;
                    workStarX = swap;
                }

                if (workStarY > workEndY)
                {
                    swap = workEndY;
                    workEndY = workStarY;
                    workStarY = swap;
                }

                // These writes raise the area ValueChanged handlers. While AreaRadioButton is
                // checked, those handlers store the corners in alarmAreaStartX through
                // alarmAreaEndY.
                this.alarmAreaStartXUpDown.Value = workStarX;
                this.alarmAreaEndXUpDown.Value = workEndX;
                this.alarmAreaStartYUpDown.Value = workStarY;
                this.alarmAreaEndYUpDown.Value = workEndY;

                // Output codes 1 and 2 map to indexes 0 and 1; any other code uses index 1.
                switch (sc_parameter.b_scAlarmOut)
                {
                    case 1:
                        this.alarmOutStyleBox.SelectedIndex = 0;
                        break;
                    case 2:
                        this.alarmOutStyleBox.SelectedIndex = 1;
                        break;
                    default:
                        this.alarmOutStyleBox.SelectedIndex = 1;
                        break;
                }

                // Image save 1 selects index 1; 0 and unknown values select index 0.
                switch (sc_parameter.b_scAlarmImage)
                {
                    case 0:
                        this.alarmImageSaveBox.SelectedIndex = 0;
                        break;
                    case 1:
                        this.alarmImageSaveBox.SelectedIndex = 1;
                        break;
                    default:
                        this.alarmImageSaveBox.SelectedIndex = 0;
                        break;
                }

                // Cut to 16, the Maximum of FrameOutUpDown.
                if (sc_parameter.b_scFrameOut > 16)
                {
                    sc_parameter.b_scFrameOut = 16;
                }

                this.FrameOutUpDown.Value = sc_parameter.b_scFrameOut;

                switch (StringClass.selectedTemperatureScale)
                {
                    case 0:
                        this.H_Cut_UpDown.Value = Convert.ToDecimal(sc_parameter.d_scHCutVal);
                        this.L_Cut_UpDown.Value = Convert.ToDecimal(sc_parameter.d_scLCutVal);
                        break;
                    case 1:
                        this.H_Cut_UpDown.Value = (decimal)Math.Round(((sc_parameter.d_scHCutVal * 1.8) + 32), 1);
                        this.L_Cut_UpDown.Value = (decimal)Math.Round(((sc_parameter.d_scLCutVal * 1.8) + 32), 1);
                        break;
                    case 2:
                        this.H_Cut_UpDown.Value = (decimal)Math.Round((sc_parameter.d_scHCutVal + 273.15), 1);
                        this.L_Cut_UpDown.Value = (decimal)Math.Round((sc_parameter.d_scLCutVal + 273.15), 1);
                        break;
                    default:
                        this.H_Cut_UpDown.Value = Convert.ToDecimal(sc_parameter.d_scHCutVal);
                        this.L_Cut_UpDown.Value = Convert.ToDecimal(sc_parameter.d_scLCutVal);
                        break;
                }
               
            };
            ControlUtilClass.SafelyOperated(this, methodInvoker);
        }

        /// <summary>
        /// Closes the form through SafelyOperated. The set worker calls it after a send started by
        /// the OK button succeeds.
        /// </summary>
        public void formClose()
        {
            MethodInvoker methodInvoker = delegate
            {
                this.Close();
            };
            ControlUtilClass.SafelyOperated(this, methodInvoker);
        }

        /// <summary>
        /// Sets the progress bar through SafelyOperated and does nothing while the form is
        /// disposing. ProgressBar throws ArgumentOutOfRangeException outside Minimum..Maximum,
        /// which is 0..100 here because the designer leaves the defaults.
        /// </summary>
        public void setProgressBar(int inData)
        {
            if (this.Disposing) { return; }

            MethodInvoker methodInvoker = delegate
            {
                this.alarmProgressBar.Value = inData;
            };
            ControlUtilClass.SafelyOperated(this, methodInvoker);
        }

        /// <summary>
        /// Stores the typed start X in whichever rectangle AreaRadioButton selects, then clamps the
        /// four exclusion corners into the alarm rectangle. Example: with alarm X from 15 to 32, an
        /// exclusion start X typed as 10 becomes 15.
        /// </summary>
        private void alarmAreaStartXUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaStartX = (int)alarmAreaStartXUpDown.Value;
            }
            else
            {
                this.exAreaStartX = (int)alarmAreaStartXUpDown.Value;
            }

            if (this.exAreaStartX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaStartX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaEndX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaEndX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaStartY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaStartY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            if (this.exAreaEndY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaEndY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            // While the exclusion rectangle is shown, the clamped value is written back to the
            // control. The handler is detached around that write so the write does not call it
            // again.
            alarmAreaStartXUpDown.ValueChanged -= new System.EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
            if (this.exAreaRadioButton.Checked)
            {
                this.alarmAreaStartXUpDown.Value = this.exAreaStartX;
            }
            alarmAreaStartXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
        }

        /// <summary>
        /// Same steps as alarmAreaStartXUpDown_ValueChanged, for start Y.
        /// </summary>
        private void alarmAreaStartYUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaStartY = (int)alarmAreaStartYUpDown.Value;
            }
            else
            {
                this.exAreaStartY = (int)alarmAreaStartYUpDown.Value;
            }

            if (this.exAreaStartX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaStartX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaEndX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaEndX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaStartY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaStartY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            if (this.exAreaEndY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaEndY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            alarmAreaStartYUpDown.ValueChanged -= new System.EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
            if (this.exAreaRadioButton.Checked)
            {
                this.alarmAreaStartYUpDown.Value = this.exAreaStartY;
            }
            alarmAreaStartYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
        }

        /// <summary>
        /// Same steps as alarmAreaStartXUpDown_ValueChanged, for end X.
        /// </summary>
        private void alarmAreaEndXUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaEndX = (int)alarmAreaEndXUpDown.Value;
            }
            else
            {
                this.exAreaEndX = (int)alarmAreaEndXUpDown.Value;
            }

            if (this.exAreaStartX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaStartX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaEndX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaEndX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaStartY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaStartY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            if (this.exAreaEndY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaEndY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            alarmAreaEndXUpDown.ValueChanged -= new System.EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
            if (this.exAreaRadioButton.Checked)
            {
                this.alarmAreaEndXUpDown.Value = this.exAreaEndX;
            }
            alarmAreaEndXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
        }

        /// <summary>
        /// Same steps as alarmAreaStartXUpDown_ValueChanged, for end Y.
        /// </summary>
        private void alarmAreaEndYUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaEndY = (int)alarmAreaEndYUpDown.Value;
            }
            else
            {
                this.exAreaEndY = (int)alarmAreaEndYUpDown.Value;
            }

            if (this.exAreaStartX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaStartX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaEndX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaEndX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaStartY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaStartY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            if (this.exAreaEndY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaEndY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            alarmAreaEndYUpDown.ValueChanged -= new System.EventHandler(this.alarmAreaEndYUpDown_ValueChanged);
            if (this.exAreaRadioButton.Checked)
            {
                this.alarmAreaEndYUpDown.Value = this.exAreaEndY;
            }
            alarmAreaEndYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndYUpDown_ValueChanged);
        }

        private void exclusionMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised both when this button becomes checked and when it becomes unchecked. It clamps
        /// the exclusion rectangle, then shows the rectangle now selected in the four area
        /// controls. Their ValueChanged handlers store the same values back into that rectangle.
        /// </summary>
        private void AreaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.exAreaStartX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaStartX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaStartX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaEndX < Math.Min(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Min(this.alarmAreaStartX, this.alarmAreaEndX);
            }
            else if (this.exAreaEndX > Math.Max(this.alarmAreaStartX, this.alarmAreaEndX))
            {
                this.exAreaEndX = Math.Max(this.alarmAreaStartX, this.alarmAreaEndX);
            }

            if (this.exAreaStartY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaStartY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaStartY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            if (this.exAreaEndY < Math.Min(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Min(this.alarmAreaStartY, this.alarmAreaEndY);
            }
            else if (this.exAreaEndY > Math.Max(this.alarmAreaStartY, this.alarmAreaEndY))
            {
                this.exAreaEndY = Math.Max(this.alarmAreaStartY, this.alarmAreaEndY);
            }

            if (AreaRadioButton.Checked)
            {
                this.alarmAreaStartXUpDown.Value = this.alarmAreaStartX;
                this.alarmAreaStartYUpDown.Value = this.alarmAreaStartY;
                this.alarmAreaEndXUpDown.Value = this.alarmAreaEndX;
                this.alarmAreaEndYUpDown.Value = this.alarmAreaEndY;
            }
            else
            {
                this.alarmAreaStartXUpDown.Value = this.exAreaStartX;
                this.alarmAreaStartYUpDown.Value = this.exAreaStartY;
                this.alarmAreaEndXUpDown.Value = this.exAreaEndX;
                this.alarmAreaEndYUpDown.Value = this.exAreaEndY;
            }
        }

        /// <summary>
        /// Same confirmation and start as alarmSetButton_Click. It also sets OkButtonFlg, so the
        /// set worker closes the form once the parameter reply has arrived.
        /// </summary>
        private void ScreeningOKButton_Click(object sender, EventArgs e)
        {
            if (((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).sc_ONOFFflg == 0) // 設定有り OFF
            {
                if (MessageBox.Show(StringClass.ALARM_SCCHANGE_MSG, StringClass.SC_CAPTION,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                if (((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).sc_ONOFFflg == 1) // 設定有り ON
                {
                    if (MessageBox.Show(StringClass.SC_SET_MSG, StringClass.SC_CAPTION,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            this.OkButtonFlg = true;
            setButtunBool(false);
            TPUScreeningsetbackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Shows the first comma-separated field of a reply, so "OK,3" shows "OK". If that field
        /// equals StringClass.SENDERROR, the progress bar goes back to 0.
        /// </summary>
        public void exyMessage(object sender, ReceiveEventArgs e)
        {
            if (this.Disposing) { return; }

            MethodInvoker methodInvoker = delegate
            {
                string[] eventStr = e.eventData.Split(',');
                this.alarmMessageTextBox.Text = eventStr[0];
                if (this.alarmMessageTextBox.Text == StringClass.SENDERROR)
                {
                    this.alarmProgressBar.Value = 0;
                }
            };
            ControlUtilClass.SafelyOperated(this, methodInvoker);
        }

        /// <summary>
        /// Switches the count control between the ranges for moving average (3-10), median (5-10)
        /// and moving median (3-10), then loads the count stored for the sensor. It returns while
        /// no sensor list is set: screeningSetFormInitialize sets AlgorithmComboBox.SelectedIndex from
        /// the constructor, before SensorArrayList has been assigned.
        /// </summary>
        private void AlgorithmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sensorno;
            if (this.sensorArrayList != null)
            {
                sensorno = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo;
            }
            else
            {
                return;
            }

            // The stored count is read from the SensorDataClass entry at index sensorno. Moving
            // average and moving median read sc_MovingAverageFrequency, and median reads
            // sc_MedianTableValue.
            switch (this.AlgorithmComboBox.SelectedIndex)
            {
                case 0:     // 移動平均
                    this.Ave_MaxMinLabel.Text = StringClass.SC_AVE_MAXMIN_LABEL;
                    this.Ave_MaxMinLabel.Location = new System.Drawing.Point(104, 98);
                    this.Ave_FrequencyLabel.Text = StringClass.SC_AVE_FREQUENCY_LABEL;

                    int moveValue = ((SensorDataClass)this.sensorArrayList[sensorno]).sc_MovingAverageFrequency;

                    // First the current value is pulled into the new range. Then the stored count
                    // is clamped too, so 12 becomes 10 and 1 becomes 3, and that count replaces
                    // the value.
                    if (this.Ave_FrequencyUpDown.Value > 10 || this.Ave_FrequencyUpDown.Value < 3)
                    {
                        if (this.Ave_FrequencyUpDown.Value > 10)
                        {
                            this.Ave_FrequencyUpDown.Value = 10;
                        }
                        if (this.Ave_FrequencyUpDown.Value < 3)
                        {
                            this.Ave_FrequencyUpDown.Value = 3;
                        }
                    }

                    if (moveValue > 10 || moveValue < 3)
                    {
                        if (moveValue > 10)
                        {
                            moveValue = 10;
                        }
                        if (moveValue < 3)
                        {
                            moveValue = 3;
                        }
                    }
                    // Maximum and Minimum are set before Value, so the stored count is judged
                    // against this algorithm's range and not the previous one.
                    this.Ave_FrequencyUpDown.Maximum = 10;
                    this.Ave_FrequencyUpDown.Minimum = 3;
                    this.Ave_FrequencyUpDown.Value = moveValue;
                    break;
                // Median uses 5 to 10 values, so a stored count of 4 is raised to 5.
                case 1:     // メディアン
                    this.Ave_MaxMinLabel.Text = "(5～10回)";
                    this.Ave_MaxMinLabel.Location = new System.Drawing.Point(135, 98);
                    this.Ave_FrequencyLabel.Text = "使用データ数";

                    int medianValue = ((SensorDataClass)this.sensorArrayList[sensorno]).sc_MedianTableValue;
                    if (this.Ave_FrequencyUpDown.Value > 10 || this.Ave_FrequencyUpDown.Value < 5)
                    {
                        if (this.Ave_FrequencyUpDown.Value > 10)
                        {
                            this.Ave_FrequencyUpDown.Value = 10;
                        }
                        if (this.Ave_FrequencyUpDown.Value < 5)
                        {
                            this.Ave_FrequencyUpDown.Value = 5;
                        }
                    }

                    if (medianValue > 10 || medianValue < 5)
                    {
                        if (medianValue > 10)
                        {
                            medianValue = 10;
                        }
                        if (medianValue < 5)
                        {
                            medianValue = 5;
                        }
                    }
                    this.Ave_FrequencyUpDown.Maximum = 10;
                    this.Ave_FrequencyUpDown.Minimum = 5;
                    this.Ave_FrequencyUpDown.Value = medianValue;
                    break;
                case 2:     // 移動メディアン
                    this.Ave_MaxMinLabel.Text = StringClass.SC_AVE_MAXMIN_LABEL;
                    this.Ave_MaxMinLabel.Location = new System.Drawing.Point(135, 98);
                    this.Ave_FrequencyLabel.Text = "使用データ数";

                    int moveMedianValue = ((SensorDataClass)this.sensorArrayList[sensorno]).sc_MovingAverageFrequency;
                    if (this.Ave_FrequencyUpDown.Value > 10 || this.Ave_FrequencyUpDown.Value < 3)
                    {
                        if (this.Ave_FrequencyUpDown.Value > 10)
                        {
                            this.Ave_FrequencyUpDown.Value = 10;
                        }
                        if (this.Ave_FrequencyUpDown.Value < 3)
                        {
                            this.Ave_FrequencyUpDown.Value = 3;
                        }
                    }

                    if (moveMedianValue > 10 || moveMedianValue < 3)
                    {
                        if (moveMedianValue > 10)
                        {
                            moveMedianValue = 10;
                        }
                        if (moveMedianValue < 3)
                        {
                            moveMedianValue = 3;
                        }
                    }
                    this.Ave_FrequencyUpDown.Maximum = 10;
                    this.Ave_FrequencyUpDown.Minimum = 3;
                    this.Ave_FrequencyUpDown.Value = moveMedianValue;
                    break;
                default:     // 移動平均
                    this.Ave_MaxMinLabel.Text = StringClass.SC_AVE_MAXMIN_LABEL;
                    this.Ave_MaxMinLabel.Location = new System.Drawing.Point(104, 98);
                    this.Ave_FrequencyLabel.Text = StringClass.SC_AVE_FREQUENCY_LABEL;

                    int defaultMoveValue = ((SensorDataClass)this.sensorArrayList[sensorno]).sc_MovingAverageFrequency;

                    if (this.Ave_FrequencyUpDown.Value > 10 || this.Ave_FrequencyUpDown.Value < 3)
                    {
                        if (this.Ave_FrequencyUpDown.Value > 10)
                        {
                            this.Ave_FrequencyUpDown.Value = 10;
                        }
                        if (this.Ave_FrequencyUpDown.Value < 3)
                        {
                            this.Ave_FrequencyUpDown.Value = 3;
                        }
                    }

                    if (defaultMoveValue > 10 || defaultMoveValue < 3)
                    {
                        if (defaultMoveValue > 10)
                        {
                            defaultMoveValue = 10;
                        }
                        if (defaultMoveValue < 3)
                        {
                            defaultMoveValue = 3;
                        }
                    }
                    this.Ave_FrequencyUpDown.Maximum = 10;
                    this.Ave_FrequencyUpDown.Minimum = 3;
                    this.Ave_FrequencyUpDown.Value = defaultMoveValue;
                    break;
            }
        }
        /// <summary>
        /// Keeps L &lt; H, reference &lt; H and alarm ≤ H after a change of the upper cut. Each
        /// write raises that control's own handler, but a rule writes only when it is broken, so
        /// the chain stops. Example with L 25, reference 36.5 and alarm 38.0: lowering H to 20
        /// gives H 25.1, reference 25.0 and alarm 25.1.
        /// </summary>
        private void H_Cut_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (this.L_Cut_UpDown.Value >= this.H_Cut_UpDown.Value) { this.H_Cut_UpDown.Value = this.L_Cut_UpDown.Value + (decimal)0.1; }
            if (this.ScreeningValueUpDown.Value >= this.H_Cut_UpDown.Value) { this.ScreeningValueUpDown.Value = this.H_Cut_UpDown.Value - (decimal)0.1; }
            if (this.AlarmValueUpDown.Value >= this.H_Cut_UpDown.Value) { this.AlarmValueUpDown.Value = this.H_Cut_UpDown.Value; }
        }

        /// <summary>
        /// Keeps L &lt; H, alarm &gt; L and reference ≥ L after a change of the lower cut. Example
        /// with H 45, alarm 38.0 and reference 36.5: raising L to 40 lifts the alarm to 40.1 and
        /// the reference to 40.0.
        /// </summary>
        private void L_Cut_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (this.L_Cut_UpDown.Value >= this.H_Cut_UpDown.Value) { this.L_Cut_UpDown.Value = this.H_Cut_UpDown.Value - (decimal)0.1; }
            if (this.AlarmValueUpDown.Value <= this.L_Cut_UpDown.Value) { this.AlarmValueUpDown.Value = this.L_Cut_UpDown.Value + (decimal)0.1; }
            if (this.ScreeningValueUpDown.Value < this.L_Cut_UpDown.Value) { this.ScreeningValueUpDown.Value = this.L_Cut_UpDown.Value; }
        }

        /// <summary>
        /// Keeps the reference below H, at or above L, and below the alarm. The alarm rule runs
        /// last and wins: with the alarm at 38.0, typing 39 gives 37.9.
        /// </summary>
        private void ScreeningValueUpDown_ValueChanged(object sender, EventArgs e)
        {

            if (this.H_Cut_UpDown.Value <= this.ScreeningValueUpDown.Value) { this.ScreeningValueUpDown.Value = this.H_Cut_UpDown.Value - (decimal)0.1; }
            if (this.ScreeningValueUpDown.Value < this.L_Cut_UpDown.Value) { this.ScreeningValueUpDown.Value = this.L_Cut_UpDown.Value; }
            if (this.AlarmValueUpDown.Value <= this.ScreeningValueUpDown.Value) { this.ScreeningValueUpDown.Value = this.AlarmValueUpDown.Value - (decimal)0.1; }
        }

        /// <summary>
        /// Keeps the alarm at or below H, above L, and above the reference. The reference rule runs
        /// last, so with the reference at 36.5, an alarm of 30 becomes 36.6.
        /// </summary>
        private void AlarmValueUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (this.H_Cut_UpDown.Value <= this.AlarmValueUpDown.Value) { this.AlarmValueUpDown.Value = this.H_Cut_UpDown.Value; }
            if (this.AlarmValueUpDown.Value <= this.L_Cut_UpDown.Value) { this.AlarmValueUpDown.Value = this.L_Cut_UpDown.Value + (decimal)0.1; }
            if (this.AlarmValueUpDown.Value <= this.ScreeningValueUpDown.Value) { this.AlarmValueUpDown.Value = this.ScreeningValueUpDown.Value + (decimal)0.1; }
        }

        /// <summary>
        /// Runs on a BackgroundWorker thread. For a sensor flagged 0, it first sends a zero
        /// temperature offset and waits for the reply. It then builds the screening parameters from
        /// the controls inside one delegate and sends them through commandWait. On success it gives
        /// the controls back, resets mainForm's saved image path and time, and closes the form for
        /// OK. A failed wait zeroes the progress bar and returns.
        /// </summary>
        private void TPUScreeningsetbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommandClass command = CommandClass.Instance;

            byte subcode = 0;
            byte sensorNo = 0;
            byte alarmStartX = 0;
            byte alarmEndX = 0;
            byte alarmStartY = 0;
            byte alarmEndY = 0;
            int sc_WarningVal = 0;                     // 警報温度 No.141
            int sc_StandardVal = 0;                    // 基準温度 No.143
            byte alarmOutStyle = 0;
            byte alarmImageSaveFlag = 0;
            int workInt = 0;
            // The rectangle fields are copied first, so later mirroring and swapping never change
            // the form's screen-cell values.
            int workStartX = this.alarmAreaStartX;
            int workStartY = this.alarmAreaStartY;
            int workEndX = this.alarmAreaEndX;
            int workEndY = this.alarmAreaEndY;

            int exWorkStartX = this.exAreaStartX;
            int exWorkStartY = this.exAreaStartY;
            int exWorkEndX = this.exAreaEndX;
            int exWorkEndY = this.exAreaEndY;

            byte sc_OnOff_flg = 0;
            byte sc_Algorithm = 0;                     // アルゴリズム
            byte sc_MedianVal = 0;                        // メディアンテーブル
            byte sc_Ave_frequency = 0;    //平均回数:メディアンの場合はテーブル値     
            int sc_H_Cut_Val = 0;                         // 上限カット温度
            int sc_L_Cut_Val = 0;                         // 下限カット温度
            byte sc_FramedataOutputFrequency = 0;         // 警報データ送信コマンド送出回数
            byte sc_alarmOutStyle = 0;                 // 警報出力ON/OFF
            byte sc_alarmImageSaveFlag = 0;      			//警報画像保存フラグ	0:保存しない；1:保存する
            byte sc_TableSaveOnOff = 0;						//測定値テーブル値保持フラグ
            byte sc_onoffFlg = 0;

            MethodInvoker methodInvoker = delegate
            {
                // sc_onoffFlg, read here, decides below whether the offset command is sent first.
                // The IP set here is the target of both sends.
                sc_onoffFlg = ((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).sc_ONOFFflg;
                sensorNo = (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo;
                command.SendIPAddress = ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorIP;
            };

            ControlUtilClass.SafelyOperated(this, methodInvoker);

            // For a sensor flagged 0, the offset command (subcode 1, value 0, code 0) goes first,
            // and its reply moves the bar to 50. Without that reply, the parameters are never
            // sent.
            if (sc_onoffFlg == 0)
            {
                setButtunBool(false); // フリーズ

                double offsetVal = 0;
                byte offsetValCode = 0;

                subcode = 1;
                command.setGetMeasureTemperatureOffsetCommand(subcode, sensorNo, offsetVal, offsetValCode);

                if (!commandWait((byte)CommandClass.commandCode.setGetMeasureTemeratureOffsetCommandR, "OffsetValue Set OK!", 50, 0))
                {
                    MethodInvoker methodInvoker2 = delegate
                    {
                        this.alarmProgressBar.Value = 0;
                    };

                    ControlUtilClass.SafelyOperated(this, methodInvoker2);
                    return;
                }
            }

            methodInvoker = delegate
            {
                // Starts a new set run: exSendFlag is cleared and alarmStartFlag set, so the first
                // OK reply in alarmMessage may send the exclusion command once, with subcode 1.
                exSendFlag = false;
                this.alarmStartFlag = true;
                this.checkStarFlag = false;

                // With the exclusion item checked, the alarm area is selected again so the four
                // controls show the alarm rectangle.
                if (this.exclusionMenuItem.Checked)
                {
                    AreaRadioButton.Checked = true;
                }

                // Contact index 0 is sent as 1, and index 1 or anything else as 2; setControl maps
                // these codes back.
                switch (this.alarmOutStyleBox.SelectedIndex)
                {
                    case 0:
                        alarmOutStyle = 1;
                        break;
                    case 1:
                        alarmOutStyle = 2;
                        break;
                    default:
                        alarmOutStyle = 2;
                        break;
                }

                subcode = 1;
                sensorNo = (byte)((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo;

                // Alarm and exclusion corners get the same mirroring: RotNo 1 mirrors Y, 2 mirrors
                // X and 3 both. Example with xline 47 and RotNo 2: X from 10 to 20 becomes 37 to
                // 27, and the swaps below turn it into 27 to 37.
                byte xline = (byte)(((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorTemp.GetLength(0) - 1);
                byte yline = (byte)(((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorTemp.GetLength(1) - 1);
                switch (((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).RotNo)
                {
                    case 1:     // 逆転のみ
                        workStartY = (byte)(yline - workStartY);
                        workEndY = (byte)(yline - workEndY);
                        exWorkStartY = (byte)(yline - exWorkStartY);
                        exWorkEndY = (byte)(yline - exWorkEndY);
                        break;
                    case 2:     // 反転のみ
                        workStartX = (byte)(xline - workStartX);
                        workEndX = (byte)(xline - workEndX);
                        exWorkStartX = (byte)(xline - exWorkStartX);
                        exWorkEndX = (byte)(xline - exWorkEndX);
                        break;
                    case 3:
                        workStartX = (byte)(xline - workStartX);
                        workStartY = (byte)(yline - workStartY);
                        workEndX = (byte)(xline - workEndX);
                        workEndY = (byte)(yline - workEndY);
                        exWorkStartX = (byte)(xline - exWorkStartX);
                        exWorkStartY = (byte)(yline - exWorkStartY);
                        exWorkEndX = (byte)(xline - exWorkEndX);
                        exWorkEndY = (byte)(yline - exWorkEndY);
                        break;
                    case 0:     // 回転無し
                        break;
                }

                // The swaps put each start at or below its end, whatever the drag direction or the
                // mirroring did.
                if (workStartX > workEndX)
                {
                    workInt = workEndX;
                    workEndX = workStartX;
                    workStartX = workInt;
                }

                if (workStartY > workEndY)
                {
                    workInt = workEndY;
                    workEndY = workStartY;
                    workStartY = workInt;
                }

                if (exWorkStartX > exWorkEndX)
                {
                    workInt = exWorkEndX;
                    exWorkEndX = exWorkStartX;
                    exWorkStartX = workInt;
                }

                if (exWorkStartY > exWorkEndY)
                {
                    workInt = exWorkEndY;
                    exWorkEndY = exWorkStartY;
                    exWorkStartY = workInt;
                }

                // The device counts cells from 1, so screen cells 27..37 are sent as 28..38.
                alarmStartX = (byte)(workStartX + 1);
                alarmStartY = (byte)(workStartY + 1);
                alarmEndX = (byte)(workEndX + 1);
                alarmEndY = (byte)(workEndY + 1);

                exStartX = (byte)(exWorkStartX + 1);
                exStartY = (byte)(exWorkStartY + 1);
                exEndX = (byte)(exWorkEndX + 1);
                exEndY = (byte)(exWorkEndY + 1);

                // Models 1 and 2 take tenths of a degree Celsius, converted from the sensor's
                // CurrentTempScaleType: 36.5 °C gives 365, and 100.4 °F gives (100.4 − 32) × 5/9 ×
                // 10 = 380. Other models get whole degrees, and the Celsius cast truncates 36.5 to
                // 36. A scale type other than 0, 1 or 2 leaves both values at 0.
                if ((TP_L.Properties.Settings.Default.tpuFlag == 1 || TP_L.Properties.Settings.Default.tpuFlag == 2))
                {
                    switch (((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                    {
                        case 0:
                            sc_StandardVal = (int)(this.ScreeningValueUpDown.Value * 10);
                            sc_WarningVal = (int)(this.AlarmValueUpDown.Value * 10);
                            break;
                        case 1:
                            sc_StandardVal = (int)(Math.Round(((((Double)this.ScreeningValueUpDown.Value) - 32) * 0.5555555555555556) * 10, 0));
                            sc_WarningVal = (int)(Math.Round(((((Double)this.AlarmValueUpDown.Value) - 32) * 0.5555555555555556) * 10, 0));
                            break;
                        case 2:
                            sc_StandardVal = (int)(Math.Round((((Double)this.ScreeningValueUpDown.Value) - 273.15) * 10, 0));
                            sc_WarningVal = (int)(Math.Round((((Double)this.AlarmValueUpDown.Value) - 273.15) * 10, 0));
                            break;
                    }
                }
                else
                {
                    switch (((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                    {
                        case 0:
                            sc_StandardVal = (int)this.ScreeningValueUpDown.Value;
                            sc_WarningVal = (int)this.AlarmValueUpDown.Value;
                            break;
                        case 1:
                            sc_StandardVal = (int)(Math.Round(((((Double)this.ScreeningValueUpDown.Value) - 32) * 0.5555555555555556), 0));
                            sc_WarningVal = (int)(Math.Round(((((Double)this.AlarmValueUpDown.Value) - 32) * 0.5555555555555556), 0));
                            break;
                        case 2:
                            sc_StandardVal = (int)(Math.Round((((Double)this.ScreeningValueUpDown.Value) - 273.15), 0));
                            sc_WarningVal = (int)(Math.Round((((Double)this.AlarmValueUpDown.Value) - 273.15), 0));
                            break;
                    }
                }


                //警報画像保存フラグ
                alarmImageSaveFlag = (byte)(this.alarmImageSaveBox.SelectedIndex);

                // This path always sends the screening flag as on, whatever the sensor's
                // sc_ONOFFflg was.
                sc_OnOff_flg = 1;
                sc_Ave_frequency = (byte)(this.Ave_FrequencyUpDown.Value);
                if((sc_Ave_frequency < 1) && (sc_Ave_frequency + 1 > 11)){
                    sc_Ave_frequency = 3;
                }
                //アルゴリズム
                switch (this.AlgorithmComboBox.SelectedIndex)
                {
                    // The count control feeds the field of the chosen algorithm, and the other
                    // count comes from the sensor entry. Median sends the control as the median
                    // table value with the stored moving-average count; the two averaging modes do
                    // the opposite. Unknown indexes send algorithm 1 with counts 3 and 5.
                    case 0:     // 移動平均
                        sc_Algorithm = 1;
                        sc_Ave_frequency = (byte)(this.Ave_FrequencyUpDown.Value);
                        sc_MedianVal = ((SensorDataClass)this.sensorArrayList[sensorNo]).sc_MedianTableValue;
                        break;
                    case 1:     // メディアン
                        sc_Algorithm = 2;
                        sc_Ave_frequency = ((SensorDataClass)this.sensorArrayList[sensorNo]).sc_MovingAverageFrequency;
                        sc_MedianVal = (byte)(this.Ave_FrequencyUpDown.Value);
                        break;
                    case 2:     //移動メディアン
                        sc_Algorithm = 3;
                        sc_Ave_frequency = (byte)(this.Ave_FrequencyUpDown.Value);
                        sc_MedianVal = ((SensorDataClass)this.sensorArrayList[sensorNo]).sc_MedianTableValue;
                        break;
                    default:     // 移動平均
                        sc_Algorithm = 1;
                        sc_Ave_frequency = 3;
                        sc_MedianVal = 5;
                        break;
                }

                //出力繰り返し回数
                sc_FramedataOutputFrequency = (byte)(this.FrameOutUpDown.Value);

                //アラーム接点出力形態
                sc_alarmOutStyle = alarmOutStyle;
                //警報画像保存フラグ
                sc_alarmImageSaveFlag = (byte)(this.alarmImageSaveBox.SelectedIndex);

                //テーブル値利用
                sc_TableSaveOnOff = 0;
                // With neither radio button checked, 0 is sent.
                if (this.tableSaveOnradioButton.Checked)
                {
                    sc_TableSaveOnOff = 1;
                }
                if (this.tableSaveOffradioButton.Checked)
                {
                    sc_TableSaveOnOff = 0;
                }

                sc_H_Cut_Val = 0;
                sc_L_Cut_Val = 0;
                // Cut values use the same tenths conversion, with no branch for other models: 45
                // °C, 113 °F and 318.15 K are each sent as 450.
                switch (((SensorDataClass)this.sensorArrayList[this.sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                {
                    case 0:
                        sc_H_Cut_Val = (int)(this.H_Cut_UpDown.Value * 10);
                        sc_L_Cut_Val = (int)(this.L_Cut_UpDown.Value * 10);
                        break;
                    case 1:
                        sc_H_Cut_Val = (int)(Math.Round(((((Double)this.H_Cut_UpDown.Value) - 32) * 0.5555555555555556) * 10, 0));
                        sc_L_Cut_Val = (int)(Math.Round(((((Double)this.L_Cut_UpDown.Value) - 32) * 0.5555555555555556) * 10, 0));
                        break;
                    case 2:
                        sc_H_Cut_Val = (int)(Math.Round((((Double)this.H_Cut_UpDown.Value) - 273.15) * 10, 0));
                        sc_L_Cut_Val = (int)(Math.Round((((Double)this.L_Cut_UpDown.Value) - 273.15) * 10, 0));
                        break;
                }

                // SetGetScreeningParameterCommand only prepares the command; commandWait sends it
                // below with lanSetSendMethod. The corners go in the order start X, end X, start
                // Y, end Y.
                alarmMessageTextBox.Text = StringClass.SENDSETDATAMESSAGE;
                command.SetGetScreeningParameterCommand(subcode, sensorNo, sc_OnOff_flg, sc_Ave_frequency, sc_WarningVal,
                    sc_StandardVal, sc_Algorithm, sc_FramedataOutputFrequency, sc_alarmOutStyle, sc_alarmImageSaveFlag, alarmStartX, alarmEndX,
                    alarmStartY, alarmEndY, sc_MedianVal, sc_TableSaveOnOff, sc_H_Cut_Val, sc_L_Cut_Val);
            };


            ControlUtilClass.SafelyOperated(this, methodInvoker);

            setButtunBool(false); // フリーズ

            // Success moves the bar to 100 and shows "Auto correct OK!" before the final text
            // below.
            if (!commandWait((byte)CommandClass.commandCode.setGetScreeningParameterCommandR, "Auto correct OK!", 100, 0))
            {
                MethodInvoker methodInvoker2 = delegate
                {
                    this.alarmProgressBar.Value = 0;
                };

                ControlUtilClass.SafelyOperated(this, methodInvoker2);
                return;
            }
            methodInvoker = delegate
            {
                this.alarmMessageTextBox.Text = "All Set OK!";
                // 設定送信完了
                setButtunBool(true);
                //画像パスのクリア
                mainForm.Sc_Al_ruisekiSavePath = null;
                //画像タイムのクリア
                mainForm.Sc_AlruisekiSaveTime = DateTime.Now;

                //OKボダンだったならば
                if (this.OkButtonFlg)
                {
                    this.OkButtonFlg = false;
                    this.formClose();
                }
            };

            ControlUtilClass.SafelyOperated(this, methodInvoker);
        }
        /// <summary>
        /// Sends the pending LAN command with lanSetSendMethod(sendIndex), then polls
        /// command.ReceiveFlag[commandNo] every 150 ms. One attempt gives up after 12 checks and 11
        /// sleeps, about 1.65 s. There are at most 6 attempts (retryCount 0 to 5), so a device that
        /// never answers fails after about 10 s, and only then are the controls given back, as the
        /// worker is busy until it returns. It returns true as soon as the flag is seen.
        /// </summary>
        private bool commandWait(byte commandNo, string finishStr, int inProgressBarValue, int sendIndex)
        {
            CommandClass command = CommandClass.Instance;
            int failCount = 0;

            MethodInvoker methodInvoker;
            bool sendEndFlag = false;
            int retryCount = 0;
            while (true)
            {
                // Every attempt sends again before it polls, so a retry repeats the whole command.
                command.lanSetSendMethod(sendIndex);

                while (true)
                {
                    if (command.ReceiveFlag[commandNo])
                    {
                        // The flag is cleared as it is consumed, so the next wait for the same
                        // code cannot succeed on this reply.
                        command.ReceiveFlag[commandNo] = false;
                        failCount = 0;
                        methodInvoker = delegate
                        {
                            this.alarmProgressBar.Value = inProgressBarValue;
                            this.alarmMessageTextBox.Text = finishStr;
                        };

                        ControlUtilClass.SafelyOperated(this, methodInvoker);
                        sendEndFlag = true;
                        break;
                    }
                    else if (failCount > 10)
                    {
                        methodInvoker = delegate
                        {
                            this.alarmMessageTextBox.Text = "TimeOut Error!";
                        };
                        ControlUtilClass.SafelyOperated(this, methodInvoker);
                        sendEndFlag = false;
                        failCount = 0;
                        break; // タイムアウト
                    }

                    Thread.Sleep(150);
                    failCount++;
                }

                // A success leaves both loops. A timeout either ends the method after the sixth
                // attempt or shows "Retry.." with the attempt number and sends again.
                if (sendEndFlag)
                {
                    retryCount = 0;
                    sendEndFlag = false;
                    break;
                }
                else if (retryCount >= 5)
                {
                    methodInvoker = delegate
                    {
                        this.alarmMessageTextBox.Text = "Retry Error!";
                        this.alarmProgressBar.Value = 0;
                        setButtunBool(true);
                    };
                    ControlUtilClass.SafelyOperated(this, methodInvoker);
                    return false;
                }
                else
                {
                    // The copy gives the delegate its own variable, so the text shows this
                    // attempt's number (0 to 4) even if the delegate runs after retryCount has
                    // moved on.
                    int shownRetryCount = retryCount;

                    methodInvoker = delegate
                    {
                        this.alarmMessageTextBox.Text = "Retry.." + shownRetryCount;
                    };
                    ControlUtilClass.SafelyOperated(this, methodInvoker);
                }
                retryCount++;
            }
            return true;
        }
        /// <summary>
        /// Runs on a BackgroundWorker thread. It selects the alarm area, reads the sensor number
        /// and IP, prepares SetGetScreeningParameterCommand and waits in commandReadWait, which
        /// loads the reply into the controls. After a failed wait, commandReadWait has already
        /// given the controls back following the last retry.
        /// </summary>
        private void TPUSettingReadbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            byte subcode = 0;
            byte sensorNo = 0;

            CommandClass command = CommandClass.Instance;

            MethodInvoker methodInvoker;
            byte sc_onoffRead = 1;
            byte ave_frequency = 1;
            int sc_WarningVal = 0; //温度警報値
            int sc_StandardVal = 0; // 基準温度
            byte sc_Algorithm = 1;
            byte sc_FramedataOutputFrequency = 0;    // 警報データ送信コマンド送出回数
            byte sc_alarmOutStyle = 2;
            byte sc_alarmImageSaveFlag = 0;
            byte sc_Xs = 0;
            byte sc_Ys = 0;
            byte sc_Xe = 0;
            byte sc_Ye = 0;
            byte sc_MedianVal = 10;
            byte sc_TableSaveOnOff = 1;
            int sc_H_Cut_Val = 0;
            int sc_L_Cut_Val = 0;

            this.exSendFlag = false;
            methodInvoker = delegate
            {
                sensorNo = (byte)((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorNo;
                if (this.exclusionMenuItem.Checked)
                {
                    AreaRadioButton.Checked = true;
                }
                command.SendIPAddress = ((SensorDataClass)(this.sensorArrayList[this.sensorComboBox.SelectedIndex])).SensorIP;
            };
            ControlUtilClass.SafelyOperated(this, methodInvoker);
            // Subcode 0 is used for this read, where the set path uses 1. The other arguments are
            // the fixed starting values declared above.
            command.SetGetScreeningParameterCommand(subcode, sensorNo, sc_onoffRead, ave_frequency, sc_WarningVal, sc_StandardVal, sc_Algorithm, sc_FramedataOutputFrequency, sc_alarmOutStyle,
                sc_alarmImageSaveFlag, sc_Xs, sc_Xe, sc_Ys,
                sc_Ye, sc_MedianVal, sc_TableSaveOnOff,
                sc_H_Cut_Val, sc_L_Cut_Val);

            if (!commandReadWait((byte)CommandClass.commandCode.setGetScreeningParameterCommandR, "Read OK!", 100, 0))
            {
                MethodInvoker methodInvoker2 = delegate
                {
                    this.alarmProgressBar.Value = 0;
                };

                ControlUtilClass.SafelyOperated(this, methodInvoker2);
                return;
            }
            methodInvoker = delegate
            {
                // Reached only after a successful read, so the controls already hold the device
                // values when they are enabled.
                setButtunBool(true);
            };
            ControlUtilClass.SafelyOperated(this, methodInvoker);
        }

        /// <summary>
        /// Runs the same send, poll and retry loop as commandWait, with the same timing. The
        /// difference is that a received reply is passed to setControl along with the progress and
        /// text update.
        /// </summary>
        private bool commandReadWait(byte commandNo, string finishStr, int inProgressBarValue, int sendIndex)
        {

            CommandClass commandC = CommandClass.Instance;
            int failCount = 0;

            MethodInvoker methodInvoker;
            bool sendEndFlag = false;
            int retryCount = 0;

            while (true)
            {
                commandC.lanSetSendMethod(sendIndex);

                while (true)
                {
                    if (commandC.ReceiveFlag[commandNo])
                    {
                        commandC.ReceiveFlag[commandNo] = false;
                        failCount = 0;
                        methodInvoker = delegate
                        {
                            // setControl gets commandC.sc_Parameter as it stands at the moment the
                            // flag is seen, and it wraps its own control updates in SafelyOperated
                            // as well.
                            setControl(commandC.sc_Parameter);
                            this.alarmProgressBar.Value = inProgressBarValue;
                            this.alarmMessageTextBox.Text = finishStr;
                        };

                        ControlUtilClass.SafelyOperated(this, methodInvoker);
                        sendEndFlag = true;
                        break;
                    }
                    else if (failCount > 10)
                    {
                        methodInvoker = delegate
                        {
                            this.alarmMessageTextBox.Text = "TimeOut Error!";
                        };
                        ControlUtilClass.SafelyOperated(this, methodInvoker);
                        sendEndFlag = false;
                        failCount = 0;
                        break; // タイムアウト
                    }

                    Thread.Sleep(150);
                    failCount++;
                }

                if (sendEndFlag)
                {
                    retryCount = 0;
                    sendEndFlag = false;
                    break;
                }
                else if (retryCount >= 5)
                {
                    methodInvoker = delegate
                    {
                        this.alarmMessageTextBox.Text = "Retry Error!";
                        this.alarmProgressBar.Value = 0;
                        setButtunBool(true);
                    };
                    ControlUtilClass.SafelyOperated(this, methodInvoker);
                    return false;
                }
                else
                {
                    int shownRetryCount = retryCount;
                    methodInvoker = delegate
                    {
                        this.alarmMessageTextBox.Text = "Retry.." + shownRetryCount;
                    };
                    ControlUtilClass.SafelyOperated(this, methodInvoker);
                }
                retryCount++;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip and the context menu strip, which are created with this
            // container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. alarmAreaGroupBox starts disabled until Load. The exclusion menu item
        /// and both area radio buttons start hidden and disabled, with AreaRadioButton checked. The
        /// area controls allow X 0..47 and Y 0..46, the picture box is 192 × 188 with StretchImage,
        /// and the mouse and ValueChanged handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreeningSetForm));
            this.setGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.alarmReadButton = new System.Windows.Forms.Button();
            this.alarmAreaGroupBox = new System.Windows.Forms.GroupBox();
            this.exclusionAreaMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exclusionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exAreaRadioButton = new System.Windows.Forms.RadioButton();
            this.AreaRadioButton = new System.Windows.Forms.RadioButton();
            this.alarmAreaEndYUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.alarmAreaEndXUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.alarmAreaStartYUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.alarmAreaStartXUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.startLabel = new System.Windows.Forms.Label();
            this.sensorImageLabel = new System.Windows.Forms.Label();
            this.alarmMessageTextBox = new System.Windows.Forms.TextBox();
            this.alarmSetButton = new System.Windows.Forms.Button();
            this.alarmCancelButton = new System.Windows.Forms.Button();
            this.alarmProgressBar = new System.Windows.Forms.ProgressBar();
            this.alarmImageBox = new System.Windows.Forms.PictureBox();
            this.ScreeningGroupBox = new System.Windows.Forms.GroupBox();
            this.ValueLabel2 = new System.Windows.Forms.Label();
            this.ValueLabel1 = new System.Windows.Forms.Label();
            this.Ave_MaxMinLabel = new System.Windows.Forms.Label();
            this.Ave_FrequencyUpDown = new System.Windows.Forms.NumericUpDown();
            this.AlarmValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.ScreeningValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.Ave_FrequencyLabel = new System.Windows.Forms.Label();
            this.AlarmValueLabel = new System.Windows.Forms.Label();
            this.StandardValueLabel = new System.Windows.Forms.Label();
            this.ScreeningOKButton = new System.Windows.Forms.Button();
            this.alarmOutGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmOutStyleBox = new System.Windows.Forms.ComboBox();
            this.alarmImageGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmImageSaveBox = new System.Windows.Forms.ComboBox();
            this.alarmImageEraseButton = new System.Windows.Forms.Button();
            this.alarmImageCheckButton = new System.Windows.Forms.Button();
            this.FrameOutgroupBox = new System.Windows.Forms.GroupBox();
            this.FrameOutLabel = new System.Windows.Forms.Label();
            this.FrameOutUpDown = new System.Windows.Forms.NumericUpDown();
            this.AlgorithmGroupBox = new System.Windows.Forms.GroupBox();
            this.AlgorithmComboBox = new System.Windows.Forms.ComboBox();
            this.TableSaveGroupBox = new System.Windows.Forms.GroupBox();
            this.tableSaveOffradioButton = new System.Windows.Forms.RadioButton();
            this.tableSaveOnradioButton = new System.Windows.Forms.RadioButton();
            this.tableSaveOnOfftoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.H_L_CutGroupBox = new System.Windows.Forms.GroupBox();
            this.L_Cut_Label = new System.Windows.Forms.Label();
            this.H_Cut_Label = new System.Windows.Forms.Label();
            this.L_Cut_UpDown = new System.Windows.Forms.NumericUpDown();
            this.H_Cut_UpDown = new System.Windows.Forms.NumericUpDown();
            this.TPUScreeningsetbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.TPUSettingReadbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.setGroupBox.SuspendLayout();
            this.alarmAreaGroupBox.SuspendLayout();
            this.exclusionAreaMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).BeginInit();
            this.ScreeningGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ave_FrequencyUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreeningValueUpDown)).BeginInit();
            this.alarmOutGroupBox.SuspendLayout();
            this.alarmImageGroupBox.SuspendLayout();
            this.FrameOutgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrameOutUpDown)).BeginInit();
            this.AlgorithmGroupBox.SuspendLayout();
            this.TableSaveGroupBox.SuspendLayout();
            this.H_L_CutGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.L_Cut_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Cut_UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // setGroupBox
            // 
            this.setGroupBox.Controls.Add(this.sensorComboBox);
            this.setGroupBox.Controls.Add(this.alarmReadButton);
            this.setGroupBox.Location = new System.Drawing.Point(227, 6);
            this.setGroupBox.Name = "setGroupBox";
            this.setGroupBox.Size = new System.Drawing.Size(306, 69);
            this.setGroupBox.TabIndex = 3;
            this.setGroupBox.TabStop = false;
            this.setGroupBox.Text = "設定センサ";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Items.AddRange(new object[] {
            "センサ１",
            "センサ２",
            "センサ３",
            "センサ４"});
            this.sensorComboBox.Location = new System.Drawing.Point(25, 25);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(113, 20);
            this.sensorComboBox.TabIndex = 8;
            // 
            // alarmReadButton
            // 
            this.alarmReadButton.Location = new System.Drawing.Point(177, 23);
            this.alarmReadButton.Name = "alarmReadButton";
            this.alarmReadButton.Size = new System.Drawing.Size(108, 23);
            this.alarmReadButton.TabIndex = 6;
            this.alarmReadButton.Text = "現状設定読み込み";
            this.alarmReadButton.UseVisualStyleBackColor = true;
            this.alarmReadButton.Click += new System.EventHandler(this.alarmReadButton_Click);
            // 
            // alarmAreaGroupBox
            // 
            this.alarmAreaGroupBox.ContextMenuStrip = this.exclusionAreaMenuStrip;
            this.alarmAreaGroupBox.Controls.Add(this.exAreaRadioButton);
            this.alarmAreaGroupBox.Controls.Add(this.AreaRadioButton);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaEndYUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label8);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaEndXUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label9);
            this.alarmAreaGroupBox.Controls.Add(this.endLabel);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaStartYUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label7);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaStartXUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label6);
            this.alarmAreaGroupBox.Controls.Add(this.startLabel);
            this.alarmAreaGroupBox.Enabled = false;
            this.alarmAreaGroupBox.Location = new System.Drawing.Point(227, 299);
            this.alarmAreaGroupBox.Name = "alarmAreaGroupBox";
            this.alarmAreaGroupBox.Size = new System.Drawing.Size(306, 80);
            this.alarmAreaGroupBox.TabIndex = 4;
            this.alarmAreaGroupBox.TabStop = false;
            this.alarmAreaGroupBox.Text = "警報判定エリア";
            this.alarmAreaGroupBox.EnabledChanged += new System.EventHandler(this.alarmAreaGroupBox_EnabledChanged);
            // 
            // exclusionAreaMenuStrip
            // 
            this.exclusionAreaMenuStrip.Enabled = false;
            this.exclusionAreaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exclusionMenuItem});
            this.exclusionAreaMenuStrip.Name = "exclusionAreaMenuStrip";
            this.exclusionAreaMenuStrip.Size = new System.Drawing.Size(146, 26);
            // 
            // exclusionMenuItem
            // 
            this.exclusionMenuItem.Enabled = false;
            this.exclusionMenuItem.Name = "exclusionMenuItem";
            this.exclusionMenuItem.Size = new System.Drawing.Size(145, 22);
            this.exclusionMenuItem.Text = "マスクエリア有無";
            this.exclusionMenuItem.Visible = false;
            this.exclusionMenuItem.Click += new System.EventHandler(this.exclusionMenuItem_Click);
            // 
            // exAreaRadioButton
            // 
            this.exAreaRadioButton.AutoSize = true;
            this.exAreaRadioButton.Enabled = false;
            this.exAreaRadioButton.Location = new System.Drawing.Point(132, 15);
            this.exAreaRadioButton.Name = "exAreaRadioButton";
            this.exAreaRadioButton.Size = new System.Drawing.Size(88, 16);
            this.exAreaRadioButton.TabIndex = 13;
            this.exAreaRadioButton.Text = "radioButton2";
            this.exAreaRadioButton.UseVisualStyleBackColor = true;
            this.exAreaRadioButton.Visible = false;
            // 
            // AreaRadioButton
            // 
            this.AreaRadioButton.AutoSize = true;
            this.AreaRadioButton.Checked = true;
            this.AreaRadioButton.Enabled = false;
            this.AreaRadioButton.Location = new System.Drawing.Point(28, 15);
            this.AreaRadioButton.Name = "AreaRadioButton";
            this.AreaRadioButton.Size = new System.Drawing.Size(88, 16);
            this.AreaRadioButton.TabIndex = 12;
            this.AreaRadioButton.TabStop = true;
            this.AreaRadioButton.Text = "radioButton1";
            this.AreaRadioButton.UseVisualStyleBackColor = true;
            this.AreaRadioButton.Visible = false;
            this.AreaRadioButton.CheckedChanged += new System.EventHandler(this.AreaRadioButton_CheckedChanged);
            // 
            // alarmAreaEndYUpDown
            // 
            this.alarmAreaEndYUpDown.Location = new System.Drawing.Point(196, 56);
            this.alarmAreaEndYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaEndYUpDown.Name = "alarmAreaEndYUpDown";
            this.alarmAreaEndYUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaEndYUpDown.TabIndex = 11;
            this.alarmAreaEndYUpDown.Value = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaEndYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndYUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(178, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "Y";
            // 
            // alarmAreaEndXUpDown
            // 
            this.alarmAreaEndXUpDown.Location = new System.Drawing.Point(132, 56);
            this.alarmAreaEndXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaEndXUpDown.Name = "alarmAreaEndXUpDown";
            this.alarmAreaEndXUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaEndXUpDown.TabIndex = 9;
            this.alarmAreaEndXUpDown.Value = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaEndXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(114, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "X";
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(26, 58);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(29, 12);
            this.endLabel.TabIndex = 7;
            this.endLabel.Text = "終点";
            // 
            // alarmAreaStartYUpDown
            // 
            this.alarmAreaStartYUpDown.Location = new System.Drawing.Point(196, 33);
            this.alarmAreaStartYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaStartYUpDown.Name = "alarmAreaStartYUpDown";
            this.alarmAreaStartYUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaStartYUpDown.TabIndex = 6;
            this.alarmAreaStartYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "Y";
            // 
            // alarmAreaStartXUpDown
            // 
            this.alarmAreaStartXUpDown.Location = new System.Drawing.Point(132, 33);
            this.alarmAreaStartXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaStartXUpDown.Name = "alarmAreaStartXUpDown";
            this.alarmAreaStartXUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaStartXUpDown.TabIndex = 4;
            this.alarmAreaStartXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(114, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "X";
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(26, 35);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(29, 12);
            this.startLabel.TabIndex = 2;
            this.startLabel.Text = "始点";
            // 
            // sensorImageLabel
            // 
            this.sensorImageLabel.AutoSize = true;
            this.sensorImageLabel.Location = new System.Drawing.Point(12, 9);
            this.sensorImageLabel.Name = "sensorImageLabel";
            this.sensorImageLabel.Size = new System.Drawing.Size(58, 12);
            this.sensorImageLabel.TabIndex = 8;
            this.sensorImageLabel.Text = "センサ画像";
            // 
            // alarmMessageTextBox
            // 
            this.alarmMessageTextBox.Location = new System.Drawing.Point(12, 242);
            this.alarmMessageTextBox.Name = "alarmMessageTextBox";
            this.alarmMessageTextBox.Size = new System.Drawing.Size(192, 19);
            this.alarmMessageTextBox.TabIndex = 9;
            // 
            // alarmSetButton
            // 
            this.alarmSetButton.Location = new System.Drawing.Point(626, 385);
            this.alarmSetButton.Name = "alarmSetButton";
            this.alarmSetButton.Size = new System.Drawing.Size(84, 29);
            this.alarmSetButton.TabIndex = 10;
            this.alarmSetButton.Text = "適用";
            this.alarmSetButton.UseVisualStyleBackColor = true;
            this.alarmSetButton.Click += new System.EventHandler(this.alarmSetButton_Click);
            // 
            // alarmCancelButton
            // 
            this.alarmCancelButton.Location = new System.Drawing.Point(536, 385);
            this.alarmCancelButton.Name = "alarmCancelButton";
            this.alarmCancelButton.Size = new System.Drawing.Size(84, 29);
            this.alarmCancelButton.TabIndex = 12;
            this.alarmCancelButton.Text = "キャンセル";
            this.alarmCancelButton.UseVisualStyleBackColor = true;
            this.alarmCancelButton.Click += new System.EventHandler(this.alarmCancelButton_Click);
            // 
            // alarmProgressBar
            // 
            this.alarmProgressBar.Location = new System.Drawing.Point(12, 267);
            this.alarmProgressBar.Name = "alarmProgressBar";
            this.alarmProgressBar.Size = new System.Drawing.Size(192, 21);
            this.alarmProgressBar.TabIndex = 15;
            // 
            // alarmImageBox
            // 
            this.alarmImageBox.Enabled = false;
            this.alarmImageBox.Location = new System.Drawing.Point(12, 36);
            this.alarmImageBox.Margin = new System.Windows.Forms.Padding(0);
            this.alarmImageBox.Name = "alarmImageBox";
            this.alarmImageBox.Size = new System.Drawing.Size(192, 188);
            this.alarmImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.alarmImageBox.TabIndex = 1;
            this.alarmImageBox.TabStop = false;
            this.alarmImageBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseMove);
            this.alarmImageBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseDown);
            this.alarmImageBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseUp);
            // 
            // ScreeningGroupBox
            // 
            this.ScreeningGroupBox.Controls.Add(this.ValueLabel2);
            this.ScreeningGroupBox.Controls.Add(this.ValueLabel1);
            this.ScreeningGroupBox.Controls.Add(this.Ave_MaxMinLabel);
            this.ScreeningGroupBox.Controls.Add(this.Ave_FrequencyUpDown);
            this.ScreeningGroupBox.Controls.Add(this.AlarmValueUpDown);
            this.ScreeningGroupBox.Controls.Add(this.ScreeningValueUpDown);
            this.ScreeningGroupBox.Controls.Add(this.Ave_FrequencyLabel);
            this.ScreeningGroupBox.Controls.Add(this.AlarmValueLabel);
            this.ScreeningGroupBox.Controls.Add(this.StandardValueLabel);
            this.ScreeningGroupBox.Location = new System.Drawing.Point(227, 167);
            this.ScreeningGroupBox.Name = "ScreeningGroupBox";
            this.ScreeningGroupBox.Size = new System.Drawing.Size(306, 127);
            this.ScreeningGroupBox.TabIndex = 16;
            this.ScreeningGroupBox.TabStop = false;
            this.ScreeningGroupBox.Text = "偏差警報条件設定";
            // 
            // ValueLabel2
            // 
            this.ValueLabel2.AutoSize = true;
            this.ValueLabel2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ValueLabel2.Location = new System.Drawing.Point(276, 63);
            this.ValueLabel2.Name = "ValueLabel2";
            this.ValueLabel2.Size = new System.Drawing.Size(25, 16);
            this.ValueLabel2.TabIndex = 8;
            this.ValueLabel2.Text = "℃";
            // 
            // ValueLabel1
            // 
            this.ValueLabel1.AutoSize = true;
            this.ValueLabel1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ValueLabel1.Location = new System.Drawing.Point(276, 29);
            this.ValueLabel1.Name = "ValueLabel1";
            this.ValueLabel1.Size = new System.Drawing.Size(25, 16);
            this.ValueLabel1.TabIndex = 7;
            this.ValueLabel1.Text = "℃";
            // 
            // Ave_MaxMinLabel
            // 
            this.Ave_MaxMinLabel.AutoSize = true;
            this.Ave_MaxMinLabel.Location = new System.Drawing.Point(104, 98);
            this.Ave_MaxMinLabel.Name = "Ave_MaxMinLabel";
            this.Ave_MaxMinLabel.Size = new System.Drawing.Size(59, 12);
            this.Ave_MaxMinLabel.TabIndex = 6;
            this.Ave_MaxMinLabel.Text = "（3～10回）";
            // 
            // Ave_FrequencyUpDown
            // 
            this.Ave_FrequencyUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Ave_FrequencyUpDown.Location = new System.Drawing.Point(200, 92);
            this.Ave_FrequencyUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ave_FrequencyUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Ave_FrequencyUpDown.Name = "Ave_FrequencyUpDown";
            this.Ave_FrequencyUpDown.Size = new System.Drawing.Size(72, 23);
            this.Ave_FrequencyUpDown.TabIndex = 5;
            this.Ave_FrequencyUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ave_FrequencyUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // AlarmValueUpDown
            // 
            this.AlarmValueUpDown.DecimalPlaces = 1;
            this.AlarmValueUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlarmValueUpDown.Location = new System.Drawing.Point(200, 59);
            this.AlarmValueUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.AlarmValueUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.AlarmValueUpDown.Name = "AlarmValueUpDown";
            this.AlarmValueUpDown.Size = new System.Drawing.Size(72, 23);
            this.AlarmValueUpDown.TabIndex = 4;
            this.AlarmValueUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AlarmValueUpDown.Value = new decimal(new int[] {
            380,
            0,
            0,
            65536});
            this.AlarmValueUpDown.ValueChanged += new System.EventHandler(this.AlarmValueUpDown_ValueChanged);
            // 
            // ScreeningValueUpDown
            // 
            this.ScreeningValueUpDown.DecimalPlaces = 1;
            this.ScreeningValueUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ScreeningValueUpDown.Location = new System.Drawing.Point(200, 24);
            this.ScreeningValueUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ScreeningValueUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.ScreeningValueUpDown.Name = "ScreeningValueUpDown";
            this.ScreeningValueUpDown.Size = new System.Drawing.Size(72, 23);
            this.ScreeningValueUpDown.TabIndex = 3;
            this.ScreeningValueUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ScreeningValueUpDown.Value = new decimal(new int[] {
            365,
            0,
            0,
            65536});
            this.ScreeningValueUpDown.ValueChanged += new System.EventHandler(this.ScreeningValueUpDown_ValueChanged);
            // 
            // Ave_FrequencyLabel
            // 
            this.Ave_FrequencyLabel.AutoSize = true;
            this.Ave_FrequencyLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Ave_FrequencyLabel.Location = new System.Drawing.Point(22, 94);
            this.Ave_FrequencyLabel.Name = "Ave_FrequencyLabel";
            this.Ave_FrequencyLabel.Size = new System.Drawing.Size(76, 16);
            this.Ave_FrequencyLabel.TabIndex = 2;
            this.Ave_FrequencyLabel.Text = "平均回数";
            // 
            // AlarmValueLabel
            // 
            this.AlarmValueLabel.AutoSize = true;
            this.AlarmValueLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlarmValueLabel.Location = new System.Drawing.Point(22, 61);
            this.AlarmValueLabel.Name = "AlarmValueLabel";
            this.AlarmValueLabel.Size = new System.Drawing.Size(59, 16);
            this.AlarmValueLabel.TabIndex = 1;
            this.AlarmValueLabel.Text = "警報値";
            // 
            // StandardValueLabel
            // 
            this.StandardValueLabel.AutoSize = true;
            this.StandardValueLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StandardValueLabel.Location = new System.Drawing.Point(22, 26);
            this.StandardValueLabel.Name = "StandardValueLabel";
            this.StandardValueLabel.Size = new System.Drawing.Size(59, 16);
            this.StandardValueLabel.TabIndex = 0;
            this.StandardValueLabel.Text = "基準値";
            // 
            // ScreeningOKButton
            // 
            this.ScreeningOKButton.Location = new System.Drawing.Point(446, 385);
            this.ScreeningOKButton.Name = "ScreeningOKButton";
            this.ScreeningOKButton.Size = new System.Drawing.Size(84, 29);
            this.ScreeningOKButton.TabIndex = 17;
            this.ScreeningOKButton.Text = "OK";
            this.ScreeningOKButton.UseVisualStyleBackColor = true;
            this.ScreeningOKButton.Click += new System.EventHandler(this.ScreeningOKButton_Click);
            // 
            // alarmOutGroupBox
            // 
            this.alarmOutGroupBox.Controls.Add(this.alarmOutStyleBox);
            this.alarmOutGroupBox.Location = new System.Drawing.Point(542, 81);
            this.alarmOutGroupBox.Name = "alarmOutGroupBox";
            this.alarmOutGroupBox.Size = new System.Drawing.Size(168, 80);
            this.alarmOutGroupBox.TabIndex = 18;
            this.alarmOutGroupBox.TabStop = false;
            this.alarmOutGroupBox.Text = "接点設定";
            // 
            // alarmOutStyleBox
            // 
            this.alarmOutStyleBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarmOutStyleBox.Items.AddRange(new object[] {
            "A接",
            "B接"});
            this.alarmOutStyleBox.Location = new System.Drawing.Point(6, 31);
            this.alarmOutStyleBox.Name = "alarmOutStyleBox";
            this.alarmOutStyleBox.Size = new System.Drawing.Size(156, 20);
            this.alarmOutStyleBox.TabIndex = 1;
            // 
            // alarmImageGroupBox
            // 
            this.alarmImageGroupBox.Controls.Add(this.alarmImageSaveBox);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageEraseButton);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageCheckButton);
            this.alarmImageGroupBox.Location = new System.Drawing.Point(542, 167);
            this.alarmImageGroupBox.Name = "alarmImageGroupBox";
            this.alarmImageGroupBox.Size = new System.Drawing.Size(169, 127);
            this.alarmImageGroupBox.TabIndex = 19;
            this.alarmImageGroupBox.TabStop = false;
            this.alarmImageGroupBox.Text = "警報出力時の画像保存";
            // 
            // alarmImageSaveBox
            // 
            this.alarmImageSaveBox.DisplayMember = "0";
            this.alarmImageSaveBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alarmImageSaveBox.FormattingEnabled = true;
            this.alarmImageSaveBox.Items.AddRange(new object[] {
            "保存しない",
            "保存する"});
            this.alarmImageSaveBox.Location = new System.Drawing.Point(5, 21);
            this.alarmImageSaveBox.Name = "alarmImageSaveBox";
            this.alarmImageSaveBox.Size = new System.Drawing.Size(156, 20);
            this.alarmImageSaveBox.TabIndex = 4;
            // 
            // alarmImageEraseButton
            // 
            this.alarmImageEraseButton.Enabled = false;
            this.alarmImageEraseButton.Location = new System.Drawing.Point(5, 90);
            this.alarmImageEraseButton.Name = "alarmImageEraseButton";
            this.alarmImageEraseButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageEraseButton.TabIndex = 3;
            this.alarmImageEraseButton.Text = "警報画像消去";
            this.alarmImageEraseButton.UseVisualStyleBackColor = true;
            // 
            // alarmImageCheckButton
            // 
            this.alarmImageCheckButton.Enabled = false;
            this.alarmImageCheckButton.Location = new System.Drawing.Point(5, 50);
            this.alarmImageCheckButton.Name = "alarmImageCheckButton";
            this.alarmImageCheckButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageCheckButton.TabIndex = 2;
            this.alarmImageCheckButton.Text = "警報画像確認";
            this.alarmImageCheckButton.UseVisualStyleBackColor = true;
            // 
            // FrameOutgroupBox
            // 
            this.FrameOutgroupBox.Controls.Add(this.FrameOutLabel);
            this.FrameOutgroupBox.Controls.Add(this.FrameOutUpDown);
            this.FrameOutgroupBox.Location = new System.Drawing.Point(542, 300);
            this.FrameOutgroupBox.Name = "FrameOutgroupBox";
            this.FrameOutgroupBox.Size = new System.Drawing.Size(168, 80);
            this.FrameOutgroupBox.TabIndex = 20;
            this.FrameOutgroupBox.TabStop = false;
            this.FrameOutgroupBox.Text = "データ出力繰り返し回数";
            // 
            // FrameOutLabel
            // 
            this.FrameOutLabel.AutoSize = true;
            this.FrameOutLabel.Location = new System.Drawing.Point(98, 42);
            this.FrameOutLabel.Name = "FrameOutLabel";
            this.FrameOutLabel.Size = new System.Drawing.Size(17, 12);
            this.FrameOutLabel.TabIndex = 1;
            this.FrameOutLabel.Text = "回";
            // 
            // FrameOutUpDown
            // 
            this.FrameOutUpDown.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FrameOutUpDown.Location = new System.Drawing.Point(46, 39);
            this.FrameOutUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.FrameOutUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FrameOutUpDown.Name = "FrameOutUpDown";
            this.FrameOutUpDown.Size = new System.Drawing.Size(46, 19);
            this.FrameOutUpDown.TabIndex = 0;
            this.FrameOutUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FrameOutUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // AlgorithmGroupBox
            // 
            this.AlgorithmGroupBox.Controls.Add(this.AlgorithmComboBox);
            this.AlgorithmGroupBox.Location = new System.Drawing.Point(227, 81);
            this.AlgorithmGroupBox.Name = "AlgorithmGroupBox";
            this.AlgorithmGroupBox.Size = new System.Drawing.Size(306, 80);
            this.AlgorithmGroupBox.TabIndex = 21;
            this.AlgorithmGroupBox.TabStop = false;
            this.AlgorithmGroupBox.Text = "アルゴリズム設定";
            // 
            // AlgorithmComboBox
            // 
            this.AlgorithmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgorithmComboBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlgorithmComboBox.FormattingEnabled = true;
            this.AlgorithmComboBox.Items.AddRange(new object[] {
            "移動平均",
            "メディアン",
            "移動メディアン"});
            this.AlgorithmComboBox.Location = new System.Drawing.Point(25, 31);
            this.AlgorithmComboBox.Name = "AlgorithmComboBox";
            this.AlgorithmComboBox.Size = new System.Drawing.Size(195, 27);
            this.AlgorithmComboBox.TabIndex = 8;
            this.AlgorithmComboBox.SelectedIndexChanged += new System.EventHandler(this.AlgorithmComboBox_SelectedIndexChanged);
            // 
            // TableSaveGroupBox
            // 
            this.TableSaveGroupBox.Controls.Add(this.tableSaveOffradioButton);
            this.TableSaveGroupBox.Controls.Add(this.tableSaveOnradioButton);
            this.TableSaveGroupBox.Location = new System.Drawing.Point(539, 6);
            this.TableSaveGroupBox.Name = "TableSaveGroupBox";
            this.TableSaveGroupBox.Size = new System.Drawing.Size(171, 69);
            this.TableSaveGroupBox.TabIndex = 22;
            this.TableSaveGroupBox.TabStop = false;
            this.TableSaveGroupBox.Text = "測定テーブル値保持設定";
            // 
            // tableSaveOffradioButton
            // 
            this.tableSaveOffradioButton.AutoSize = true;
            this.tableSaveOffradioButton.Location = new System.Drawing.Point(9, 40);
            this.tableSaveOffradioButton.Name = "tableSaveOffradioButton";
            this.tableSaveOffradioButton.Size = new System.Drawing.Size(76, 16);
            this.tableSaveOffradioButton.TabIndex = 1;
            this.tableSaveOffradioButton.TabStop = true;
            this.tableSaveOffradioButton.Text = "保持しない";
            this.tableSaveOnOfftoolTip.SetToolTip(this.tableSaveOffradioButton, "ＴＰ－Ｕの電源が切れると測定データが消去されます");
            this.tableSaveOffradioButton.UseVisualStyleBackColor = true;
            // 
            // tableSaveOnradioButton
            // 
            this.tableSaveOnradioButton.AutoSize = true;
            this.tableSaveOnradioButton.Location = new System.Drawing.Point(9, 18);
            this.tableSaveOnradioButton.Name = "tableSaveOnradioButton";
            this.tableSaveOnradioButton.Size = new System.Drawing.Size(66, 16);
            this.tableSaveOnradioButton.TabIndex = 0;
            this.tableSaveOnradioButton.TabStop = true;
            this.tableSaveOnradioButton.Text = "保持する";
            this.tableSaveOnOfftoolTip.SetToolTip(this.tableSaveOnradioButton, "ＴＰ－Ｕの電源が切れても測定データが消去されません");
            this.tableSaveOnradioButton.UseVisualStyleBackColor = true;
            // 
            // tableSaveOnOfftoolTip
            // 
            this.tableSaveOnOfftoolTip.ToolTipTitle = "ＴＰ－Ｕの電源が切れた時の測定データを保存するか決定します";
            // 
            // H_L_CutGroupBox
            // 
            this.H_L_CutGroupBox.Controls.Add(this.L_Cut_Label);
            this.H_L_CutGroupBox.Controls.Add(this.H_Cut_Label);
            this.H_L_CutGroupBox.Controls.Add(this.L_Cut_UpDown);
            this.H_L_CutGroupBox.Controls.Add(this.H_Cut_UpDown);
            this.H_L_CutGroupBox.Location = new System.Drawing.Point(14, 300);
            this.H_L_CutGroupBox.Name = "H_L_CutGroupBox";
            this.H_L_CutGroupBox.Size = new System.Drawing.Size(207, 80);
            this.H_L_CutGroupBox.TabIndex = 23;
            this.H_L_CutGroupBox.TabStop = false;
            this.H_L_CutGroupBox.Text = "測定有効値範囲";
            this.tableSaveOnOfftoolTip.SetToolTip(this.H_L_CutGroupBox, "指定した範囲外の測定データをは\r\nスクリーニングの計算に含めません");
            // 
            // L_Cut_Label
            // 
            this.L_Cut_Label.AutoSize = true;
            this.L_Cut_Label.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_Cut_Label.Location = new System.Drawing.Point(42, 54);
            this.L_Cut_Label.Name = "L_Cut_Label";
            this.L_Cut_Label.Size = new System.Drawing.Size(45, 15);
            this.L_Cut_Label.TabIndex = 3;
            this.L_Cut_Label.Text = "下限：";
            // 
            // H_Cut_Label
            // 
            this.H_Cut_Label.AutoSize = true;
            this.H_Cut_Label.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.H_Cut_Label.Location = new System.Drawing.Point(42, 23);
            this.H_Cut_Label.Name = "H_Cut_Label";
            this.H_Cut_Label.Size = new System.Drawing.Size(45, 15);
            this.H_Cut_Label.TabIndex = 2;
            this.H_Cut_Label.Text = "上限：";
            // 
            // L_Cut_UpDown
            // 
            this.L_Cut_UpDown.DecimalPlaces = 1;
            this.L_Cut_UpDown.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_Cut_UpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.L_Cut_UpDown.Location = new System.Drawing.Point(93, 52);
            this.L_Cut_UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.L_Cut_UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.L_Cut_UpDown.Name = "L_Cut_UpDown";
            this.L_Cut_UpDown.Size = new System.Drawing.Size(59, 22);
            this.L_Cut_UpDown.TabIndex = 1;
            this.L_Cut_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tableSaveOnOfftoolTip.SetToolTip(this.L_Cut_UpDown, "指定した値未満の測定値は計算に含めません");
            this.L_Cut_UpDown.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.L_Cut_UpDown.ValueChanged += new System.EventHandler(this.L_Cut_UpDown_ValueChanged);
            // 
            // H_Cut_UpDown
            // 
            this.H_Cut_UpDown.DecimalPlaces = 1;
            this.H_Cut_UpDown.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.H_Cut_UpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.H_Cut_UpDown.Location = new System.Drawing.Point(93, 21);
            this.H_Cut_UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.H_Cut_UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.H_Cut_UpDown.Name = "H_Cut_UpDown";
            this.H_Cut_UpDown.Size = new System.Drawing.Size(59, 22);
            this.H_Cut_UpDown.TabIndex = 0;
            this.H_Cut_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tableSaveOnOfftoolTip.SetToolTip(this.H_Cut_UpDown, "指定した値を超えた測定値を計算に含めません");
            this.H_Cut_UpDown.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.H_Cut_UpDown.ValueChanged += new System.EventHandler(this.H_Cut_UpDown_ValueChanged);
            // 
            // TPUScreeningsetbackgroundWorker
            // 
            this.TPUScreeningsetbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TPUScreeningsetbackgroundWorker_DoWork);
            // 
            // TPUSettingReadbackgroundWorker
            // 
            this.TPUSettingReadbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TPUSettingReadbackgroundWorker_DoWork);
            // 
            // ScreeningSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(722, 426);
            this.Controls.Add(this.H_L_CutGroupBox);
            this.Controls.Add(this.TableSaveGroupBox);
            this.Controls.Add(this.AlgorithmGroupBox);
            this.Controls.Add(this.FrameOutgroupBox);
            this.Controls.Add(this.alarmOutGroupBox);
            this.Controls.Add(this.alarmImageGroupBox);
            this.Controls.Add(this.alarmProgressBar);
            this.Controls.Add(this.ScreeningGroupBox);
            this.Controls.Add(this.ScreeningOKButton);
            this.Controls.Add(this.alarmCancelButton);
            this.Controls.Add(this.sensorImageLabel);
            this.Controls.Add(this.alarmAreaGroupBox);
            this.Controls.Add(this.alarmMessageTextBox);
            this.Controls.Add(this.alarmSetButton);
            this.Controls.Add(this.setGroupBox);
            this.Controls.Add(this.alarmImageBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(730, 460);
            this.Name = "ScreeningSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "偏差警報設定";
            this.Load += new System.EventHandler(this.ScreeningSetForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScreeningSetForm_FormClosing);
            this.setGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.PerformLayout();
            this.exclusionAreaMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).EndInit();
            this.ScreeningGroupBox.ResumeLayout(false);
            this.ScreeningGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ave_FrequencyUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlarmValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreeningValueUpDown)).EndInit();
            this.alarmOutGroupBox.ResumeLayout(false);
            this.alarmImageGroupBox.ResumeLayout(false);
            this.FrameOutgroupBox.ResumeLayout(false);
            this.FrameOutgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrameOutUpDown)).EndInit();
            this.AlgorithmGroupBox.ResumeLayout(false);
            this.TableSaveGroupBox.ResumeLayout(false);
            this.TableSaveGroupBox.PerformLayout();
            this.H_L_CutGroupBox.ResumeLayout(false);
            this.H_L_CutGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.L_Cut_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Cut_UpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

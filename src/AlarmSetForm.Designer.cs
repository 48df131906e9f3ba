using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// TPL専用の警報設定フォームのクラスです
    /// </summary>
    public partial class AlarmSetForm : Form
    {
        /// <summary>
        /// フォームデザイナで指定したコンポーネントの初期化をします
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmSetForm));
            this.setGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.alarmResetButton = new System.Windows.Forms.Button();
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
            this.alarmValueGroupBox = new System.Windows.Forms.GroupBox();
            this.lbl_ChangeRateAlarm_FrameTime2 = new System.Windows.Forms.Label();
            this.lbl_ChangeRateFrameTime = new System.Windows.Forms.Label();
            this.alarm2GroupBox = new System.Windows.Forms.GroupBox();
            this.tb_AlarmSetting2 = new System.Windows.Forms.TabControl();
            this.tb_NomalAlarmSetting2 = new System.Windows.Forms.TabPage();
            this.lamp2Box = new System.Windows.Forms.PictureBox();
            this.alarm2ErrorButton = new System.Windows.Forms.RadioButton();
            this.alarm2UpDown = new System.Windows.Forms.NumericUpDown();
            this.alarm2BelowButton = new System.Windows.Forms.RadioButton();
            this.value2Label = new System.Windows.Forms.Label();
            this.alarm2OverButton = new System.Windows.Forms.RadioButton();
            this.alarm2NoOutButton = new System.Windows.Forms.RadioButton();
            this.tb_ChangeAlarmSetting2 = new System.Windows.Forms.TabPage();
            this.grp_ChangeRateAlarmSetting2 = new System.Windows.Forms.GroupBox();
            this.rbn_ChangeRateAlarm2MinVal = new System.Windows.Forms.RadioButton();
            this.rbn_ChangeRateAlarm2MaxVal = new System.Windows.Forms.RadioButton();
            this.grp_ChangeRateAlarmOutput2Setting = new System.Windows.Forms.GroupBox();
            this.rbn_ChangeRateAlarm2Low = new System.Windows.Forms.RadioButton();
            this.rbn_ChangeRateAlarm2High = new System.Windows.Forms.RadioButton();
            this.ChangeAlarmValuelabel2 = new System.Windows.Forms.Label();
            this.UpD_ChangeRateAlarm2Val = new System.Windows.Forms.NumericUpDown();
            this.lbl_ChangeRateAlarm_FrameTime = new System.Windows.Forms.Label();
            this.nUD_ChangeRateAlarm_FrametimeVal1 = new System.Windows.Forms.NumericUpDown();
            this.alarm1GroupBox = new System.Windows.Forms.GroupBox();
            this.tb_AlarmSetting1 = new System.Windows.Forms.TabControl();
            this.tb_NomalAlarmSetting1 = new System.Windows.Forms.TabPage();
            this.lamp1Box = new System.Windows.Forms.PictureBox();
            this.alarm1ErrorButton = new System.Windows.Forms.RadioButton();
            this.value1Label = new System.Windows.Forms.Label();
            this.alarm1BelowButton = new System.Windows.Forms.RadioButton();
            this.alarm1UpDown = new System.Windows.Forms.NumericUpDown();
            this.alarm1OverButton = new System.Windows.Forms.RadioButton();
            this.alarm1NoOutButton = new System.Windows.Forms.RadioButton();
            this.tb_ChangeAlarmSetting1 = new System.Windows.Forms.TabPage();
            this.grp_ChangeRateAlarmSetting1 = new System.Windows.Forms.GroupBox();
            this.rbn_ChangeRateAlarm1MinVal = new System.Windows.Forms.RadioButton();
            this.rbn_ChangeRateAlarm1MaxVal = new System.Windows.Forms.RadioButton();
            this.grp_ChangeRateAlarmOutput1Setting = new System.Windows.Forms.GroupBox();
            this.rbn_ChangeRateAlarm1Low = new System.Windows.Forms.RadioButton();
            this.rbn_ChangeRateAlarm1High = new System.Windows.Forms.RadioButton();
            this.ChangeAlarmValuelabel1 = new System.Windows.Forms.Label();
            this.UpD_ChangeRateAlarm1Val = new System.Windows.Forms.NumericUpDown();
            this.alarmOutGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmOutStyleBox = new System.Windows.Forms.ComboBox();
            this.alarmConditionComboBox = new System.Windows.Forms.ComboBox();
            this.sensorImageLabel = new System.Windows.Forms.Label();
            this.alarmMessageTextBox = new System.Windows.Forms.TextBox();
            this.alarmSetButton = new System.Windows.Forms.Button();
            this.alarmCancelButton = new System.Windows.Forms.Button();
            this.alarmImageGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmImageSaveBox = new System.Windows.Forms.ComboBox();
            this.alarmImageEraseButton = new System.Windows.Forms.Button();
            this.alarmImageCheckButton = new System.Windows.Forms.Button();
            this.alarmProgressBar = new System.Windows.Forms.ProgressBar();
            this.alarmImageBox = new System.Windows.Forms.PictureBox();
            this.alarmOkButton = new System.Windows.Forms.Button();
            this.offsetSetGroupBox = new System.Windows.Forms.GroupBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.setRangeLabel = new System.Windows.Forms.Label();
            this.offsetUpDown = new System.Windows.Forms.NumericUpDown();
            this.TPU_AlarmSetbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.TPU_AlarmSetReadbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.AnalogOutputGroup = new System.Windows.Forms.GroupBox();
            this.AnalogOutPutsettingCombobox = new System.Windows.Forms.ComboBox();
            this.setGroupBox.SuspendLayout();
            this.alarmAreaGroupBox.SuspendLayout();
            this.exclusionAreaMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).BeginInit();
            this.alarmValueGroupBox.SuspendLayout();
            this.alarm2GroupBox.SuspendLayout();
            this.tb_AlarmSetting2.SuspendLayout();
            this.tb_NomalAlarmSetting2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp2Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2UpDown)).BeginInit();
            this.tb_ChangeAlarmSetting2.SuspendLayout();
            this.grp_ChangeRateAlarmSetting2.SuspendLayout();
            this.grp_ChangeRateAlarmOutput2Setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpD_ChangeRateAlarm2Val)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ChangeRateAlarm_FrametimeVal1)).BeginInit();
            this.alarm1GroupBox.SuspendLayout();
            this.tb_AlarmSetting1.SuspendLayout();
            this.tb_NomalAlarmSetting1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp1Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1UpDown)).BeginInit();
            this.tb_ChangeAlarmSetting1.SuspendLayout();
            this.grp_ChangeRateAlarmSetting1.SuspendLayout();
            this.grp_ChangeRateAlarmOutput1Setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpD_ChangeRateAlarm1Val)).BeginInit();
            this.alarmOutGroupBox.SuspendLayout();
            this.alarmImageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).BeginInit();
            this.offsetSetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).BeginInit();
            this.AnalogOutputGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // setGroupBox
            // 
            this.setGroupBox.Controls.Add(this.sensorComboBox);
            this.setGroupBox.Controls.Add(this.alarmResetButton);
            this.setGroupBox.Controls.Add(this.alarmReadButton);
            this.setGroupBox.Location = new System.Drawing.Point(209, 6);
            this.setGroupBox.Name = "setGroupBox";
            this.setGroupBox.Size = new System.Drawing.Size(345, 54);
            this.setGroupBox.TabIndex = 3;
            this.setGroupBox.TabStop = false;
            this.setGroupBox.Text = "設定センサ";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(9, 21);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(113, 20);
            this.sensorComboBox.TabIndex = 8;
            // 
            // alarmResetButton
            // 
            this.alarmResetButton.Location = new System.Drawing.Point(129, 19);
            this.alarmResetButton.Name = "alarmResetButton";
            this.alarmResetButton.Size = new System.Drawing.Size(88, 23);
            this.alarmResetButton.TabIndex = 7;
            this.alarmResetButton.Text = "警報リセット";
            this.alarmResetButton.UseVisualStyleBackColor = true;
            this.alarmResetButton.Click += new System.EventHandler(this.alarmResetButton_Click);
            // 
            // alarmReadButton
            // 
            this.alarmReadButton.Location = new System.Drawing.Point(223, 19);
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
            this.alarmAreaGroupBox.Location = new System.Drawing.Point(209, 300);
            this.alarmAreaGroupBox.Name = "alarmAreaGroupBox";
            this.alarmAreaGroupBox.Size = new System.Drawing.Size(345, 80);
            this.alarmAreaGroupBox.TabIndex = 4;
            this.alarmAreaGroupBox.TabStop = false;
            this.alarmAreaGroupBox.Text = "警報監視領域設定";
            this.alarmAreaGroupBox.EnabledChanged += new System.EventHandler(this.alarmAreaGroupBox_EnabledChanged);
            // 
            // exclusionAreaMenuStrip
            // 
            this.exclusionAreaMenuStrip.Enabled = false;
            this.exclusionAreaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exclusionMenuItem});
            this.exclusionAreaMenuStrip.Name = "exclusionAreaMenuStrip";
            this.exclusionAreaMenuStrip.Size = new System.Drawing.Size(173, 26);
            // 
            // exclusionMenuItem
            // 
            this.exclusionMenuItem.Enabled = false;
            this.exclusionMenuItem.Name = "exclusionMenuItem";
            this.exclusionMenuItem.Size = new System.Drawing.Size(172, 22);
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
            this.alarmAreaEndYUpDown.Location = new System.Drawing.Point(142, 55);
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
            this.label8.Location = new System.Drawing.Point(124, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "Y";
            // 
            // alarmAreaEndXUpDown
            // 
            this.alarmAreaEndXUpDown.Location = new System.Drawing.Point(78, 55);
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
            this.label9.Location = new System.Drawing.Point(60, 59);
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
            this.alarmAreaStartYUpDown.Location = new System.Drawing.Point(142, 32);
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
            this.label7.Location = new System.Drawing.Point(124, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "Y";
            // 
            // alarmAreaStartXUpDown
            // 
            this.alarmAreaStartXUpDown.Location = new System.Drawing.Point(78, 32);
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
            this.label6.Location = new System.Drawing.Point(60, 38);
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
            // alarmValueGroupBox
            // 
            this.alarmValueGroupBox.Controls.Add(this.lbl_ChangeRateAlarm_FrameTime2);
            this.alarmValueGroupBox.Controls.Add(this.lbl_ChangeRateFrameTime);
            this.alarmValueGroupBox.Controls.Add(this.alarm2GroupBox);
            this.alarmValueGroupBox.Controls.Add(this.lbl_ChangeRateAlarm_FrameTime);
            this.alarmValueGroupBox.Controls.Add(this.nUD_ChangeRateAlarm_FrametimeVal1);
            this.alarmValueGroupBox.Controls.Add(this.alarm1GroupBox);
            this.alarmValueGroupBox.Location = new System.Drawing.Point(209, 66);
            this.alarmValueGroupBox.Name = "alarmValueGroupBox";
            this.alarmValueGroupBox.Size = new System.Drawing.Size(345, 228);
            this.alarmValueGroupBox.TabIndex = 5;
            this.alarmValueGroupBox.TabStop = false;
            this.alarmValueGroupBox.Text = "警報値設定";
            // 
            // lbl_ChangeRateAlarm_FrameTime2
            // 
            this.lbl_ChangeRateAlarm_FrameTime2.AutoSize = true;
            this.lbl_ChangeRateAlarm_FrameTime2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_ChangeRateAlarm_FrameTime2.Location = new System.Drawing.Point(194, 209);
            this.lbl_ChangeRateAlarm_FrameTime2.Name = "lbl_ChangeRateAlarm_FrameTime2";
            this.lbl_ChangeRateAlarm_FrameTime2.Size = new System.Drawing.Size(132, 11);
            this.lbl_ChangeRateAlarm_FrameTime2.TabIndex = 15;
            this.lbl_ChangeRateAlarm_FrameTime2.Text = "（設定値１・２共に共通です）";
            this.lbl_ChangeRateAlarm_FrameTime2.Visible = false;
            // 
            // lbl_ChangeRateFrameTime
            // 
            this.lbl_ChangeRateFrameTime.AutoSize = true;
            this.lbl_ChangeRateFrameTime.Location = new System.Drawing.Point(21, 207);
            this.lbl_ChangeRateFrameTime.Name = "lbl_ChangeRateFrameTime";
            this.lbl_ChangeRateFrameTime.Size = new System.Drawing.Size(89, 12);
            this.lbl_ChangeRateFrameTime.TabIndex = 14;
            this.lbl_ChangeRateFrameTime.Text = "変化値単位時間";
            this.lbl_ChangeRateFrameTime.Visible = false;
            // 
            // alarm2GroupBox
            // 
            this.alarm2GroupBox.Controls.Add(this.tb_AlarmSetting2);
            this.alarm2GroupBox.Location = new System.Drawing.Point(174, 18);
            this.alarm2GroupBox.Name = "alarm2GroupBox";
            this.alarm2GroupBox.Size = new System.Drawing.Size(164, 182);
            this.alarm2GroupBox.TabIndex = 5;
            this.alarm2GroupBox.TabStop = false;
            this.alarm2GroupBox.Text = "設定値2";
            // 
            // tb_AlarmSetting2
            // 
            this.tb_AlarmSetting2.Controls.Add(this.tb_NomalAlarmSetting2);
            this.tb_AlarmSetting2.Controls.Add(this.tb_ChangeAlarmSetting2);
            this.tb_AlarmSetting2.Location = new System.Drawing.Point(6, 18);
            this.tb_AlarmSetting2.Name = "tb_AlarmSetting2";
            this.tb_AlarmSetting2.SelectedIndex = 0;
            this.tb_AlarmSetting2.Size = new System.Drawing.Size(154, 159);
            this.tb_AlarmSetting2.TabIndex = 12;
            this.tb_AlarmSetting2.SelectedIndexChanged += new System.EventHandler(this.tb_AlarmSetting2_SelectedIndexChanged);
            // 
            // tb_NomalAlarmSetting2
            // 
            this.tb_NomalAlarmSetting2.Controls.Add(this.lamp2Box);
            this.tb_NomalAlarmSetting2.Controls.Add(this.alarm2ErrorButton);
            this.tb_NomalAlarmSetting2.Controls.Add(this.alarm2UpDown);
            this.tb_NomalAlarmSetting2.Controls.Add(this.alarm2BelowButton);
            this.tb_NomalAlarmSetting2.Controls.Add(this.value2Label);
            this.tb_NomalAlarmSetting2.Controls.Add(this.alarm2OverButton);
            this.tb_NomalAlarmSetting2.Controls.Add(this.alarm2NoOutButton);
            this.tb_NomalAlarmSetting2.Location = new System.Drawing.Point(4, 22);
            this.tb_NomalAlarmSetting2.Name = "tb_NomalAlarmSetting2";
            this.tb_NomalAlarmSetting2.Padding = new System.Windows.Forms.Padding(3);
            this.tb_NomalAlarmSetting2.Size = new System.Drawing.Size(146, 133);
            this.tb_NomalAlarmSetting2.TabIndex = 0;
            this.tb_NomalAlarmSetting2.Text = "警報設定";
            this.tb_NomalAlarmSetting2.UseVisualStyleBackColor = true;
            // 
            // lamp2Box
            // 
            this.lamp2Box.Location = new System.Drawing.Point(116, 36);
            this.lamp2Box.Name = "lamp2Box";
            this.lamp2Box.Size = new System.Drawing.Size(25, 27);
            this.lamp2Box.TabIndex = 11;
            this.lamp2Box.TabStop = false;
            // 
            // alarm2ErrorButton
            // 
            this.alarm2ErrorButton.AutoSize = true;
            this.alarm2ErrorButton.Location = new System.Drawing.Point(13, 76);
            this.alarm2ErrorButton.Name = "alarm2ErrorButton";
            this.alarm2ErrorButton.Size = new System.Drawing.Size(71, 16);
            this.alarm2ErrorButton.TabIndex = 9;
            this.alarm2ErrorButton.Text = "機器異常";
            this.alarm2ErrorButton.UseVisualStyleBackColor = true;
            // 
            // alarm2UpDown
            // 
            this.alarm2UpDown.Enabled = false;
            this.alarm2UpDown.Location = new System.Drawing.Point(69, 10);
            this.alarm2UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.alarm2UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.alarm2UpDown.Name = "alarm2UpDown";
            this.alarm2UpDown.Size = new System.Drawing.Size(52, 19);
            this.alarm2UpDown.TabIndex = 2;
            this.alarm2UpDown.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // alarm2BelowButton
            // 
            this.alarm2BelowButton.AutoSize = true;
            this.alarm2BelowButton.Location = new System.Drawing.Point(63, 54);
            this.alarm2BelowButton.Name = "alarm2BelowButton";
            this.alarm2BelowButton.Size = new System.Drawing.Size(47, 16);
            this.alarm2BelowButton.TabIndex = 7;
            this.alarm2BelowButton.Text = "下限";
            this.alarm2BelowButton.UseVisualStyleBackColor = true;
            // 
            // value2Label
            // 
            this.value2Label.AutoSize = true;
            this.value2Label.Location = new System.Drawing.Point(10, 12);
            this.value2Label.Name = "value2Label";
            this.value2Label.Size = new System.Drawing.Size(37, 12);
            this.value2Label.TabIndex = 4;
            this.value2Label.Text = "値[℃]";
            // 
            // alarm2OverButton
            // 
            this.alarm2OverButton.AutoSize = true;
            this.alarm2OverButton.Location = new System.Drawing.Point(13, 54);
            this.alarm2OverButton.Name = "alarm2OverButton";
            this.alarm2OverButton.Size = new System.Drawing.Size(47, 16);
            this.alarm2OverButton.TabIndex = 6;
            this.alarm2OverButton.Text = "上限";
            this.alarm2OverButton.UseVisualStyleBackColor = true;
            // 
            // alarm2NoOutButton
            // 
            this.alarm2NoOutButton.AutoSize = true;
            this.alarm2NoOutButton.Checked = true;
            this.alarm2NoOutButton.Location = new System.Drawing.Point(13, 32);
            this.alarm2NoOutButton.Name = "alarm2NoOutButton";
            this.alarm2NoOutButton.Size = new System.Drawing.Size(90, 16);
            this.alarm2NoOutButton.TabIndex = 5;
            this.alarm2NoOutButton.TabStop = true;
            this.alarm2NoOutButton.Text = "接点出力なし";
            this.alarm2NoOutButton.UseVisualStyleBackColor = true;
            this.alarm2NoOutButton.CheckedChanged += new System.EventHandler(this.alarm2NoOutButton_CheckedChanged);
            // 
            // tb_ChangeAlarmSetting2
            // 
            this.tb_ChangeAlarmSetting2.Controls.Add(this.grp_ChangeRateAlarmSetting2);
            this.tb_ChangeAlarmSetting2.Controls.Add(this.grp_ChangeRateAlarmOutput2Setting);
            this.tb_ChangeAlarmSetting2.Controls.Add(this.ChangeAlarmValuelabel2);
            this.tb_ChangeAlarmSetting2.Controls.Add(this.UpD_ChangeRateAlarm2Val);
            this.tb_ChangeAlarmSetting2.Location = new System.Drawing.Point(4, 22);
            this.tb_ChangeAlarmSetting2.Name = "tb_ChangeAlarmSetting2";
            this.tb_ChangeAlarmSetting2.Padding = new System.Windows.Forms.Padding(3);
            this.tb_ChangeAlarmSetting2.Size = new System.Drawing.Size(146, 133);
            this.tb_ChangeAlarmSetting2.TabIndex = 1;
            this.tb_ChangeAlarmSetting2.Text = "変化率警報";
            this.tb_ChangeAlarmSetting2.UseVisualStyleBackColor = true;
            // 
            // grp_ChangeRateAlarmSetting2
            // 
            this.grp_ChangeRateAlarmSetting2.Controls.Add(this.rbn_ChangeRateAlarm2MinVal);
            this.grp_ChangeRateAlarmSetting2.Controls.Add(this.rbn_ChangeRateAlarm2MaxVal);
            this.grp_ChangeRateAlarmSetting2.Location = new System.Drawing.Point(5, 82);
            this.grp_ChangeRateAlarmSetting2.Name = "grp_ChangeRateAlarmSetting2";
            this.grp_ChangeRateAlarmSetting2.Size = new System.Drawing.Size(137, 45);
            this.grp_ChangeRateAlarmSetting2.TabIndex = 11;
            this.grp_ChangeRateAlarmSetting2.TabStop = false;
            this.grp_ChangeRateAlarmSetting2.Text = "警報設定で参照する値";
            // 
            // rbn_ChangeRateAlarm2MinVal
            // 
            this.rbn_ChangeRateAlarm2MinVal.AutoSize = true;
            this.rbn_ChangeRateAlarm2MinVal.Location = new System.Drawing.Point(71, 18);
            this.rbn_ChangeRateAlarm2MinVal.Name = "rbn_ChangeRateAlarm2MinVal";
            this.rbn_ChangeRateAlarm2MinVal.Size = new System.Drawing.Size(59, 16);
            this.rbn_ChangeRateAlarm2MinVal.TabIndex = 11;
            this.rbn_ChangeRateAlarm2MinVal.Text = "最小値";
            this.rbn_ChangeRateAlarm2MinVal.UseVisualStyleBackColor = true;
            // 
            // rbn_ChangeRateAlarm2MaxVal
            // 
            this.rbn_ChangeRateAlarm2MaxVal.AutoSize = true;
            this.rbn_ChangeRateAlarm2MaxVal.Checked = true;
            this.rbn_ChangeRateAlarm2MaxVal.Location = new System.Drawing.Point(6, 18);
            this.rbn_ChangeRateAlarm2MaxVal.Name = "rbn_ChangeRateAlarm2MaxVal";
            this.rbn_ChangeRateAlarm2MaxVal.Size = new System.Drawing.Size(59, 16);
            this.rbn_ChangeRateAlarm2MaxVal.TabIndex = 10;
            this.rbn_ChangeRateAlarm2MaxVal.TabStop = true;
            this.rbn_ChangeRateAlarm2MaxVal.Text = "最大値";
            this.rbn_ChangeRateAlarm2MaxVal.UseVisualStyleBackColor = true;
            // 
            // grp_ChangeRateAlarmOutput2Setting
            // 
            this.grp_ChangeRateAlarmOutput2Setting.Controls.Add(this.rbn_ChangeRateAlarm2Low);
            this.grp_ChangeRateAlarmOutput2Setting.Controls.Add(this.rbn_ChangeRateAlarm2High);
            this.grp_ChangeRateAlarmOutput2Setting.Location = new System.Drawing.Point(5, 32);
            this.grp_ChangeRateAlarmOutput2Setting.Name = "grp_ChangeRateAlarmOutput2Setting";
            this.grp_ChangeRateAlarmOutput2Setting.Size = new System.Drawing.Size(137, 44);
            this.grp_ChangeRateAlarmOutput2Setting.TabIndex = 10;
            this.grp_ChangeRateAlarmOutput2Setting.TabStop = false;
            this.grp_ChangeRateAlarmOutput2Setting.Text = "接点の発報条件";
            // 
            // rbn_ChangeRateAlarm2Low
            // 
            this.rbn_ChangeRateAlarm2Low.AutoSize = true;
            this.rbn_ChangeRateAlarm2Low.Location = new System.Drawing.Point(71, 20);
            this.rbn_ChangeRateAlarm2Low.Name = "rbn_ChangeRateAlarm2Low";
            this.rbn_ChangeRateAlarm2Low.Size = new System.Drawing.Size(59, 16);
            this.rbn_ChangeRateAlarm2Low.TabIndex = 9;
            this.rbn_ChangeRateAlarm2Low.Text = "下降限";
            this.rbn_ChangeRateAlarm2Low.UseVisualStyleBackColor = true;
            // 
            // rbn_ChangeRateAlarm2High
            // 
            this.rbn_ChangeRateAlarm2High.AutoSize = true;
            this.rbn_ChangeRateAlarm2High.Checked = true;
            this.rbn_ChangeRateAlarm2High.Location = new System.Drawing.Point(6, 20);
            this.rbn_ChangeRateAlarm2High.Name = "rbn_ChangeRateAlarm2High";
            this.rbn_ChangeRateAlarm2High.Size = new System.Drawing.Size(59, 16);
            this.rbn_ChangeRateAlarm2High.TabIndex = 8;
            this.rbn_ChangeRateAlarm2High.TabStop = true;
            this.rbn_ChangeRateAlarm2High.Text = "上昇限";
            this.rbn_ChangeRateAlarm2High.UseVisualStyleBackColor = true;
            // 
            // ChangeAlarmValuelabel2
            // 
            this.ChangeAlarmValuelabel2.AutoSize = true;
            this.ChangeAlarmValuelabel2.Location = new System.Drawing.Point(9, 10);
            this.ChangeAlarmValuelabel2.Name = "ChangeAlarmValuelabel2";
            this.ChangeAlarmValuelabel2.Size = new System.Drawing.Size(37, 12);
            this.ChangeAlarmValuelabel2.TabIndex = 9;
            this.ChangeAlarmValuelabel2.Text = "値[℃]";
            // 
            // UpD_ChangeRateAlarm2Val
            // 
            this.UpD_ChangeRateAlarm2Val.Location = new System.Drawing.Point(68, 8);
            this.UpD_ChangeRateAlarm2Val.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.UpD_ChangeRateAlarm2Val.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.UpD_ChangeRateAlarm2Val.Name = "UpD_ChangeRateAlarm2Val";
            this.UpD_ChangeRateAlarm2Val.Size = new System.Drawing.Size(52, 19);
            this.UpD_ChangeRateAlarm2Val.TabIndex = 8;
            this.UpD_ChangeRateAlarm2Val.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // lbl_ChangeRateAlarm_FrameTime
            // 
            this.lbl_ChangeRateAlarm_FrameTime.AutoSize = true;
            this.lbl_ChangeRateAlarm_FrameTime.Location = new System.Drawing.Point(174, 208);
            this.lbl_ChangeRateAlarm_FrameTime.Name = "lbl_ChangeRateAlarm_FrameTime";
            this.lbl_ChangeRateAlarm_FrameTime.Size = new System.Drawing.Size(17, 12);
            this.lbl_ChangeRateAlarm_FrameTime.TabIndex = 13;
            this.lbl_ChangeRateAlarm_FrameTime.Text = "秒";
            this.lbl_ChangeRateAlarm_FrameTime.Visible = false;
            // 
            // nUD_ChangeRateAlarm_FrametimeVal1
            // 
            this.nUD_ChangeRateAlarm_FrametimeVal1.Location = new System.Drawing.Point(115, 204);
            this.nUD_ChangeRateAlarm_FrametimeVal1.Name = "nUD_ChangeRateAlarm_FrametimeVal1";
            this.nUD_ChangeRateAlarm_FrametimeVal1.Size = new System.Drawing.Size(47, 19);
            this.nUD_ChangeRateAlarm_FrametimeVal1.TabIndex = 12;
            this.nUD_ChangeRateAlarm_FrametimeVal1.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nUD_ChangeRateAlarm_FrametimeVal1.Visible = false;
            // 
            // alarm1GroupBox
            // 
            this.alarm1GroupBox.Controls.Add(this.tb_AlarmSetting1);
            this.alarm1GroupBox.Location = new System.Drawing.Point(6, 18);
            this.alarm1GroupBox.Name = "alarm1GroupBox";
            this.alarm1GroupBox.Size = new System.Drawing.Size(164, 182);
            this.alarm1GroupBox.TabIndex = 4;
            this.alarm1GroupBox.TabStop = false;
            this.alarm1GroupBox.Text = "設定値1";
            // 
            // tb_AlarmSetting1
            // 
            this.tb_AlarmSetting1.Controls.Add(this.tb_NomalAlarmSetting1);
            this.tb_AlarmSetting1.Controls.Add(this.tb_ChangeAlarmSetting1);
            this.tb_AlarmSetting1.Location = new System.Drawing.Point(6, 18);
            this.tb_AlarmSetting1.Name = "tb_AlarmSetting1";
            this.tb_AlarmSetting1.SelectedIndex = 0;
            this.tb_AlarmSetting1.Size = new System.Drawing.Size(154, 159);
            this.tb_AlarmSetting1.TabIndex = 11;
            this.tb_AlarmSetting1.SelectedIndexChanged += new System.EventHandler(this.tb_AlarmSetting1_SelectedIndexChanged);
            // 
            // tb_NomalAlarmSetting1
            // 
            this.tb_NomalAlarmSetting1.Controls.Add(this.lamp1Box);
            this.tb_NomalAlarmSetting1.Controls.Add(this.alarm1ErrorButton);
            this.tb_NomalAlarmSetting1.Controls.Add(this.value1Label);
            this.tb_NomalAlarmSetting1.Controls.Add(this.alarm1BelowButton);
            this.tb_NomalAlarmSetting1.Controls.Add(this.alarm1UpDown);
            this.tb_NomalAlarmSetting1.Controls.Add(this.alarm1OverButton);
            this.tb_NomalAlarmSetting1.Controls.Add(this.alarm1NoOutButton);
            this.tb_NomalAlarmSetting1.Location = new System.Drawing.Point(4, 22);
            this.tb_NomalAlarmSetting1.Name = "tb_NomalAlarmSetting1";
            this.tb_NomalAlarmSetting1.Padding = new System.Windows.Forms.Padding(3);
            this.tb_NomalAlarmSetting1.Size = new System.Drawing.Size(146, 133);
            this.tb_NomalAlarmSetting1.TabIndex = 0;
            this.tb_NomalAlarmSetting1.Text = "警報設定";
            this.tb_NomalAlarmSetting1.UseVisualStyleBackColor = true;
            // 
            // lamp1Box
            // 
            this.lamp1Box.BackgroundImageLayout = ImageLayout.Stretch;
            this.lamp1Box.Location = new System.Drawing.Point(115, 36);
            this.lamp1Box.Name = "lamp1Box";
            this.lamp1Box.Size = new System.Drawing.Size(25, 27);
            this.lamp1Box.TabIndex = 10;
            this.lamp1Box.TabStop = false;
            // 
            // alarm1ErrorButton
            // 
            this.alarm1ErrorButton.AutoSize = true;
            this.alarm1ErrorButton.Location = new System.Drawing.Point(11, 76);
            this.alarm1ErrorButton.Name = "alarm1ErrorButton";
            this.alarm1ErrorButton.Size = new System.Drawing.Size(71, 16);
            this.alarm1ErrorButton.TabIndex = 9;
            this.alarm1ErrorButton.Text = "機器異常";
            this.alarm1ErrorButton.UseVisualStyleBackColor = true;
            // 
            // value1Label
            // 
            this.value1Label.AutoSize = true;
            this.value1Label.Location = new System.Drawing.Point(9, 12);
            this.value1Label.Name = "value1Label";
            this.value1Label.Size = new System.Drawing.Size(37, 12);
            this.value1Label.TabIndex = 4;
            this.value1Label.Text = "値[℃]";
            // 
            // alarm1BelowButton
            // 
            this.alarm1BelowButton.AutoSize = true;
            this.alarm1BelowButton.Location = new System.Drawing.Point(62, 54);
            this.alarm1BelowButton.Name = "alarm1BelowButton";
            this.alarm1BelowButton.Size = new System.Drawing.Size(47, 16);
            this.alarm1BelowButton.TabIndex = 7;
            this.alarm1BelowButton.Text = "下限";
            this.alarm1BelowButton.UseVisualStyleBackColor = true;
            // 
            // alarm1UpDown
            // 
            this.alarm1UpDown.Enabled = false;
            this.alarm1UpDown.Location = new System.Drawing.Point(68, 10);
            this.alarm1UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.alarm1UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.alarm1UpDown.Name = "alarm1UpDown";
            this.alarm1UpDown.Size = new System.Drawing.Size(52, 19);
            this.alarm1UpDown.TabIndex = 2;
            this.alarm1UpDown.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // alarm1OverButton
            // 
            this.alarm1OverButton.AutoSize = true;
            this.alarm1OverButton.Location = new System.Drawing.Point(11, 54);
            this.alarm1OverButton.Name = "alarm1OverButton";
            this.alarm1OverButton.Size = new System.Drawing.Size(47, 16);
            this.alarm1OverButton.TabIndex = 6;
            this.alarm1OverButton.Text = "上限";
            this.alarm1OverButton.UseVisualStyleBackColor = true;
            // 
            // alarm1NoOutButton
            // 
            this.alarm1NoOutButton.AutoSize = true;
            this.alarm1NoOutButton.Checked = true;
            this.alarm1NoOutButton.Location = new System.Drawing.Point(12, 32);
            this.alarm1NoOutButton.Name = "alarm1NoOutButton";
            this.alarm1NoOutButton.Size = new System.Drawing.Size(90, 16);
            this.alarm1NoOutButton.TabIndex = 5;
            this.alarm1NoOutButton.TabStop = true;
            this.alarm1NoOutButton.Text = "接点出力なし";
            this.alarm1NoOutButton.UseVisualStyleBackColor = true;
            this.alarm1NoOutButton.CheckedChanged += new System.EventHandler(this.alarm1NoOutButton_CheckedChanged);
            // 
            // tb_ChangeAlarmSetting1
            // 
            this.tb_ChangeAlarmSetting1.Controls.Add(this.grp_ChangeRateAlarmSetting1);
            this.tb_ChangeAlarmSetting1.Controls.Add(this.grp_ChangeRateAlarmOutput1Setting);
            this.tb_ChangeAlarmSetting1.Controls.Add(this.ChangeAlarmValuelabel1);
            this.tb_ChangeAlarmSetting1.Controls.Add(this.UpD_ChangeRateAlarm1Val);
            this.tb_ChangeAlarmSetting1.Location = new System.Drawing.Point(4, 22);
            this.tb_ChangeAlarmSetting1.Name = "tb_ChangeAlarmSetting1";
            this.tb_ChangeAlarmSetting1.Padding = new System.Windows.Forms.Padding(3);
            this.tb_ChangeAlarmSetting1.Size = new System.Drawing.Size(146, 133);
            this.tb_ChangeAlarmSetting1.TabIndex = 1;
            this.tb_ChangeAlarmSetting1.Text = "変化率警報";
            this.tb_ChangeAlarmSetting1.UseVisualStyleBackColor = true;
            // 
            // grp_ChangeRateAlarmSetting1
            // 
            this.grp_ChangeRateAlarmSetting1.Controls.Add(this.rbn_ChangeRateAlarm1MinVal);
            this.grp_ChangeRateAlarmSetting1.Controls.Add(this.rbn_ChangeRateAlarm1MaxVal);
            this.grp_ChangeRateAlarmSetting1.Location = new System.Drawing.Point(5, 84);
            this.grp_ChangeRateAlarmSetting1.Name = "grp_ChangeRateAlarmSetting1";
            this.grp_ChangeRateAlarmSetting1.Size = new System.Drawing.Size(137, 43);
            this.grp_ChangeRateAlarmSetting1.TabIndex = 7;
            this.grp_ChangeRateAlarmSetting1.TabStop = false;
            this.grp_ChangeRateAlarmSetting1.Text = "警報設定で参照する値";
            // 
            // rbn_ChangeRateAlarm1MinVal
            // 
            this.rbn_ChangeRateAlarm1MinVal.AutoSize = true;
            this.rbn_ChangeRateAlarm1MinVal.Location = new System.Drawing.Point(71, 18);
            this.rbn_ChangeRateAlarm1MinVal.Name = "rbn_ChangeRateAlarm1MinVal";
            this.rbn_ChangeRateAlarm1MinVal.Size = new System.Drawing.Size(59, 16);
            this.rbn_ChangeRateAlarm1MinVal.TabIndex = 11;
            this.rbn_ChangeRateAlarm1MinVal.Text = "最小値";
            this.rbn_ChangeRateAlarm1MinVal.UseVisualStyleBackColor = true;
            // 
            // rbn_ChangeRateAlarm1MaxVal
            // 
            this.rbn_ChangeRateAlarm1MaxVal.AutoSize = true;
            this.rbn_ChangeRateAlarm1MaxVal.Checked = true;
            this.rbn_ChangeRateAlarm1MaxVal.Location = new System.Drawing.Point(6, 18);
            this.rbn_ChangeRateAlarm1MaxVal.Name = "rbn_ChangeRateAlarm1MaxVal";
            this.rbn_ChangeRateAlarm1MaxVal.Size = new System.Drawing.Size(59, 16);
            this.rbn_ChangeRateAlarm1MaxVal.TabIndex = 10;
            this.rbn_ChangeRateAlarm1MaxVal.TabStop = true;
            this.rbn_ChangeRateAlarm1MaxVal.Text = "最大値";
            this.rbn_ChangeRateAlarm1MaxVal.UseVisualStyleBackColor = true;
            // 
            // grp_ChangeRateAlarmOutput1Setting
            // 
            this.grp_ChangeRateAlarmOutput1Setting.Controls.Add(this.rbn_ChangeRateAlarm1Low);
            this.grp_ChangeRateAlarmOutput1Setting.Controls.Add(this.rbn_ChangeRateAlarm1High);
            this.grp_ChangeRateAlarmOutput1Setting.Location = new System.Drawing.Point(5, 34);
            this.grp_ChangeRateAlarmOutput1Setting.Name = "grp_ChangeRateAlarmOutput1Setting";
            this.grp_ChangeRateAlarmOutput1Setting.Size = new System.Drawing.Size(137, 44);
            this.grp_ChangeRateAlarmOutput1Setting.TabIndex = 6;
            this.grp_ChangeRateAlarmOutput1Setting.TabStop = false;
            this.grp_ChangeRateAlarmOutput1Setting.Text = "接点の発報条件";
            // 
            // rbn_ChangeRateAlarm1Low
            // 
            this.rbn_ChangeRateAlarm1Low.AutoSize = true;
            this.rbn_ChangeRateAlarm1Low.Location = new System.Drawing.Point(71, 22);
            this.rbn_ChangeRateAlarm1Low.Name = "rbn_ChangeRateAlarm1Low";
            this.rbn_ChangeRateAlarm1Low.Size = new System.Drawing.Size(59, 16);
            this.rbn_ChangeRateAlarm1Low.TabIndex = 9;
            this.rbn_ChangeRateAlarm1Low.Text = "下降限";
            this.rbn_ChangeRateAlarm1Low.UseVisualStyleBackColor = true;
            // 
            // rbn_ChangeRateAlarm1High
            // 
            this.rbn_ChangeRateAlarm1High.AutoSize = true;
            this.rbn_ChangeRateAlarm1High.Checked = true;
            this.rbn_ChangeRateAlarm1High.Location = new System.Drawing.Point(6, 20);
            this.rbn_ChangeRateAlarm1High.Name = "rbn_ChangeRateAlarm1High";
            this.rbn_ChangeRateAlarm1High.Size = new System.Drawing.Size(59, 16);
            this.rbn_ChangeRateAlarm1High.TabIndex = 8;
            this.rbn_ChangeRateAlarm1High.TabStop = true;
            this.rbn_ChangeRateAlarm1High.Text = "上昇限";
            this.rbn_ChangeRateAlarm1High.UseVisualStyleBackColor = true;
            // 
            // ChangeAlarmValuelabel1
            // 
            this.ChangeAlarmValuelabel1.AutoSize = true;
            this.ChangeAlarmValuelabel1.Location = new System.Drawing.Point(9, 12);
            this.ChangeAlarmValuelabel1.Name = "ChangeAlarmValuelabel1";
            this.ChangeAlarmValuelabel1.Size = new System.Drawing.Size(37, 12);
            this.ChangeAlarmValuelabel1.TabIndex = 5;
            this.ChangeAlarmValuelabel1.Text = "値[℃]";
            // 
            // UpD_ChangeRateAlarm1Val
            // 
            this.UpD_ChangeRateAlarm1Val.Location = new System.Drawing.Point(68, 10);
            this.UpD_ChangeRateAlarm1Val.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.UpD_ChangeRateAlarm1Val.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.UpD_ChangeRateAlarm1Val.Name = "UpD_ChangeRateAlarm1Val";
            this.UpD_ChangeRateAlarm1Val.Size = new System.Drawing.Size(52, 19);
            this.UpD_ChangeRateAlarm1Val.TabIndex = 3;
            this.UpD_ChangeRateAlarm1Val.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // alarmOutGroupBox
            // 
            this.alarmOutGroupBox.Controls.Add(this.alarmOutStyleBox);
            this.alarmOutGroupBox.Controls.Add(this.alarmConditionComboBox);
            this.alarmOutGroupBox.Enabled = false;
            this.alarmOutGroupBox.Location = new System.Drawing.Point(560, 6);
            this.alarmOutGroupBox.Name = "alarmOutGroupBox";
            this.alarmOutGroupBox.Size = new System.Drawing.Size(181, 91);
            this.alarmOutGroupBox.TabIndex = 6;
            this.alarmOutGroupBox.TabStop = false;
            this.alarmOutGroupBox.Text = "発報設定";
            // 
            // alarmOutStyleBox
            // 
            this.alarmOutStyleBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.alarmOutStyleBox.FormattingEnabled = true;
            this.alarmOutStyleBox.Items.AddRange(new object[] {
            "警報1 A接 警報2 A接",
            "警報1 B接 警報2 A接",
            "警報1 A接 警報2 B接",
            "警報1 B接 警報2 B接"});
            this.alarmOutStyleBox.Location = new System.Drawing.Point(5, 61);
            this.alarmOutStyleBox.Name = "alarmOutStyleBox";
            this.alarmOutStyleBox.Size = new System.Drawing.Size(156, 20);
            this.alarmOutStyleBox.TabIndex = 1;
            // 
            // alarmConditionComboBox
            // 
            this.alarmConditionComboBox.DisplayMember = "0";
            this.alarmConditionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.alarmConditionComboBox.FormattingEnabled = true;
            this.alarmConditionComboBox.Items.AddRange(new object[] {
            "検知時発報",
            "初回検知時発報（ラッチ）"});
            this.alarmConditionComboBox.Location = new System.Drawing.Point(5, 19);
            this.alarmConditionComboBox.Name = "alarmConditionComboBox";
            this.alarmConditionComboBox.Size = new System.Drawing.Size(156, 20);
            this.alarmConditionComboBox.TabIndex = 0;
            // 
            // sensorImageLabel
            // 
            this.sensorImageLabel.AutoSize = true;
            this.sensorImageLabel.Location = new System.Drawing.Point(14, 15);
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
            this.alarmSetButton.Location = new System.Drawing.Point(657, 387);
            this.alarmSetButton.Name = "alarmSetButton";
            this.alarmSetButton.Size = new System.Drawing.Size(84, 29);
            this.alarmSetButton.TabIndex = 10;
            this.alarmSetButton.Text = "適用";
            this.alarmSetButton.UseVisualStyleBackColor = true;
            this.alarmSetButton.Click += new System.EventHandler(this.alarmSetButton_Click);
            // 
            // alarmCancelButton
            // 
            this.alarmCancelButton.Location = new System.Drawing.Point(568, 387);
            this.alarmCancelButton.Name = "alarmCancelButton";
            this.alarmCancelButton.Size = new System.Drawing.Size(84, 29);
            this.alarmCancelButton.TabIndex = 12;
            this.alarmCancelButton.Text = "キャンセル";
            this.alarmCancelButton.UseVisualStyleBackColor = true;
            this.alarmCancelButton.Click += new System.EventHandler(this.alarmCancelButton_Click);
            // 
            // alarmImageGroupBox
            // 
            this.alarmImageGroupBox.Controls.Add(this.alarmImageSaveBox);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageEraseButton);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageCheckButton);
            this.alarmImageGroupBox.Location = new System.Drawing.Point(560, 103);
            this.alarmImageGroupBox.Name = "alarmImageGroupBox";
            this.alarmImageGroupBox.Size = new System.Drawing.Size(181, 127);
            this.alarmImageGroupBox.TabIndex = 14;
            this.alarmImageGroupBox.TabStop = false;
            this.alarmImageGroupBox.Text = "警報出力時の画像保存";
            // 
            // alarmImageSaveBox
            // 
            this.alarmImageSaveBox.DisplayMember = "0";
            this.alarmImageSaveBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.alarmImageSaveBox.Enabled = false;
            this.alarmImageSaveBox.FormattingEnabled = true;
            this.alarmImageSaveBox.Items.AddRange(new object[] {
            "保存しない",
            "設定１の発報時保存",
            "設定２の発報時保存"});
            this.alarmImageSaveBox.Location = new System.Drawing.Point(5, 21);
            this.alarmImageSaveBox.Name = "alarmImageSaveBox";
            this.alarmImageSaveBox.Size = new System.Drawing.Size(156, 20);
            this.alarmImageSaveBox.TabIndex = 4;
            // 
            // alarmImageEraseButton
            // 
            this.alarmImageEraseButton.Location = new System.Drawing.Point(5, 90);
            this.alarmImageEraseButton.Name = "alarmImageEraseButton";
            this.alarmImageEraseButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageEraseButton.TabIndex = 3;
            this.alarmImageEraseButton.Text = "保存画像消去";
            this.alarmImageEraseButton.UseVisualStyleBackColor = true;
            this.alarmImageEraseButton.Click += new System.EventHandler(this.alarmImageEraseButton_Click);
            // 
            // alarmImageCheckButton
            // 
            this.alarmImageCheckButton.Location = new System.Drawing.Point(5, 50);
            this.alarmImageCheckButton.Name = "alarmImageCheckButton";
            this.alarmImageCheckButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageCheckButton.TabIndex = 2;
            this.alarmImageCheckButton.Text = "保存画像確認";
            this.alarmImageCheckButton.UseVisualStyleBackColor = true;
            this.alarmImageCheckButton.Click += new System.EventHandler(this.alarmImageCheckButton_Click);
            // 
            // alarmProgressBar
            // 
            this.alarmProgressBar.Location = new System.Drawing.Point(12, 270);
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
            this.alarmImageBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.alarmImageBox.TabIndex = 1;
            this.alarmImageBox.TabStop = false;
            this.alarmImageBox.MouseMove += new MouseEventHandler(this.alarmImageBox_MouseMove);
            this.alarmImageBox.MouseDown += new MouseEventHandler(this.alarmImageBox_MouseDown);
            this.alarmImageBox.MouseUp += new MouseEventHandler(this.alarmImageBox_MouseUp);
            // 
            // alarmOkButton
            // 
            this.alarmOkButton.Location = new System.Drawing.Point(478, 387);
            this.alarmOkButton.Name = "alarmOkButton";
            this.alarmOkButton.Size = new System.Drawing.Size(84, 29);
            this.alarmOkButton.TabIndex = 16;
            this.alarmOkButton.Text = "OK";
            this.alarmOkButton.UseVisualStyleBackColor = true;
            this.alarmOkButton.Click += new System.EventHandler(this.alarmOkButton_Click);
            // 
            // offsetSetGroupBox
            // 
            this.offsetSetGroupBox.Controls.Add(this.unitLabel);
            this.offsetSetGroupBox.Controls.Add(this.setRangeLabel);
            this.offsetSetGroupBox.Controls.Add(this.offsetUpDown);
            this.offsetSetGroupBox.Location = new System.Drawing.Point(560, 300);
            this.offsetSetGroupBox.Name = "offsetSetGroupBox";
            this.offsetSetGroupBox.Size = new System.Drawing.Size(181, 58);
            this.offsetSetGroupBox.TabIndex = 17;
            this.offsetSetGroupBox.TabStop = false;
            this.offsetSetGroupBox.Text = "TPU0260ESで追加";
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(111, 18);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(13, 12);
            this.unitLabel.TabIndex = 4;
            this.unitLabel.Text = "D";
            // 
            // setRangeLabel
            // 
            this.setRangeLabel.AutoSize = true;
            this.setRangeLabel.Location = new System.Drawing.Point(49, 41);
            this.setRangeLabel.Name = "setRangeLabel";
            this.setRangeLabel.Size = new System.Drawing.Size(75, 12);
            this.setRangeLabel.TabIndex = 3;
            this.setRangeLabel.Text = "-128.0～128.0";
            // 
            // offsetUpDown
            // 
            this.offsetUpDown.DecimalPlaces = 1;
            this.offsetUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.offsetUpDown.Location = new System.Drawing.Point(42, 15);
            this.offsetUpDown.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.offsetUpDown.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.offsetUpDown.Name = "offsetUpDown";
            this.offsetUpDown.Size = new System.Drawing.Size(63, 19);
            this.offsetUpDown.TabIndex = 2;
            // 
            // TPU_AlarmSetbackgroundWorker
            // 
            this.TPU_AlarmSetbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TPU_AlarmSetbackgroundWorker_DoWork);
            // 
            // TPU_AlarmSetReadbackgroundWorker
            // 
            this.TPU_AlarmSetReadbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TPU_AlarmSetReadbackgroundWorker_DoWork);
            // 
            // AnalogOutputGroup
            // 
            this.AnalogOutputGroup.Controls.Add(this.AnalogOutPutsettingCombobox);
            this.AnalogOutputGroup.Location = new System.Drawing.Point(560, 236);
            this.AnalogOutputGroup.Name = "AnalogOutputGroup";
            this.AnalogOutputGroup.Size = new System.Drawing.Size(181, 58);
            this.AnalogOutputGroup.TabIndex = 18;
            this.AnalogOutputGroup.TabStop = false;
            this.AnalogOutputGroup.Text = "アナログ出力設定";
            // 
            // AnalogOutPutsettingCombobox
            // 
            this.AnalogOutPutsettingCombobox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.AnalogOutPutsettingCombobox.FormattingEnabled = true;
            this.AnalogOutPutsettingCombobox.Items.AddRange(new object[] {
            "出力無し",
            "最高値",
            "平均値",
            "最低値"});
            this.AnalogOutPutsettingCombobox.Location = new System.Drawing.Point(5, 23);
            this.AnalogOutPutsettingCombobox.Name = "AnalogOutPutsettingCombobox";
            this.AnalogOutPutsettingCombobox.Size = new System.Drawing.Size(156, 20);
            this.AnalogOutPutsettingCombobox.TabIndex = 0;
            this.AnalogOutPutsettingCombobox.SelectedIndexChanged += new System.EventHandler(this.AnalogOutPutsettingCombobox_SelectedIndexChanged);
            // 
            // AlarmSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(753, 428);
            this.Controls.Add(this.AnalogOutputGroup);
            this.Controls.Add(this.alarmProgressBar);
            this.Controls.Add(this.alarmMessageTextBox);
            this.Controls.Add(this.alarmImageGroupBox);
            this.Controls.Add(this.offsetSetGroupBox);
            this.Controls.Add(this.sensorImageLabel);
            this.Controls.Add(this.alarmOutGroupBox);
            this.Controls.Add(this.alarmImageBox);
            this.Controls.Add(this.setGroupBox);
            this.Controls.Add(this.alarmSetButton);
            this.Controls.Add(this.alarmValueGroupBox);
            this.Controls.Add(this.alarmAreaGroupBox);
            this.Controls.Add(this.alarmCancelButton);
            this.Controls.Add(this.alarmOkButton);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(780, 465);
            this.Name = "AlarmSetForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.AlarmSetForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.AlarmSetForm_FormClosing);
            this.setGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.PerformLayout();
            this.exclusionAreaMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).EndInit();
            this.alarmValueGroupBox.ResumeLayout(false);
            this.alarmValueGroupBox.PerformLayout();
            this.alarm2GroupBox.ResumeLayout(false);
            this.tb_AlarmSetting2.ResumeLayout(false);
            this.tb_NomalAlarmSetting2.ResumeLayout(false);
            this.tb_NomalAlarmSetting2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp2Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2UpDown)).EndInit();
            this.tb_ChangeAlarmSetting2.ResumeLayout(false);
            this.tb_ChangeAlarmSetting2.PerformLayout();
            this.grp_ChangeRateAlarmSetting2.ResumeLayout(false);
            this.grp_ChangeRateAlarmSetting2.PerformLayout();
            this.grp_ChangeRateAlarmOutput2Setting.ResumeLayout(false);
            this.grp_ChangeRateAlarmOutput2Setting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpD_ChangeRateAlarm2Val)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_ChangeRateAlarm_FrametimeVal1)).EndInit();
            this.alarm1GroupBox.ResumeLayout(false);
            this.tb_AlarmSetting1.ResumeLayout(false);
            this.tb_NomalAlarmSetting1.ResumeLayout(false);
            this.tb_NomalAlarmSetting1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp1Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1UpDown)).EndInit();
            this.tb_ChangeAlarmSetting1.ResumeLayout(false);
            this.tb_ChangeAlarmSetting1.PerformLayout();
            this.grp_ChangeRateAlarmSetting1.ResumeLayout(false);
            this.grp_ChangeRateAlarmSetting1.PerformLayout();
            this.grp_ChangeRateAlarmOutput1Setting.ResumeLayout(false);
            this.grp_ChangeRateAlarmOutput1Setting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpD_ChangeRateAlarm1Val)).EndInit();
            this.alarmOutGroupBox.ResumeLayout(false);
            this.alarmImageGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).EndInit();
            this.offsetSetGroupBox.ResumeLayout(false);
            this.offsetSetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).EndInit();
            this.AnalogOutputGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

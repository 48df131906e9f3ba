/*
 * Sets up a Windows Forms dialog for alarm settings: the constructor builds the designer controls,
 * picks default selections and then fills every caption from StringClass. Captions and default
 * values depend on Settings.Default.tpuFlag. When it is 1 or 2, the two alarm value spinners
 * switch to half-step values. When it is 2, the window title is replaced. The rest of the class
 * fills its state through two properties: the form's image list and the sensor list.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using TP_L.Properties;

namespace TP_L
{
    ///
    /// アラーム設定を行うフォームクラスです。
    ///
    public partial class AlarmSetForm : Form
    {
        /// <summary>
        /// Only the set-only SensorArrayList property writes this; it holds whatever list reference
        /// the caller passes in.
        /// </summary>
        private System.Collections.ArrayList sensorArrayList;
        private bool mouseONFlag;
        private bool mouseOFFFlag;
        /// <summary>
        /// Alarm area corner coordinates are kept as int. The mask-area byte fields below can only
        /// hold 0 to 255.
        /// </summary>
        private int alarmAreaStartX;
        private int alarmAreaStartY;
        private int alarmAreaEndX;
        private int alarmAreaEndY;
        private int exAreaStartX;
        private int exAreaStartY;
        private int exAreaEndX;
        private int exAreaEndY;
        /// <summary>
        /// Byte, so each value is limited to 0 to 255; wider int values need an explicit cast
        /// before they are stored here.
        /// </summary>
        private Byte exStartX;
        private Byte exEndX;
        private Byte exStartY;
        private Byte exEndY;
        private System.Windows.Forms.ImageList alarmImageList;
        /// <summary>
        /// Fully qualified because System.Threading and System.Timers are both imported and each
        /// defines a Timer class, so a bare Timer would not compile as ambiguous.
        /// </summary>
        private System.Timers.Timer paintTimer;
        private bool alarmStartFlag;
        private bool OkButtonFlg;
        private bool exSendFlag;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox setGroupBox;
        private System.Windows.Forms.GroupBox alarmAreaGroupBox;
        private System.Windows.Forms.GroupBox alarmValueGroupBox;
        private System.Windows.Forms.GroupBox alarmOutGroupBox;
        private System.Windows.Forms.NumericUpDown alarm1UpDown;
        private System.Windows.Forms.Label sensorImageLabel;
        private System.Windows.Forms.Button alarmSetButton;
        private System.Windows.Forms.Button alarmCancelButton;
        private System.Windows.Forms.GroupBox alarmImageGroupBox;
        private System.Windows.Forms.Button alarmReadButton;
        private System.Windows.Forms.Button alarmImageCheckButton;
        private System.Windows.Forms.NumericUpDown alarmAreaEndYUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown alarmAreaEndXUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.NumericUpDown alarmAreaStartYUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown alarmAreaStartXUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.ProgressBar alarmProgressBar;
        private System.Windows.Forms.GroupBox alarm1GroupBox;
        private System.Windows.Forms.RadioButton alarm1BelowButton;
        private System.Windows.Forms.RadioButton alarm1OverButton;
        private System.Windows.Forms.RadioButton alarm1NoOutButton;
        private System.Windows.Forms.Label value1Label;
        private System.Windows.Forms.Button alarmImageEraseButton;
        private System.Windows.Forms.Button alarmResetButton;
        private System.Windows.Forms.ComboBox alarmConditionComboBox;
        private System.Windows.Forms.PictureBox alarmImageBox;
        private System.Windows.Forms.ComboBox alarmOutStyleBox;
        private System.Windows.Forms.TextBox alarmMessageTextBox;
        private System.Windows.Forms.ComboBox alarmImageSaveBox;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.GroupBox alarm2GroupBox;
        private System.Windows.Forms.RadioButton alarm2ErrorButton;
        private System.Windows.Forms.RadioButton alarm2BelowButton;
        private System.Windows.Forms.RadioButton alarm2OverButton;
        private System.Windows.Forms.RadioButton alarm2NoOutButton;
        private System.Windows.Forms.Label value2Label;
        private System.Windows.Forms.NumericUpDown alarm2UpDown;
        private RadioButton alarm1ErrorButton;
        private PictureBox lamp2Box;
        private PictureBox lamp1Box;
        private RadioButton exAreaRadioButton;
        private RadioButton AreaRadioButton;
        private ContextMenuStrip exclusionAreaMenuStrip;
        private ToolStripMenuItem exclusionMenuItem;
        private GroupBox offsetSetGroupBox;
        private Label unitLabel;
        private Label setRangeLabel;
        private NumericUpDown offsetUpDown;
        public Button alarmOkButton;
        private bool checkStarFlag;
        private BackgroundWorker TPU_AlarmSetbackgroundWorker;
        private BackgroundWorker TPU_AlarmSetReadbackgroundWorker;
        private TabControl tb_AlarmSetting1;
        private TabPage tb_NomalAlarmSetting1;
        private TabPage tb_ChangeAlarmSetting1;
        private TabControl tb_AlarmSetting2;
        private TabPage tb_NomalAlarmSetting2;
        private TabPage tb_ChangeAlarmSetting2;
        private NumericUpDown UpD_ChangeRateAlarm1Val;
        private Label ChangeAlarmValuelabel1;
        private GroupBox grp_ChangeRateAlarmOutput1Setting;
        private RadioButton rbn_ChangeRateAlarm1Low;
        private RadioButton rbn_ChangeRateAlarm1High;
        private GroupBox grp_ChangeRateAlarmSetting1;
        private RadioButton rbn_ChangeRateAlarm1MinVal;
        private RadioButton rbn_ChangeRateAlarm1MaxVal;
        private Label lbl_ChangeRateAlarm_FrameTime;
        private NumericUpDown nUD_ChangeRateAlarm_FrametimeVal1;
        private GroupBox grp_ChangeRateAlarmSetting2;
        private RadioButton rbn_ChangeRateAlarm2MinVal;
        private RadioButton rbn_ChangeRateAlarm2MaxVal;
        private GroupBox grp_ChangeRateAlarmOutput2Setting;
        private RadioButton rbn_ChangeRateAlarm2Low;
        private RadioButton rbn_ChangeRateAlarm2High;
        private Label ChangeAlarmValuelabel2;
        private NumericUpDown UpD_ChangeRateAlarm2Val;
        private Label lbl_ChangeRateFrameTime;
        private Label lbl_ChangeRateAlarm_FrameTime2;
        private GroupBox AnalogOutputGroup;
        private ComboBox AnalogOutPutsettingCombobox;
        /// <summary>
        /// Static, so one value is shared by every AlarmSetForm instance in the process rather than
        /// reset per form.
        /// </summary>
        private static int syncPoint = 0;
        /// <summary>
        /// Starts true for each new form instance; nothing shown in this file changes it.
        /// </summary>
        private bool frist_flg = true;

        ///
        /// コンストラクタです。
        ///
        public AlarmSetForm()
        {
            // InitializeComponent must run first, because alarmSetFormInitialize reads and writes
            // controls that only exist once the designer code has created them; swapping the calls
            // would throw NullReferenceException.
            InitializeComponent();
            alarmSetFormInitialize();
        }

        ///
        /// アラーム設定フォームを初期化します。
        ///
        private void alarmSetFormInitialize()
        {
            // Each SelectedIndex needs that many items already in the designer-built list. Index 3
            // needs at least four entries, or ArgumentOutOfRangeException is thrown.
            alarmConditionComboBox.SelectedIndex = 0;
            alarmOutStyleBox.SelectedIndex = 3;
            alarmImageSaveBox.SelectedIndex = 0;

            // For tpuFlag 1 or 2 both spinners show one decimal and step by 0.5, for example 38.0
            // to 38.5 to 39.0. Any other flag value keeps the designer's settings.
            if ((Settings.Default.tpuFlag == 1) ||
                (Settings.Default.tpuFlag == 2))
            {
                alarm1UpDown.DecimalPlaces = 1; // （小数点以下が表示される桁数）：1
                alarm1UpDown.Increment = 0.5M; // （0.5の増減）
                // Assigning Value throws ArgumentOutOfRangeException unless 38 lies within the
                // spinner's Minimum..Maximum range, so changing those limits in the designer can
                // break this line.
                alarm1UpDown.Value = 38; // 値

                alarm2UpDown.DecimalPlaces = 1; // （小数点以下が表示される桁数）：1
                alarm2UpDown.Increment = 0.5M; // （0.5の増減）
                alarm2UpDown.Value = 38; // 値
            }
            // Selects the first analog output entry. The later caption pass only overwrites item
            // texts, so the count of items stays the same.
            AnalogOutPutsettingCombobox.SelectedIndex = 0;
            // テキストの設定
            stringSetMethod();
        }

        //--------------------------------------
        //表示テキストを設定
        //--------------------------------------
        public void stringSetMethod()
        {
            // アラーム設定(フォーム名称)
            this.Text = StringClass.ALARMFORM;
            // センサイメージ(ラベル)
            sensorImageLabel.Text = StringClass.SENSORIMAGELABEL;
            // センサ設定(グループ)
            setGroupBox.Text = StringClass.SETGROUPBOX;
            // 初期化(ボタン)
            alarmResetButton.Text = StringClass.ALARMRESETBUTTON;
            // 読み込み(ボタン)
            alarmReadButton.Text = StringClass.ALARMREADBUTTON;
            // アラームエリア(グループ)
            alarmAreaGroupBox.Text = StringClass.ALARMAREAGROUP;
            // 始点(ラベル)
            startLabel.Text = StringClass.STARTLABEL;
            // 終点(ラベル)
            endLabel.Text = StringClass.ENDLABEL;
            // アラーム値(グループ)
            alarmValueGroupBox.Text = StringClass.ALARMVALUEGROUP;
            // アラーム1(グループ)
            alarm1GroupBox.Text = StringClass.ALARM1GROUP;
            // アラーム2(グループ)
            alarm2GroupBox.Text = StringClass.ALARM2GROUP;
            // 値(ラベル)
            value1Label.Text = StringClass.VALUE1LABEL;
            // Alarm 2 takes its own string constant, so the two groups can be worded differently
            // even when they share a meaning.
            value2Label.Text = StringClass.VALUE2LABEL;
            // 出力なし(ラジオボタン)
            alarm1NoOutButton.Text = StringClass.ALARM1NOOUTBUTTON;
            alarm2NoOutButton.Text = StringClass.ALARM2NOOUTBUTTON;
            // 以上(ラジオボタン)
            alarm1OverButton.Text = StringClass.ALARM1OVERBUTTON;
            alarm2OverButton.Text = StringClass.ALARM2OVERBUTTON;
            // 以下(ラジオボタン)
            alarm1BelowButton.Text = StringClass.ALARM1BELOWBUTTON;
            // Over and below buttons are set in pairs: alarm 1 first, then alarm 2.
            alarm2BelowButton.Text = StringClass.ALARM2BELOWBUTTON;
            // アラーム出力(グループ)
            alarmOutGroupBox.Text = StringClass.ALARMOUTGROUP;

            // 判定条件(コンボ1)
            alarmConditionComboBox.Items[0] = StringClass.ALARMCONDITIONCOMBO1;
            // Assigning through the Items indexer replaces an existing entry instead of adding
            // one. It throws if the designer did not create at least that many items.
            alarmConditionComboBox.Items[1] = StringClass.ALARMCONDITIONCOMBO2;
            // 出力パターン(コンボ1)
            alarmOutStyleBox.Items[0] = StringClass.ALARMOUTSTYLE1;
            alarmOutStyleBox.Items[1] = StringClass.ALARMOUTSTYLE2;
            alarmOutStyleBox.Items[2] = StringClass.ALARMOUTSTYLE3;
            // Four output pattern entries are required here, which matches the SelectedIndex of 3
            // set during initialization.
            alarmOutStyleBox.Items[3] = StringClass.ALARMOUTSTYLE4;
            // アラーム画像(グループ)
            alarmImageGroupBox.Text = StringClass.ALARMIMAGEGROUP;
            // 画像記憶(コンボ2)
            alarmImageSaveBox.Items[0] = StringClass.ALARMIMAGESAVECOMBO1;
            alarmImageSaveBox.Items[1] = StringClass.ALARMIMAGESAVECOMBO2;
            // Three image-save entries must already exist in the combo box.
            alarmImageSaveBox.Items[2] = StringClass.ALARMIMAGESAVECOMBO3;
            // 書出し(ボタン)
            alarmImageCheckButton.Text = StringClass.ALARMIMAGECHECKBUTTON;
            // 消去(ボタン)
            alarmImageEraseButton.Text = StringClass.ALARMIMAGEERASEBUTTON;
            // 設定(ボタン)
            alarmSetButton.Text = StringClass.ALARMSETBUTTON;
            // 取消し(ボタン)
            alarmCancelButton.Text = StringClass.ALARMCANCELBUTTON;

            // 自己診断アラーム
            alarm1ErrorButton.Text = StringClass.SELFDIAGNOSTICALARM;
            // Both alarms use the same self-diagnostic caption.
            alarm2ErrorButton.Text = StringClass.SELFDIAGNOSTICALARM;

            //マスクスイッチ(ｺﾝﾃｸｽﾄﾒﾆｭｰ)
            exclusionMenuItem.Text = StringClass.MASKSWITCH;

            //エリア(ラジオボタン)
            AreaRadioButton.Text = StringClass.ALARMAREABUTTON;
            //マスクエリア(ラジオボタン)
            exAreaRadioButton.Text = StringClass.MASKAREABUTTON;

            //オフセットセットグループ
            offsetSetGroupBox.Text = StringClass.OFFSETSETGROUP;

            //レンジ 単位
            unitLabel.Text = StringClass.RANGEUNIT;
            //設定レンジ
            setRangeLabel.Text = StringClass.OFFSETSETRANGELABEL;

            // Must stay after the earlier title assignment, because for tpuFlag 2 it overwrites
            // the ALARMFORM title with the main-menu alarm-setting text; moving it earlier would
            // let the default title win.
            if (Settings.Default.tpuFlag == 2)
            {
                // Only the window title changes for this flag; every other caption stays as set
                // above.
                this.Text = StringClass.MAINMENUITEM_ALARMSETTING;
            }

            // 通常のセンサOUTの設定
            tb_NomalAlarmSetting1.Text = StringClass.TB_ALARMSETTING1;
            // Normal tab captions are set before the change tab captions; the order has no effect
            // because each assignment touches a different control.
            tb_NomalAlarmSetting2.Text = StringClass.TB_ALARMSETTING2;

            // 変化の設定
            tb_ChangeAlarmSetting1.Text = StringClass.TB_CHANGEALARM1;
            tb_ChangeAlarmSetting2.Text = StringClass.TB_CHANGEALARM2;
            // アラーム出力設定
            // 変化アラームタブ１
            // 変化の設定
            grp_ChangeRateAlarmOutput1Setting.Text = StringClass.GRP_CHANGERATEALARMOUTPUT1;
            // 変化アラームタブ2
            // 変化の設定
            grp_ChangeRateAlarmOutput2Setting.Text = StringClass.GRP_CHANGERATEALARMOUTPUT2;
            // 変化監視設定
            // 変化アラームタブ１
            // 変化の設定
            grp_ChangeRateAlarmSetting1.Text = StringClass.GRP_CHANGERATEALARMSETTING1;
            // 変化アラームタブ2
            // 変化の設定
            grp_ChangeRateAlarmSetting2.Text = StringClass.GRP_CHANGERATEALARMSETTING2;
            // 以上
            rbn_ChangeRateAlarm1High.Text = StringClass.RBN_CHANGERATEALARM1HI;
            // High and low buttons exist for each of the two change alarms, so each caption is
            // written twice.
            rbn_ChangeRateAlarm2High.Text = StringClass.RBN_CHANGERATEALARM2HI;
            // 以下
            rbn_ChangeRateAlarm1Low.Text = StringClass.RBN_CHANGERATEALARM1LOW;
            rbn_ChangeRateAlarm2Low.Text = StringClass.RBN_CHANGERATEALARM2LOW;
            // 最大値
            rbn_ChangeRateAlarm1MaxVal.Text = StringClass.RBN_CHANGERATEALARMMAX1;
            rbn_ChangeRateAlarm2MaxVal.Text = StringClass.RBN_CHANGERATEALARMMAX2;
            // 最小値
            rbn_ChangeRateAlarm1MinVal.Text = StringClass.RBN_CHANGERATEALARMMIN1;
            // The min and max radio buttons for change alarm 2 mirror those of change alarm 1,
            // each with its own string constant.
            rbn_ChangeRateAlarm2MinVal.Text = StringClass.RBN_CHANGERATEALARMMIN2;
            // The change tabs reuse the normal tabs' value label strings, so editing VALUE1LABEL
            // or VALUE2LABEL changes both places.
            ChangeAlarmValuelabel1.Text = StringClass.VALUE1LABEL;
            ChangeAlarmValuelabel2.Text = StringClass.VALUE2LABEL;

            // Needs four existing items in the analog output combo box: no output, then the change
            // entries for maximum, average and minimum, in that order.
            AnalogOutPutsettingCombobox.Items[0] = StringClass.CB_NOOUTPUT;
            AnalogOutPutsettingCombobox.Items[1] = StringClass.CB_CHANGEMAX;
            AnalogOutPutsettingCombobox.Items[2] = StringClass.CB_CHANGEAVE;
            AnalogOutPutsettingCombobox.Items[3] = StringClass.CB_CHANGEMIN;

            // フレーム時間（秒）
            lbl_ChangeRateFrameTime.Text = StringClass.CHANGERATEFRAMETIME;
            // Three separate labels get frame-time text: a heading, a unit label and a second
            // label for the other tab.
            lbl_ChangeRateAlarm_FrameTime.Text = StringClass.CHANGERATEFRAMETIMEUNIT;
            lbl_ChangeRateAlarm_FrameTime2.Text = StringClass.CHANGERATEFRAMETIME2;
            // This is the last caption set. Calling the public method again reapplies every
            // string, so captions can be refreshed later.
            AnalogOutputGroup.Text = StringClass.GRP_ANALOGSETTING;
        }

        /// 
        /// アラーム設定フォームに表示するセンサイメージを設定します。
        /// 
        /// 
        public System.Windows.Forms.ImageList AlarmImageList
        {
            // Stores the caller's ImageList reference as given; the getter returns that same
            // reference, or null if it was never set.
            set
            {
                alarmImageList = value;
            }
            get
            {
                return alarmImageList;
            }
        }

        /// <summary>
        /// Write-only: no getter exists, so code outside the class can replace the sensor list but
        /// never read it back through this property.
        /// </summary>
        public System.Collections.ArrayList SensorArrayList
        {
            set
            {
                sensorArrayList = value;
            }
        }
    }
}

/*
 * Holds the English text for window captions, menu entries, buttons, group boxes, units and
 * message-box prompts as public static string fields, plus two culture fields. The class contains
 * no logic, so other code reads each value directly by field name. None of the fields is const or
 * readonly, so any code can assign new text at runtime and every later read sees the new value.
 * Some entries carry composite-format placeholders, embedded line breaks or trailing spaces, and
 * the code that displays them has to supply or respect these.
 */
using System;
using System.Collections.Generic;

namespace TP_L
{
    public partial class StringClass
    {
        //language-----------------------------------------------------------------------
        public static System.Globalization.CultureInfo ci;
        /// <summary>
        /// This field and ci above are static reference fields, so both are null until some code
        /// assigns a CultureInfo. Reading a member through either one before that assignment throws
        /// NullReferenceException.
        /// </summary>
        public static System.Globalization.CultureInfo timeCi;

        //SensorName
        public static String SENSOR = "Sensor";
        //formName
        public static String FORMNAME = " Browser";

        /// <summary>
        /// These form names are plain text. Nothing here ties them to any form type, so renaming a
        /// form class leaves these values unchanged, and the reverse holds too.
        /// </summary>
        public static String SAVEFORM = "SaveConfigurationForm";
        public static String LANSETFORM = "LanSetForm";
        public static String IPSETFORM = "SelectLanIpForm";
        public static String ALARMFORM = "CameraAlarmSetForm";
        public static String ALARMIMAGEFORM = "AlarmImageForm";
        public static String EMISSIVITYSETFORM = "EmissivitySetForm";
        public static String IMAGEPROCESSFORM = "ImageProcessForm";
        public static String GRAPHFORM = "TemperatureGraphForm";
        public static String GRAPHSETFORM = "GraphSetting";

        /// <summary>
        /// "℃" is the single Unicode character for degrees Celsius, not a degree sign followed by
        /// C. A search or comparison for "°C" will not match this value.
        /// </summary>
        public static String RANGEUNIT = "℃";

        public static String ALLCAMERATAB = "ALL";

        //MainButton---------------------------------------------------------------------
        public static String CAMERABUTTON_RUN = "Run";
        /// <summary>
        /// Run and Stop are kept as two fields, so code that swaps a button's caption between the
        /// two states can relabel each one on its own.
        /// </summary>
        public static String CAMERABUTTON_STOP = "Stop";
        //MainMenu------------------------------------------------------------------------
        //File Menu()
        public static String MAINMENUFILE = "File(&F)";

        public static String SAVESTARTMENU = "Save Start";
        public static String SAVESTOPMENU = "Save Stop";
        public static String SAVESETMENU = "Save Setup";

        //SensorSetting Menu
        public static String SENSORSETMENU = "Sensor Setting(&S)";

        public static String SENSORLANSETMENU = "LAN Setting";
        public static String IPSETMENU = "IP Address Setting";
        public static String SENSORALARMSETMENU = "Alarm Setting";
        public static String EMISSIVITYSETMENU = "Emissivity Setting";

        //Function Menu
        public static String FUNCTIONMENU = "Function(&F)";

        /// <summary>
        /// The top-level captions in this group, such as "File(&amp;F)", put &amp; before a letter.
        /// In Windows Forms menu text, &amp; marks the next letter as the access key, so F shows
        /// underlined. These submenu captions have no &amp; and so define no access key.
        /// </summary>
        public static String RANGEMENU = "Range Setting";
        public static String MANUALMENU = "Manual Setting";
        public static String AUTOMENU = "Auto Setting";
        public static String IMAGEPROCESSMENU = "Image Process";

        /// <summary>
        /// MAXMENU and MINMENU are separate entries, so each display option can carry its own
        /// wording.
        /// </summary>
        public static String MAXMENU = "Max Value";
        public static String MINMENU = "Min Value";

        //Graph
        public static String GRAPHMENU = "Graph";
        //Ease
        public static String EASYMENU = "Ease";

        //Property
        public static String PROPERTYMENU = "Property";

        //Help
        public static String HELPMENU = "Help(&H)";
        public static String HELPSUBMENU = "Manual";

        public static String VERSIONMENU = "Version";

        //Omitting Property 
        public static String OMITTINGPROPERTYMENU = "Show communicatoion form at startup";

        //SaveSetting---------------------------------------------------------------------
        public static String SAVESETGROUP = "Capture Setup";
        /// <summary>
        /// The text "Sensor No" appears in several separate fields: this one, SENSORNO,
        /// SENSORNOLABEL, GRAPHSENSORNO and SENSORNOGROUP. Changing one leaves the others as they
        /// are, so a wording change has to be made in each.
        /// </summary>
        public static String SAVESENSORGROUP = "Sensor No";
        //TimeInterval
        public static String SAVEINTERVAL = "Capture Interval(60s~)";

        //Saving Mode
        public static String SAVEMODE = "Capture Mode";
        /// <summary>
        /// These are the two capture-mode choices. SAVEMESSAGE further down states that the capture
        /// interval applies only to the first one.
        /// </summary>
        public static String INFINITE = "Infinite Capture";
        public static String TIMERANGE = "Specified Period";

        //SaveTimer
        public static String TIMESET = "Capture Period";
        /// <summary>
        /// STARTTIME and STARTLABEL hold different text, so the capture-period labels and the
        /// alarm-area labels can be worded differently.
        /// </summary>
        public static String STARTTIME = "Start Time";
        public static String STOPTIME = "End Time";

        //Save style

        public static String SAVESTYLE = "Capture Style";
        /// <summary>
        /// The parenthesised patterns are display text only. They contain no "|" separator, so on
        /// its own none of these is a valid FileDialog.Filter string in the "label|pattern" form.
        /// </summary>
        public static String SAVECSV = "Temperature data files(*.csv)";
        public static String SAVEBMP = "Image file (*.bmp)";

        //Save folder
        public static String SAVEFOLDER = "Save folder";
        public static String FOLDERREFERENCE = "Folder browser";

        /// <summary>
        /// "Set" and "Cancel" are repeated in many fields across the dialogs, such as IPSETBUTTON,
        /// EMISETBUTTON and GRAPHSETBUTTON. Each copy is independent, so retranslating one button's
        /// caption does not change the others.
        /// </summary>
        public static String SAVESET = "Set";
        public static String SAVECANCEL = "Cancel";

        //TextFile
        public static String SAVETXT = "Text file (*.txt)";

        //Message
        public static String MESSAGE_A = "Saving mode has changed.";

        //Lan Setting -------------------------------------------------------------------

        public static String IPADDRESS = "IP Address";

        public static String SUBNETMASK = "Subnet Mask";

        public static String DEFAULTGATEWAY = "Default Gateway";

        public static String DESTINATIONIP = "Destination address";
        public static String SENSORNO = "Sensor No";

        public static String SENSORLANSETGROUP = "Lan Setting";
        /// <summary>
        /// This Set caption and SAVESET hold the same text but are separate fields, so changing one
        /// does not change the other.
        /// </summary>
        public static String SENSORLANSETBUTTON = "Set";

        public static String DEFAULTBUTTON = "Reset";

        public static String SENSORLANCANCELBUTTON = "Cancel";

        public static String SETTING = "Setting";

        public static String NOSETTING = "no setting";

        public static String CAMERALANSETALARM = "A camera image error has occurred.";

        public static String SENSORNAME = "Sensor Name";
        public static String SENSORNOLABEL = "Sensor No";
        /// <summary>
        /// The caption pairs in this dialog (Set/Cancel, Entry/Delete) are independent of the
        /// matching captions in the other dialogs.
        /// </summary>
        public static String IPSETBUTTON = "Set";
        public static String IPCANCELBUTTON = "Cancel";
        public static String LANIRGROUPBOX = "Lan device";
        public static String IPENTRYBUTTON = "Entry";
        public static String IPERASEBUTTON = "Delete";
        public static String SENSORIMAGELABEL = "Sensor";

        public static String SETGROUPBOX = "Setting";
        //Sencer Alarm Setabutton
        public static String ALARMRESETBUTTON = "Reset";
        public static String ALARMREADBUTTON = "Read";

        //Area
        public static String ALARMAREAGROUP = "Alarm Area";
        /// <summary>
        /// STARTLABEL and ENDLABEL are the bare range labels. The graph and frame-temperature
        /// dialogs use their own variants, GRAPHSETSTARTLABEL and SC_STARTLABEL ("Start(x,y)").
        /// </summary>
        public static String STARTLABEL = "Start";
        public static String ENDLABEL = "End";

        //sensor alarm Value
        public static String ALARMVALUEGROUP = "Temperature Value";

        //Alarm1
        public static String ALARM1GROUP = "Alarm 1";
        public static String ALARM2GROUP = "Alarm 2";
        public static String VALUE1LABEL = "Value 1";
        public static String VALUE2LABEL = "Value 2";

        /// <summary>
        /// Each output option appears once for Alarm 1 and once for Alarm 2 with identical text.
        /// The pairs are separate fields, so the two alarm groups can be relabelled independently.
        /// </summary>
        public static String ALARM1NOOUTBUTTON = "No output";
        public static String ALARM2NOOUTBUTTON = "No output";
        public static String ALARM1OVERBUTTON = "On excess";
        public static String ALARM2OVERBUTTON = "On excess";
        public static String ALARM1BELOWBUTTON = "On paucity";
        public static String ALARM2BELOWBUTTON = "On paucity";

        //Alarm out
        public static String ALARMOUTGROUP = "Alarm Out";
        /// <summary>
        /// ALARMOUTSTYLE1 to ALARMOUTSTYLE5 are five condition names stored as text. Nothing in
        /// this class evaluates them, so changing a name here only changes what is displayed.
        /// </summary>
        public static String ALARMCONDITIONCOMBO1 = "Alarm Condition 1";
        public static String ALARMCONDITIONCOMBO2 = "Alarm Condition 2";
        public static String ALARMOUTSTYLE1 = "SUMIF";
        public static String ALARMOUTSTYLE2 = "SUMIF_r";
        public static String ALARMOUTSTYLE3 = "COUNTIF";
        public static String ALARMOUTSTYLE4 = "OR";
        public static String ALARMOUTSTYLE5 = "AND";

        //Alrm Image 
        public static String ALARMIMAGEGROUP = "Alarm Image";
        /// <summary>
        /// These are three choices: either single alarm, or both. The third value is built from the
        /// first two names joined with " &amp; ".
        /// </summary>
        public static String ALARMIMAGESAVECOMBO1 = "Alarm 1";
        public static String ALARMIMAGESAVECOMBO2 = "Alarm 2";
        public static String ALARMIMAGESAVECOMBO3 = "Alarm 1 & Alarm 2";
        public static String ALARMIMAGECHECKBUTTON = "View Alarm Image";
        public static String ALARMIMAGEERASEBUTTON = "Delete Alarm Image file";
        //Button
        public static String ALARMSETBUTTON = "Set";
        public static String ALARMCANCELBUTTON = "Cancel";


        //Camera No
        public static String CAMERANOGROUP = "Recorder Number";

        //EmiSetting
        public static String EMISETGROUP = "Setting";

        //Button
        public static String SETRANGELABEL = "Value";
        /// <summary>
        /// SETRANGELABEL is a generic "Value" caption, and SETRANGELABEL_B names the quantity being
        /// set.
        /// </summary>
        public static String SETRANGELABEL_B = "Emissivity setting";
        public static String EMISETBUTTON = "Set";
        public static String EMICANCELBUTTON = "Cancel";

        //ImageProcess Setting
        public static String IMAGEPROCESSGROUP = "Image process";
        public static String MOVINGAVERAGE = "Moving average(" + "\u03d5" + "5)";
        public static String SMOOTH = "Smooth";
        public static String MEDIAN = "Median filter";
        /// <summary>
        /// The Mirror group holds the two flip options that follow, up-down and left-right.
        /// </summary>
        public static String ROTGROUP = "Mirror";

        public static String UPDOWN = "Up-down";
        public static String LEFTRIGHT = "Left-right";

        //Button
        public static String IMAGEFORMSETBUTTON = "Set";
        public static String IMAGEFORMCANCELBUTTON = "Cancel";

        //GraphForm
        public static String GRAPHDATAMENUITEM = "Graph Data";
        public static String GRAPHSAVEMENUITEM = "Save";
        //GraphMenu
        public static String GRAPHMENUITEM = "Graph";
        public static String GRAPHSETMENUITEM = "Graph setting";
        //DetailFormName
        public static String LISTSENSORNAME = "Sensor Name";
        public static String SETNO = "Set No";
        //GraphSetting
        public static String GRAPHSENSORNO = "Sensor No";
        /// <summary>
        /// These four labels name the corner coordinates of a graph area, matching the Start and
        /// End labels in the graph settings dialog.
        /// </summary>
        public static String STARTX = "Start X";
        public static String STARTY = "Start Y";
        public static String ENDX = "End X";
        public static String ENDY = "End Y";
        public static String AREADATA = "Area Data";
        public static String AREAAVE = "Area Average";
        public static String AREAMAX = "Area Mxaimum";
        public static String AREAMIN = "Area Minimum";
        public static String AREADELTA = "Area delta";
        public static String TIMEDELTA = "Time delta";
        public static String SPOT = "Spot";
        public static String ALARMSET = "Alarm Setting";
        /// <summary>
        /// ALARMON/ALARMOFF here and ALARMONBUTTON/ALARMOFFBUTTON further down are separate texts
        /// ("Alarm ON" versus "On"), so list columns and radio buttons can be worded differently.
        /// </summary>
        public static String ALARMON = "Alarm ON";
        public static String ALARMOFF = "Alarm OFF";
        public static String ALARMVALUE = "Alarm Value";
        public static String ALARMCONDITION = "Specified Condition";
        /// <summary>
        /// OVER and BELOW are the short forms. OVERBUTTON and BELOWBUTTON further down carry longer
        /// wording for the same pair of choices.
        /// </summary>
        public static String OVER = "Over";
        public static String BELOW = "Below";

        public static String SAVESENSORNAME = "Measuring Object";
        public static String GRAPHNOWDATA = "Present Data";
        public static String ALARMNO = "Alarm Output No";
        public static String GRAPHAUTOSAVEMENUITEM = "Auto Save";

        public static String SETLISTSENSORNAME = "Setting List";


        public static String SENSORNOGROUP = "Sensor No";
        public static String AREASETGROUP = "Setting";
        public static String GRAPHSETSTARTLABEL = "Start";
        public static String GRAPHSETENDLABEL = "End";
        public static String AREAGROUP = "Area";
        public static String ALARMSETGROUP = "Selected Area";
        /// <summary>
        /// These buttons pair with ALARMVALUELABEL and the Exceeding/Falling below options to
        /// describe one area alarm.
        /// </summary>
        public static String ALARMONBUTTON = "On";
        public static String ALARMOFFBUTTON = "Off";
        public static String ALARMVALUELABEL = "Value";
        public static String OVERBUTTON = "Exceeding";
        public static String BELOWBUTTON = "Falling below";
        public static String INTERVALGROUP = "Plotting interval";
        public static String AREASETBUTTON = "Set";
        public static String AREAERASEBUTTON = "Delete";
        public static String GRAPHSETBUTTON = "Set";
        public static String GRAPHCANCELBUTTON = "Cancel";
        public static String AREALABEL_A = "Temperature value";
        public static String TIMEDELTALABEL = "Plot Interval";

        //Image Check MenuItem
        public static String IMAGECHECKMENUITEM = "Image Check";
        public static String IMAGECHECKSAVEMENUITEM = "Save";

        //PropertyForm-3/8--------------------------------------------------------------------
        public static String PROPERTYFORM = "Property";
        public static String LANGGROUPBOX = "Language";
        public static String JAPANESEBUTTON = "Japanese";
        public static String ENGLISHBUTTON = "English";
        /// <summary>
        /// This group offers two units through CELSIUSBUTTON and FAHRENHEITBUTTON. The later unit
        /// captions add a third unit, Kelvin.
        /// </summary>
        public static String TEMPSCALEGROUPBOX = "Temperature unit";
        public static String CELSIUSBUTTON = "Celsius";
        public static String FAHRENHEITBUTTON = "Fahrenheit";
        public static String POINTGROUPBOX = "Decimal point";
        public static String PERIODBUTTON = "Period(.)";
        public static String COMMABUTTON = "Comma(,)";
        public static String PROPERTYAPPLYBUTTON = "Apply";
        public static String PROPERTYCANCELBUTTON = "Cancel";
        /// <summary>
        /// This field is separate from the menu entry OMITTINGPROPERTYMENU, even though the wording
        /// is similar. Editing one does not change the other.
        /// </summary>
        public static String OMITTINGPROPERTYCHECKBOX = "Show communication form at startup";

        //PixelEq
        public static String PIXELEQFORM = "Pixel Equivalent form";
        /// <summary>
        /// The 40m distance is fixed text. Nothing here computes it, so a different distance has to
        /// be written into this string by hand.
        /// </summary>
        public static String EXPLANETORYNOTE = "This data is based on a maximum measurement distance of 40m.";
        public static String PIXELEQ_ON = "ON";
        public static String PIXELEQ_OFF = "OFF";

        public static String INTERFACEFORM = "Connection mode";
        public static String INTERFACE = "Connection mode";
        /// <summary>
        /// These are the three connection choices: Ethernet, USB and a menu reached over USB.
        /// SERIAL_MANUAL_BUTTON ends in a trailing space.
        /// </summary>
        public static String LANBUTTON = "Ethernet";
        public static String SERIAL_USB_BUTTON = "USB";
        public static String SERIAL_MANUAL_BUTTON = "Menu (USB) ";

        //PropertyForm-4/8-------------------------------------------------------
        //Language
        public static String LANGUAGE = "Language";
        //Temperature
        public static String TEMPERATURE_UNIT = "Temperature";
        //temperature scale
        public static String CELSIUS_C = "Celsius(℃)";
        /// <summary>
        /// FAHRENHEIT_F uses a degree sign followed by F, which is two characters. CELSIUS_C uses
        /// the single ℃ character, and KELVIN_K has no degree sign.
        /// </summary>
        public static String FAHRENHEIT_F = "Fahrenheit(°F)";
        public static String KELVIN_K = "Kelvin(K)";
        //Button
        public static String INTERFACEAPPLY = "Apply";
        public static String INTERFACECANCEL = "Cancel";

        //error message
        public static String INTERVALERROR = "Capture interval was outside the specified range(60～600)";
        /// <summary>
        /// The 60 to 600 interval bounds exist here only as text, in INTERVALERROR and in
        /// SAVEINTERVAL ("60s~"). This class performs no check, so changing the bounds means
        /// editing both strings.
        /// </summary>
        public static String SAVEMESSAGE = "Capture interval is only valid for infinite capture mode.";

        //Sensor Alarm Form
        public static String ALARMMESSAGE = "Alarm";
        /// <summary>
        /// ALARMMESSAGE and NORMALMESSAGE are the two state texts for one sensor alarm status.
        /// </summary>
        public static String NORMALMESSAGE = "Normal";
        //common
        public static String CONNECTERROR = "Failed connecting to sensor.";
        //CameraAlarmSet
        public static String SETMAXOVER = "Alarm value 2 has exceeded the alarm value 1. Please adjust Alarm value 2.";
        //GraphForm
        public static String NOGRAPHDATA = "The recording data does not exist.";
        public static String GRAPHLOSTMESSAGE = "After the previous measurement , data was lost.";
        //LanSetting
        public static String LANSETMESSAGE = "To enable settings please reboot the sensor. Doing so will disconnect the current connection. Reconnect?";

        public static String NOHELPFILEERROR = "Manual not found.";

        /// <summary>
        /// "{0}" is a composite-format placeholder. For example, String.Format(SENDSETDATAMESSAGE,
        /// 3) yields "Do you wish to send this configuration to Camera No:3?".
        /// </summary>
        public static String SENDSETDATAMESSAGE = "Do you wish to send this configuration to Camera No:{0}?";
        public static String SENDERROR = "Please set the settings of the sensor and click [Set].";

        /// <summary>
        /// The + operator joins the pieces with no separator added, so any space or line break
        /// between them has to be inside the literals.
        /// </summary>
        public static String GRAPHLOSTMESSAGE2 =
            "There is a lack in the saving file of the graph form" +
            "because program terminated unusually. Do you wish to restore saving ? ";
        public static String NOALARMIMAGE = "No alarm images were recorded.";

        public static String FOLDERERRORMESSAGE = "Invalid file path.";
        public static String SAVENOSETUPMESSAGE = "Sensor configuration has not yet been set.";

        /// <summary>
        /// "\n" ends the first sentence, so a message box shows the question on its own line.
        /// </summary>
        public static String ERASEMESSAGE = "Deleting the configuration.\n"
            + "Are you sure you wish to delete?";

        /// <summary>
        /// The "\n" here falls mid-sentence, which forces a line break after "want to".
        /// </summary>
        public static String ERASECONFIRMMESSAGE = "Are you sure you want to\ndelete this configuration?";
        /// <summary>
        /// "\n\n" leaves a blank line before the checklist. Each item starts with " - ", and the
        /// continuation line is indented three spaces so its text lines up under the item above.
        /// </summary>
        public static String ENTRYERRORMESSAGE = "Unable to connect.\n"
        + "Check the following before performing a search.\n\n"
        + " - Confirm the sensor and cables are securely connected.\n"
        + " - Check that no other software is attempting to modify\n"
        + "   configuration and/or receive measured data.";
        public static String IPENTRYERRORMESSAGE = "Please select a camera.";
        public static String IPADDRESSERRORMESSAGE = "This IP address already in use.";

        /// <summary>
        /// "\n" splits the warning from the instruction that the old address will be replaced.
        /// </summary>
        public static String IPDATAOVERLAPMESSAGE =
            "The selected IP address already exists.\n" + "register the new IP address and old one will be deleted.";

        public static String NOIPENTRYMESSAGE = "There is no connectable sensor found." +
        "Check the following before performing a search.\n" +
            "- Confirm cameras are securely connected.\n" +
            "- Check that no other software is attempting to receive measured data.";

        public static String CABLEERROR = "A connection to the camera can not be made. Please check the connection condition again.";
        //help

        public static String LANHELPPDF = "TP_S_Ethernet_02_En.pdf";
        /// <summary>
        /// Both help names are bare file names with no folder. If a .NET file API opens one
        /// directly, it is resolved against the current working directory, so callers normally
        /// combine it with a folder first.
        /// </summary>
        public static String USBHELPPDF = "TP_S_USB_01_En.pdf";

        /// <summary>
        /// "{0}" alone passes its argument straight through. For example, String.Format(NoLabel, 7)
        /// gives "7".
        /// </summary>
        public static String NoLabel = "{0}";

        //size change-------------------------
        //setting------------------------------
        public static String WINDOWSIZE = "size setting";
        public static String BEEP = "Beep";
        public static String SIZE_DEFAULT = "Default";
        public static String SIZE_15 = "Large font(15%Up)";

        //selfDiagnosticAlarm------------------
        public static String SELFDIAGNOSTICALARM = "Behavior during self-Diagnostic Alarm : ";
        /// <summary>
        /// This label and SELFDIAGNOSTICALARM end in ": " so that a value appended after them reads
        /// as "label : value".
        /// </summary>
        public static String MASKSWITCH = "Mask Switch : ";
        public static String ALARMAREABUTTON = "ON-OFF Area";
        public static String MASKAREABUTTON = "Mask Area";
        //offsetForm
        public static String OFFSETFORM = "Temperature correction value";
        public static String OFFSETSENSORNOGROUP = "Sensor No.";
        public static String OFFSETCHECKBUTTON = "Current Settings";
        public static String OFFSETSETGROUP = "Setting";
        public static String OFFSETUNITLABEL = "Unit";
        public static String OFFSETSETRANGELABEL = "Range setting";
        public static String OFFSETSETBUTTON = "Setting";
        public static String OFFSETCANCELBUTTON = "Cancel";
        /// <summary>
        /// OFFSETMENU and OFFSETFORM hold the same text. One labels the menu entry and the other
        /// the form caption, and either can change alone.
        /// </summary>
        public static String OFFSETMENU = "Temperature correction value";

        public static String DISPLAYSTRSETMENU = "Any Character Display";
        public static String DISPLAYSTRFORM = "Any Character Display";
        /// <summary>
        /// The menu, form and group entries for this feature share one text but are three fields.
        /// </summary>
        public static String DISPLAYSTRGROUP = "Any Character Display";
        public static String DISPLAYSTRINSTRLABEL = "Display character string(input window)";
        public static String DISPLAYSTROUTSTRLABEL = "Displayed character string";
        public static String DISPLAYSTRAPPLYBUTTON = "Set";
        public static String DISPLAYSTRCANCELBUTTON = "Cancel";

        public static String SETVALUE = "Setting value";
        /// <summary>
        /// OKMESSAGE and NGMESSAGE are the two outcomes of a communication check.
        /// </summary>
        public static String OKMESSAGE = "Comm Check OK";
        public static String NGMESSAGE = "Comm Check NG";

        //sensor version error------------------------------------
        public static String TPUFORMNAME = "Upgrade";
        /// <summary>
        /// This is a message and caption pair, the body text and the title for one prompt.
        /// </summary>
        public static String FIRMWAREVERSIONMISSINGMSG =
            "The firmware version of sensor is not compatible with this software. Please update firmware.";
        public static String FIRMWAREVERSIONMISSINGCAPTION =
            "firmware version error";

        //self-reset---------------------------------------------------
        public static String SELFRESETCAPTION = "Self-reset";
        public static String SELFRESETGROUP = "Setting";
        /// <summary>
        /// These are the two self-reset choices. SELFRESETCHECKBUTTON and SELFRESETSETTINGGRUOP
        /// share the "Current Settings" text.
        /// </summary>
        public static String SELFRESETON = "Use";
        public static String SELFRESETOFF = "Not use";
        public static String SELFRESETCHECKBUTTON = "Current Settings";
        public static String SELFRESETSETBUTTON = "Set";
        public static String SELFRESETCANCELBUTTON = "Cancel";
        public static String SELFRESETSETTINGGRUOP = "Current Settings";

        public static String LANGUAGECHOICEMENU = "Language";
        public static String LANGUAGECHOICECAPTION = "Language";
        /// <summary>
        /// The language dialog has both an Apply caption and a Set caption, kept as separate
        /// fields.
        /// </summary>
        public static String LANGUAGECHOICEOKBUTTON = "Apply";
        public static String LANGUAGECHOICESETBUTTON = "Set";
        public static String LANGUAGECHOICECANCELBUTTON = "Cancel";
        public static String LANGUAGECHOICEGROUPBOX = "Display language";

        //ScaleForm-------------------------------------------------------------
        public static String MAINMENUITEM_SCSETTING = "Frame Temp Calculation Setting";
        public static String MAINMENUITEM_ALARMSETTING = "Frame Temp Calculation Alarm Setting";
        public static String SC_CAPTION = "Frame Temp Calculation Setting";
        public static String SC_SENSERIMAGELABEL = "Sensor";
        public static String SC_OKBUTTON = "OK";

        public static String SC_CANCELBUTTON = "Cancel";
        public static String SC_SETBUTTON = "Set";
        public static String SC_SETGROUPBOX = "Setting";

        public static String SC_READBUTTON = "Read";
        public static String SC_ALGORITHMGROUP = "Warning Algorithm";
        public static String SC_ALGORITHMAVERAGE = "Average";
        public static String SC_ALGORITHMMEDIAM = "Medium";
        public static String SC_ALGORITHMAVE_MEDIAM = "Average-Medium";

        public static String SC_SCREENINGGROUP = "SCREENING TEMPERATURE";
        public static String SC_STANDARDVAL_LABEL = "Warning value";
        public static String SC_ALARMVAL_LABEL = "Standerd value";
        /// <summary>
        /// The numbers inside these labels are display text only. Nothing in this class parses or
        /// checks them against any setting.
        /// </summary>
        public static String SC_AVE_FREQUENCY_LABEL = "Average:1,Medium:30";
        public static String SC_AVE_MAXMIN_LABEL = "  (Average:59,Medium:1)";

        public static String SC_TABELMEMORYSETGROUP = "Save Abnormal Measurement Data";

        public static String SC_TABELMEMORY_ON = "Save";
        public static String SC_TABELMEMORY_OFF = "Not save";

        public static String SC_ALARMOUTGROUP = "Comparison informationo";
        /// <summary>
        /// SC_ALARMOUT_A and SC_ALARMOUT_B hold the same text, so two controls can show the same
        /// wording and still be retranslated separately.
        /// </summary>
        public static String SC_ALARMOUT_A = "Write in image";
        public static String SC_ALARMOUT_B = "Write in image";

        public static String SC_ALARMIMAGEGROUP = "";
        public static String SC_ALARMCOMBO1 = "No output Image1";
        public static String SC_ALARMCOMBO2 = "No output Image2";

        public static String SC_ALARMCHECKBUTTON = "Live image";
        public static String SC_ALARMIMAGEERASEBUTTON = "Delete Image file";

        public static String SC_ALARMAREAGROUP = "";
        public static String SC_STARTLABEL = "Start(x,y)";
        public static String SC_ENDLABEL = "End(x,y)";

        public static String SC_H_L_CUTGROUP = "Ignore Temperature";
        /// <summary>
        /// Both strings end in "than " so that a temperature value written after them stays
        /// separated by a space.
        /// </summary>
        public static String SC_OVERLABEL = "Ignoring a Temperature Higher than ";
        public static String SC_BEROWBUTTON = "Ignoring a Temperature Lower than ";

        public static String SC_FRAMEOUTGROUP = "Out of Frame Temperature Detection";
        /// <summary>
        /// The trailing "# " leaves room for a count to follow.
        /// </summary>
        public static String SC_FREQUENCYLABEL = "Detect time# ";

        public static String SC_AVE_FREQUENCY_LABEL2 = "Average(Default:1)";
        public static String SC_AVE_MAXMIN_LABEL2 = " (Average:59,Medium:1)";

        /// <summary>
        /// Both checkbox captions end with a space.
        /// </summary>
        public static String SC_FILESVAECHECKBOX = "Save abnormal temperature measurement data ";
        public static String SC_RUISEKIFILESAVECHECKBOX = "Save cumulative count of the number of times above data with an image ";

        /// <summary>
        /// Both messages end with "\n", so any text appended after them starts on a new line.
        /// </summary>
        public static String SC_ALARMCHANGE_MSG = "The setting has not been reflected. Please set an [Frame Temp Setting Value] and press the[Set].\n";
        public static String ALARM_SCCHANGE_MSG = "The setting has not been reflected. Please set an [Frame Temp Setting Value] and press the[Set] on Alarm tab.\n";

        /// <summary>
        /// This prompt uses "\r\n" (CR LF) for its break, where most other messages use "\n" alone.
        /// </summary>
        public static String SC_SETREAD_MSG = "Temperature will be read but no sensor settings will be changed.\r\nAre you sure you want to read sensor settings?";
        public static String ALARM_SETREAD_MSG = "Setting the values read below.";
        public static String SC_SET_MSG = "Are you sure you wish to change sensor settings?";
        /// <summary>
        /// The pieces join to "...will not be changed. \nAre you sure you want to go?". The space
        /// before "\n" stays at the end of the first line.
        /// </summary>
        public static String ALAEM_SETREAD_MSG2 = "The temperature value is displayed on the screen, but sensor alarm setting will not be changed."
+ " \n"
+ "Are you sure you want to go?";
        /// <summary>
        /// "%1" is not a composite-format placeholder, so String.Format leaves it untouched.
        /// Putting a value in its place needs a string replace such as Replace("%1", text).
        /// </summary>
        public static String SC_SETREAD_MSG2 = "%1 is as follows, and is set in the sensor.";
        public static String SC_OFFSET_MSG = "Tの値は、必要に応じて校正値を適用しています。";
        /// <summary>
        /// SAVEFOLDER_OK and SAVEFOLDER_NG hold identical text ending in a space, so each can be
        /// followed directly by a number.
        /// </summary>
        public static String SAVEFOLDER_OK = "Save to CF-card no. ";
        public static String SAVEFOLDER_NG = "Save to CF-card no. ";

        /// <summary>
        /// SC_WANING_VALUEL_UNIT combines the ℃ character with "*frames" (the same word as
        /// SC_ZISSOKU_VALUE), and SC_STAN_VALUEL_UNIT is ℃ alone.
        /// </summary>
        public static String SC_WANING_VALUEL_UNIT = "℃*frames";
        public static String SC_STAN_VALUEL_UNIT = "℃";

        /// <summary>
        /// The value ends in two spaces, which separates it from whatever text follows.
        /// </summary>
        public static String SENSOR_ALARMAREA = "ALARM AREA  ";

        public static String MAINMENUITEM_ALARMAREADRAW = "Alarm Setting Area Display";

        public static String MAINMENUITEM_MAXVALUE_INAREA = "Alarm Setting Area Detects Max";
        public static String MAINMENUITEM_MINVALUE_INAREA = "Alarm Setting Area Detects Min";



        /// <summary>
        /// The x, y and z markers are wrapped in CJK corner brackets (「 」) with spaces inside. A
        /// blank line separates the first sentence from the three marker lines.
        /// </summary>
        public static String SC_SYOKI_MSG = "the information about the focusing operation is stored in the thermal image upper right corner of 16-Bit display.\n"
        				+"\n"
				       +"「"+" x "+"」"+" : The number of focusing motor operations have exceeded the specified number.\n"
				       +"「"+" y "+"」"+" : Presently, the focusing motor is operating.\n"
				       +"「"+" z "+"」"+" : It has been a while since the focusing motor stopped.";

        public static String SC_ZISSOKU_VALUE = "frames";
        public static String SC_OFFSET_VALUE = "T";
        public static String SC_MOVINGAVERAGEVAL =
          "Alarm area";
        public static String SC_MAXSTR =
        "Maximum";
        public static String SC_MAXPOINTSTR =
        "Max value temperature";
        public static String SC_SYOKISOKUTEI =
        "measurement";
        public static String SC_TIME = "Measurement time";
        public static String SC_ALARM = "Alarm Detection";
        public static String SC_TP_U = "Sensor";
        /// <summary>
        /// "; " is a separator that includes a trailing space, for joining items into one line.
        /// </summary>
        public static String SC_SEMICORON = "; ";
        public static String MENU_AUTOCORRECT = "Auto Correct";
        public static String MENU_MANUALCORRECT = "Manual Correct";

        public static String MENU_AUTOCORRECT1 = "Auto Correct is on Sensor Alarm Setting tab";
        /// <summary>
        /// The "1" variants name the Sensor Alarm Setting tab, while MENU_AUTOCORRECT and
        /// MENU_MANUALCORRECT are the short menu captions.
        /// </summary>
        public static String MENU_MANUALCORRECT1 = "Manual Correct is on Sensor Alarm Setting tab";

        public static String TB_ALARMSETTING1 = "Alarm 1";
        public static String TB_ALARMSETTING2 = "Alarm 2";
        public static String TB_CHANGEALARM1 = "Amount of change alarm1";
        public static String TB_CHANGEALARM2 = "Amount of change alarm2 ";
        public static String GRP_CHANGERATEALARMOUTPUT1 = "Alarm detection method";
        public static String GRP_CHANGERATEALARMOUTPUT2 = "Alarm detection method";
        /// <summary>
        /// The increase and decrease options repeat per alarm with identical text, each as its own
        /// field.
        /// </summary>
        public static String RBN_CHANGERATEALARM1HI = "Sudden increase";
        public static String RBN_CHANGERATEALARM1LOW = "Sudden decrease";
        public static String RBN_CHANGERATEALARM2HI = "Sudden increase";
        public static String RBN_CHANGERATEALARM2LOW = "Sudden decrease";
        
        public static String GRP_CHANGERATEALARMSETTING1 = "Page to be overwritten on detection position";
        public static String GRP_CHANGERATEALARMSETTING2 = "Page to be overwritten on detection position";
        public static String RBN_CHANGERATEALARMMAX1 = "Maximum Value Point";
        public static String RBN_CHANGERATEALARMMIN1 = "Minimum Value Point";
        public static String RBN_CHANGERATEALARMMAX2 = "Maximum Value Point";
        public static String RBN_CHANGERATEALARMMIN2 = "Minimum Value Point";
        
        public static String CHANGERATEFRAMETIME = "Threshold spacing of up and down valley ";
        /// <summary>
        /// The 0.1s to 255s range, and the rule that 0.0s disables the alarm, are stated here only
        /// as text. Nothing in this class enforces them.
        /// </summary>
        public static String CHANGERATEFRAMETIMEUNIT = " (0.1s - 255s : when 0.0s is selected,  change amount alarm will be disable.) ";
        public static String CHANGERATEFRAMETIME2 = "Threshold spacing of up and down valley ";
        public static String GRP_ANALOGSETTING = "AnalogOut measurement value ";
        public static String CB_CHANGEMAX = "Maximum value during interval";
        public static String CB_CHANGEMIN = "Minimum value during interval";
        public static String CB_CHANGEAVE = "Average value during interval";
        /// <summary>
        /// This is the fourth analog-output choice, alongside the maximum, minimum and average
        /// values measured during the interval.
        /// </summary>
        public static String CB_NOOUTPUT = "No output";
        /// <summary>
        /// TRANSFLAG matches ALARMCONDITION except for a trailing space, and the two are separate
        /// fields.
        /// </summary>
        public static String TRANSFLAG = "Specified Condition ";

        /// <summary>
        /// "{0}" here is filled by String.Format. For example, an argument of "1" gives "TP-S1 has
        /// not been set...".
        /// </summary>
        public static String MESSAGE_VER_READERR1 = "TP-S{0} has not been set to the appropriate language.";
        public static String MESSAGE_VER_READERR2 = "Reset using menu (USB) of TP-S after changing the language in the setup form.";

        public static String CH_AN_SETTINGERR1 = "The alarm setting and the analog output are not equal. ";
        /// <summary>
        /// CH_AN_SETTINGERR1 ends with a space and this part begins with one, so concatenating them
        /// in order puts two spaces between the sentences.
        /// </summary>
        public static String CH_AN_SETTINGERR2 = " Are you sure you want to read the alarm (ALARM →ANALOG)";

        public static String GRAPHARARMRESET = "Alarm Reset";
        /// <summary>
        /// GRAPHARARMRESET is a button or menu caption, and GRAPHENTRYERR is the prompt text that
        /// asks the user to start monitoring.
        /// </summary>
        public static String GRAPHENTRYERR = "Please start the monitoring.";

    }
}

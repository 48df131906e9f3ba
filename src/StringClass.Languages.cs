/*
 * Fills the static caption and message fields of StringClass with the text for one user-interface
 * language, chosen by an integer that is compared with members of the Lang enumeration.
 * setStringClass runs two switches on that same number. The first picks a font face, passes it to
 * setFont and assigns the menu, dialog and message-box strings. The second adds the
 * temperature-unit strings, choosing between Celsius and Fahrenheit from the
 * selectedTemperatureScale field. Every target is a static member, so each call overwrites what
 * the previous call wrote, and a field the chosen branch does not assign keeps its earlier value.
 * selectedTemperatureScale must therefore hold the wanted scale before the call, and the method
 * must run again after a language or unit change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TP_L{
	public partial class StringClass{

        /// <summary>
        /// Takes the language as a plain int and compares it with Lang members cast to int, so a
        /// number matching none of the cases below changes no field in either switch. The strings
        /// it writes depend only on that number, on selectedTemperatureScale and, in the China
        /// branch, on the stored tpuFlag setting; a repeated call with the same inputs rewrites the
        /// same text. Example: German with Celsius leaves CAMERABUTTON_RUN as Start and VALUE1LABEL
        /// as Wert[˚C].
        /// </summary>
        public static void setStringClass(int inLangNumber) {
            // Each language is a braced block that ends in break. C# does not let one case fall
            // into the next, so text that two languages share, such as the English and USA
            // wording, is written out in full in both blocks and must be edited in both.
            switch (inLangNumber) {
                case (int)Lang.Japanese: {
                        // langStr is assigned before setFont is called, so it holds the requested
                        // face name even when the call throws. setFont receives 10 as its size
                        // argument and runs before any text in this branch is assigned.
                        try{
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }catch{
                            // The catch block discards whatever setFont threw and calls it again
                            // with the same face and size. Only an exception from this second call
                            // leaves the method, and it does so before any string below is
                            // assigned.
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }

						// SENSOR, LISTSENSORNAME, SAVESENSORNAME, SETLISTSENSORNAME and
						// NORMALMESSAGE all receive the same word in this branch, but they are
						// separate fields, so rewording one leaves the others unchanged.
						SENSOR = "センサ";
						// Both help entries are bare file names with no folder. This branch uses
						// the names without the _en suffix, and every other branch of this method
						// assigns the _en pair instead.
						LANHELPPDF = "TP_H02_AN_HelpFile.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile.pdf";
						FORMNAME = "TP-H02ｱﾌﾟﾘｹｰｼｮﾝｿﾌﾄ";
						// Several dialog titles here repeat a menu caption without its mnemonic,
						// for example SAVEFORM 保存設定 against SAVESETMENU 保存設定(&S), or IPSETFORM
						// against IPSETMENU, so a wording change usually belongs in both fields.
						SAVEFORM = "保存設定";
						LANSETFORM = "センサＬＡＮ設定";
						IPSETFORM = "IP登録";
						ALARMFORM = "警報設定";
						ALARMIMAGEFORM = "警報画像確認";
						EMISSIVITYSETFORM = "放射率設定";
						IMAGEPROCESSFORM = "画像処理";
						GRAPHFORM = "グラフ";
						GRAPHSETFORM = "グラフ設定";
						OFFSETFORM = "オフセット設定";
						DISPLAYSTRFORM = "表示文字設定";

						ALLCAMERATAB = "全センサ表示";
						// CAMERABUTTON_RUN and CAMERABUTTON_STOP are the run and stop captions.
						// CABLEERROR near the end of this branch tells the user to press 「表示」,
						// which is the run caption, so a new wording here has to be copied into
						// that message as well.
						CAMERABUTTON_RUN = "表示";
						CAMERABUTTON_STOP = "停止";


						// The ampersand before a letter is the Windows Forms mnemonic marker.
						// ファイル(&F) is drawn as ファイル(F) with the F underlined and reachable with
						// Alt+F, and the ampersand itself is not shown. The English branch uses
						// the same letters for its menus, for example (&F) for the file menu and
						// (&S) for sensor setup.
						MAINMENUFILE = "ファイル(&F)";
						// Start and stop saving use different access letters, R and P, and the
						// English branch keeps these same letters on its Start Saving and Stop
						// Saving texts.
						SAVESTARTMENU = "データ保存開始(&R)";
						SAVESTOPMENU = "データ保存停止(&P)";
						SAVESETMENU = "保存設定(&S)";

						SENSORSETMENU = "センサ設定(&S)";
						SENSORLANSETMENU = "センサLAN設定(&L)";
						IPSETMENU = "IP登録(&I)";
						SENSORALARMSETMENU = "センサ警報設定(&A)";
						EMISSIVITYSETMENU = "放射率設定(&E)";
						OFFSETMENU = "センサオフセット設定(&O)";

						FUNCTIONMENU = "機能(&D)";
						RANGEMENU = "温度スケール(&R)";
						// MANUALMENU and AUTOMENU contain no ampersand, so they get no access key;
						// the same holds for OMITTINGPROPERTYMENU below.
						MANUALMENU = "手動";
						AUTOMENU = "自動";
						IMAGEPROCESSMENU = "画像処理(&P)";
						MAXMENU = "最大値表示(&A)";
						MINMENU = "最小値表示(&I)";
						GRAPHMENU = "グラフ(&G)";
						EASYMENU = "簡易補正(&C)";
						PROPERTYMENU = "環境設定(&S)";
						DISPLAYSTRSETMENU = "表示文字設定(&M)";
						WINDOWSIZE = "表示サイズ(&V)";
						SIZE_DEFAULT = "標準";
						// SIZE_15 names a 1.5 times enlargement. The English, USA, German and
						// Italian branches write the same factor as 150%, and the Korean and
						// Chinese branches keep the 1.5 form.
						SIZE_15 = "1.5倍";
						// BEEP asks whether the alarm sound is on or off; the English branches
						// spell the two states out as [On/Off] inside the caption.
						BEEP = "警報音の有無(&B)";
						HELPMENU = "ヘルプ(&H)";
						HELPSUBMENU = "ヘルプ(&H)";
						VERSIONMENU = "バージョン(&V)";
						// OMITTINGPROPERTYMENU and OMITTINGPROPERTYCHECKBOX (次回から表示しない, do not
						// show next time) word the same choice, skipping the environment-settings
						// screen, from two different places.
						OMITTINGPROPERTYMENU = "環境設定画面の省略";

						// SAVESETGROUP repeats the SAVEFORM title text, while SAVESENSORGROUP
						// captions the choice of which sensors are saved.
						SAVESETGROUP = "保存設定";
						SAVESENSORGROUP = "保存センサ";
						SAVEINTERVAL = "保存間隔";
						SAVEMODE = "保存モード設定";
						// INFINITE and TIMERANGE caption the two saving modes, unlimited and
						// time-specified. STARTTIME and STOPTIME label the start and end of the
						// specified time.
						INFINITE = "無制限";
						TIMERANGE = "時間指定";
						TIMESET = "保存時刻設定";
						STARTTIME = "開始時間";
						STOPTIME = "終了時間";
						SAVESTYLE = "保存形式";
						// There are three save-format captions. SAVECSV and SAVETXT name data
						// formats, and SAVEBMP, whatever its name suggests, names JPEG in its
						// text, so go by the text when relabelling.
						SAVECSV = "データ保存(CSV)";
						SAVEBMP = "熱画像保存(JPEG)";
						SAVEFOLDER = "保存場所";
						FOLDERREFERENCE = "参照";
						SAVESET = "適用";
						SAVECANCEL = "キャンセル";
						SAVETXT = "データ保存(TXT)";
						// MESSAGE_A and FOLDERERRORMESSAGE further down both report an invalid
						// folder or destination name with slightly different wording. They are
						// independent fields, so each must be changed on its own.
						MESSAGE_A = "フォルダ名が無効です!";

						// The address captions follow the usual IPv4 settings order: own address,
						// subnet mask, gateway, then a destination IP address.
						IPADDRESS = "IPアドレス";
						SUBNETMASK = "サブネットマスク";
						DEFAULTGATEWAY = "ゲートウェイ";
						DESTINATIONIP = "あて先IPアドレス";
						SENSORNO = "センサ番号";
						SENSORLANSETGROUP = "センサLAN設定";
						// SENSORLANSETBUTTON reads 'update settings' and DEFAULTBUTTON 'return to
						// defaults', while SENSORLANCANCELBUTTON reuses the common キャンセル caption
						// found on every dialog of this branch.
						SENSORLANSETBUTTON = "設定更新";
						DEFAULTBUTTON = "デフォルトに戻す";
						SENSORLANCANCELBUTTON = "キャンセル";
						// SETTING and NOSETTING form a yes/no pair, 'set' and 'do not set'; the
						// English branches render them as Enable and Disable.
						SETTING = "設定する";
						NOSETTING = "設定しない";
						// The \r\n pairs split this warning into three lines wherever it is shown
						// in a multi-line label or message box; without them it would be one long
						// line.
						CAMERALANSETALARM = "センサ設定を変更するときは、\r\nセンサの初期化スイッチを押したうえで、\r\n必ずＰＣとセンサのＬＡＮ接続を１対１にしてください！";


						SENSORNAME = "センサ名称";
						SENSORNOLABEL = "センサ番号";
						// The IP registration dialog follows the same convention as the other
						// dialogs, 適用 for apply and キャンセル for cancel, each kept in its own field.
						IPSETBUTTON = "適用";
						IPCANCELBUTTON = "キャンセル";
						LANIRGROUPBOX = "センサIP登録";
						// IPENTRYBUTTON and IPERASEBUTTON caption registering and deleting an
						// entry. SETMAXOVER further down holds the message saying that no more
						// entries can be registered.
						IPENTRYBUTTON = "登録";
						IPERASEBUTTON = "削除";

						SENSORIMAGELABEL = "センサ熱画像";
						SETGROUPBOX = "設定センサ";
						// ALARMRESETBUTTON is captioned 'release alarm' and ALARMREADBUTTON 'read
						// current settings'. The same read caption is assigned again to
						// SC_READBUTTON in the auto-correct group.
						ALARMRESETBUTTON = "警報解除";
						ALARMREADBUTTON = "現状設定読み込み";
						ALARMAREAGROUP = "警報判定エリア";
						// STARTLABEL and ENDLABEL caption the start and end points of the alarm
						// area. The English branches call them Left/Top and Right/Bottom, so the
						// start point is the top-left corner.
						STARTLABEL = "始点";
						ENDLABEL = "終点";
						ALARMVALUEGROUP = "警報値設定";
						ALARM1GROUP = "警報設定値１";
						ALARM2GROUP = "警報設定値２";
						// Alarm 1 and alarm 2 each get their own copy of the no-output,
						// upper-limit and lower-limit captions. The two groups can therefore be
						// relabelled separately even though the texts are the same.
						ALARM1NOOUTBUTTON = "接点出力なし";
						ALARM2NOOUTBUTTON = "接点出力なし";
						ALARM1OVERBUTTON = "上限";
						ALARM2OVERBUTTON = "上限";
						ALARM1BELOWBUTTON = "下限";
						ALARM2BELOWBUTTON = "下限";
						ALARMOUTGROUP = "発報設定";
                        // The two alarm conditions are 自動復帰, automatic return, and 自己保持,
                        // self-holding. The English branches express the same pair as Auto and
                        // Manual AL/IM Reset.
                        ALARMCONDITIONCOMBO1 = "自動復帰";
                        ALARMCONDITIONCOMBO2 = "自己保持";
						// The four contact styles list every combination of A and B contact for
						// the two alarms in a fixed order (A/A, B/A, A/B, B/B), with no contact
						// output as the fifth entry. The English branches follow the same order
						// and write A contact as N.O. and B contact as N.C.
						ALARMOUTSTYLE1 = "警報1 A接 警報2 A接";
						ALARMOUTSTYLE2 = "警報1 B接 警報2 A接";
						ALARMOUTSTYLE3 = "警報1 A接 警報2 B接";
						ALARMOUTSTYLE4 = "警報1 B接 警報2 B接";
						ALARMOUTSTYLE5 = "接点出力なし";
						ALARMIMAGEGROUP = "警報出力時の画像保存";
						// The image-save options run in the order: do not save, save when alarm 1
						// fires, save when alarm 2 fires.
						ALARMIMAGESAVECOMBO1 = "保存しない";
						ALARMIMAGESAVECOMBO2 = "警報１の発報時保存";
						ALARMIMAGESAVECOMBO3 = "警報２の発報時保存";
						ALARMIMAGECHECKBUTTON = "警報画像確認";
						// ALARMIMAGECHECKBUTTON uses the same text as the ALARMIMAGEFORM title,
						// 警報画像確認. The erase caption differs only in its last word.
						ALARMIMAGEERASEBUTTON = "警報画像消去";
						ALARMSETBUTTON = "適用";
						ALARMCANCELBUTTON = "キャンセル";
						// SELFDIAGNOSTICALARM reads 'device fault'; the English branches use the
						// single word SelfDiagnosticAlarm.
						SELFDIAGNOSTICALARM = "機器異常";
						// These three exclusion-area captions are the same English text in every
						// branch of this method, so changing them means editing each branch.
						MASKSWITCH = "除外エリア有無";
						ALARMAREABUTTON = "警報エリア";
						MASKAREABUTTON = "除外エリア";

						CAMERANOGROUP = "設定センサ";
						EMISETGROUP = "放射率";
						// SETRANGELABEL and SETRANGELABEL_B show the same emissivity range, 0.10
						// to 1.00, once with a period and once with a comma as the decimal
						// separator. Which one is shown is decided outside this method.
						SETRANGELABEL = "設定範囲(0.10～1.00)";
						SETRANGELABEL_B = "設定範囲(0,10～1,00)";
						EMISETBUTTON = "適用";
						EMICANCELBUTTON = "キャンセル";

						IMAGEPROCESSGROUP = "画像処理";
						// The three filter captions are 画面平均化 (frame averaging), 空間平滑化 (spatial
						// smoothing) and メディアンフィルタ (median filter). The English branch labels them
						// Frame Average, 9PixelAverage and 9PixelMedian.
						MOVINGAVERAGE = "画面平均化";
						SMOOTH = "空間平滑化";
						MEDIAN = "メディアンフィルタ";
						// 上下回転 and 左右回転 caption the vertical and horizontal rotation choices; the
						// English branch calls them Upside Down and Mirror.
						ROTGROUP = "回転";
						UPDOWN = "上下回転";
						LEFTRIGHT = "左右回転";
						IMAGEFORMSETBUTTON = "適用";
						IMAGEFORMCANCELBUTTON = "キャンセル";

						// The graph menu items carry their own access letters D, S, G, S and A.
						// GRAPHMENUITEM and GRAPHSETMENUITEM read differently here (グラフ設定 with G
						// and with S).
						GRAPHDATAMENUITEM = "グラフデータ(&D)";
						GRAPHSAVEMENUITEM = "グラフデータ保存(&S)";
						GRAPHMENUITEM = "グラフ設定(&G)";
						GRAPHSETMENUITEM = "グラフ設定(&S)";
						GRAPHAUTOSAVEMENUITEM = "データ自動保存(&A)";
						LISTSENSORNAME = "センサ";
						SETNO = "番号";
						GRAPHSENSORNO = "センサ番号";
						// The four coordinate headers name a zone's start and end point by axis.
						// The English branches map the start to Left X / Top Y and the end to
						// Right X / Bottom Y.
						STARTX = "始点X";
						STARTY = "始点Y";
						ENDX = "終点X";
						ENDY = "終点Y";
						AREADATA = "領域";
						// The area-statistics captions list a zone's average, maximum and minimum,
						// followed by the two comparison kinds, 領域差分 (difference between zones)
						// and 時間差分 (difference over time).
						AREAAVE = "領域平均";
						AREAMAX = "領域最大値";
						AREAMIN = "領域最小値";
						AREADELTA = "領域差分";
						TIMEDELTA = "時間差分";
						// SPOT captions the single-point reading, alongside the zone statistics
						// above.
						SPOT = "スポット";
						ALARMSET = "警報";
						ALARMON = "警報有効";
						// ALARMOFF is the three-dash placeholder shown for a disabled alarm. Every
						// branch of this method assigns the same ---, so it needs no translation.
						ALARMOFF = "---";
						// ALARMVALUE and ALARMCONDITION are column-style headers, and OVER and
						// BELOW are the two values the condition can take, upper and lower limit.
						ALARMVALUE = "警報設定値";
						ALARMCONDITION = "判定条件";
						OVER = "上限";
						BELOW = "下限";
						SAVESENSORNAME = "センサ";
                        GRAPHNOWDATA = "現在値";

						// ALARMNO keeps the Latin abbreviation No after a space; most other
						// branches also keep No or use N°.
						ALARMNO = "警報 No";
						SETVALUE = "設定値";

						SETLISTSENSORNAME = "センサ";
						// The graph-setup captions repeat text held under other names.
						// SENSORNOGROUP, SETGROUPBOX, CAMERANOGROUP and OFFSETSENSORNOGROUP all
						// read 設定センサ here, so keep them in step when rewording.
						SENSORNOGROUP = "設定センサ";
						AREASETGROUP = "グラフエリア設定";
						GRAPHSETSTARTLABEL = "始点";
						GRAPHSETENDLABEL = "終点";
						AREAGROUP = "エリア内データ";
						ALARMSETGROUP = "警報設定";
						// ALARMONBUTTON matches ALARMON (警報有効), while ALARMOFFBUTTON reads 警報無効
						// instead of the --- placeholder used in ALARMOFF.
						ALARMONBUTTON = "警報有効";
						ALARMOFFBUTTON = "警報無効";
						ALARMVALUELABEL = "警報設定値";
                        OVERBUTTON = "上限";
						BELOWBUTTON = "下限";
						// INTERVALGROUP is the measuring interval (測定間隔), not to be confused with
						// SAVEINTERVAL, the saving interval (保存間隔).
						INTERVALGROUP = "測定間隔";
						AREASETBUTTON = "登録";
						AREAERASEBUTTON = "削除";
						GRAPHSETBUTTON = "適用";
						GRAPHCANCELBUTTON = "キャンセル";
						// AREALABEL_A captions the zone a difference is taken against, and
						// TIMEDELTALABEL the difference from an earlier data point. The English
						// branches word the latter as ':Comparing with past N data'.
						AREALABEL_A = "比較エリア";
						TIMEDELTALABEL = "データ前との差";

						// IMAGECHECKMENUITEM repeats the file-menu word with the same F access
						// letter as MAINMENUFILE, in a separate field.
						IMAGECHECKMENUITEM = "ファイル(&F)";
						IMAGECHECKSAVEMENUITEM = "データ保存(&S)";

						// PROPERTYFORM and INTERFACEFORM further down both hold the
						// environment-settings title 環境設定.
						PROPERTYFORM = "環境設定";
						LANGGROUPBOX = "言語";
						JAPANESEBUTTON = "日本語";
						ENGLISHBUTTON = "英語";
						TEMPSCALEGROUPBOX = "温度目盛り";
						CELSIUSBUTTON = "摂氏";
						FAHRENHEITBUTTON = "華氏";
						// POINTGROUPBOX, PERIODBUTTON and COMMABUTTON caption the choice of
						// decimal separator. SETRANGELABEL and SETRANGELABEL_B above are the
						// matching period and comma forms of the emissivity range text.
						POINTGROUPBOX = "小数点";
						PERIODBUTTON = "ピリオド";
						COMMABUTTON = "カンマ";
						PROPERTYAPPLYBUTTON = "適用";
						PROPERTYCANCELBUTTON = "キャンセル";
						OMITTINGPROPERTYCHECKBOX = "次回から表示しない";

						PIXELEQFORM = "簡易補正";
						// EXPLANETORYNOTE tells the user that checking a sensor triggers
						// correction for it. PIXELEQ_ON and PIXELEQ_OFF are the 'correction done'
						// and 'not corrected' status texts.
						EXPLANETORYNOTE = "補正したいセンサにチェックをつけると補正を行います。";
						PIXELEQ_ON = "補正完了！";
						PIXELEQ_OFF = "補正なし";

						INTERFACEFORM = "環境設定";
						INTERFACE = "インターフェース";
						// The LAN and USB captions use full-width letters in this branch, while
						// the English branches use ASCII letters.
						LANBUTTON = "ＬＡＮ";
						SERIAL_USB_BUTTON = "ＵＳＢ(自動)";
						SERIAL_MANUAL_BUTTON = "ＵＳＢ（手動）";
						LANGUAGE = "言語";
						TEMPERATURE_UNIT = "温度単位";
						// The unit captions here include Kelvin, but the unit-string switch at the
						// end of this method assigns strings only for Celsius and Fahrenheit.
						CELSIUS_C = "摂氏";
						FAHRENHEIT_F = "華氏";
						KELVIN_K = "ケルビン";
						INTERFACEAPPLY = "適用";
						INTERFACECANCEL = "キャンセル";

						OFFSETSENSORNOGROUP = "設定センサ";
						// OFFSETCHECKBUTTON reads 'check set value', and OFFSETSETGROUP is the
						// offset-adjustment group title.
						OFFSETCHECKBUTTON = "設定値確認";
						OFFSETSETGROUP = "オフセット調整";
						OFFSETUNITLABEL = "";
						// The -128 to 128 range is only label text. Nothing in this method limits
						// an offset value.
						OFFSETSETRANGELABEL = "設定範囲(-128～128)";
						OFFSETSETBUTTON = "適用";
						OFFSETCANCELBUTTON = "キャンセル";

						DISPLAYSTRGROUP = "表示文字";
						// DISPLAYSTRINSTRLABEL and DISPLAYSTROUTSTRLABEL caption the texts used
						// inside and outside the set value. The English branches spell them as Not
						// exceeding and Exceeding a set value.
						DISPLAYSTRINSTRLABEL = "設定値内";
						DISPLAYSTROUTSTRLABEL = "設定値外";
						DISPLAYSTRAPPLYBUTTON = "適用";
						DISPLAYSTRCANCELBUTTON = "キャンセル";

						OKMESSAGE = "";
						// NGMESSAGE reads 'possible fever', in a separate field from OKMESSAGE on
						// the line above.
						NGMESSAGE = "発熱の可能性があります！";

						// TPUFORMNAME holds the body-surface temperature checker title, separate
						// from FORMNAME at the top of this branch.
						TPUFORMNAME = "体表面温度チェッカ";
						// INTERVALERROR explains that a saving interval of 0 seconds is not
						// accepted and asks for 1 second or more. The check itself is done
						// elsewhere; this is only the text.
						INTERVALERROR = "保存間隔が０秒になっています!\r\n１秒以上に変更してください。";
						SAVEMESSAGE = "データセーブ中";
						// ALARMMESSAGE is the same filled-circle mark in every branch of this
						// method, so it is language-neutral.
						ALARMMESSAGE = "●";
						NORMALMESSAGE = "センサ";
						// CONNECTERROR is one line here, while the English branches split it over
						// two lines with \r\n.
						CONNECTERROR = "接続エラー!";
						SETMAXOVER = "これ以上登録できません!";
						NOGRAPHDATA = "グラフデータがありません!";
						// GRAPHLOSTMESSAGE warns that changing sensor IP addresses loses graph
						// data, and GRAPHLOSTMESSAGE2 gives the same warning for
						// environment-settings changes. Both end in a yes/no question.
						GRAPHLOSTMESSAGE = "センサのIPアドレス等を変更するとグラフ情報が失われます。\r\nよろしいですか？";
						LANSETMESSAGE = "設定変更の確認";
						// NOHELPFILEERROR covers both causes named in its text: the help file
						// missing from its expected place, or the PDF reader not being installed.
						NOHELPFILEERROR = "ヘルプファイルが開けません!\r\nファイルが既定の場所に存在しないか,\r\nAcrobatReaderのインストールが必要です。";
						// SENDSETDATAMESSAGE is the in-progress text while settings are sent, and
						// SENDERROR reports that sending failed.
						SENDSETDATAMESSAGE = "設定情報送信中";
						SENDERROR = "送信できませんでした";
						GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
						// NOALARMIMAGE reads 'no image saved'.
						NOALARMIMAGE = "画像が保存されていません！";
						FOLDERERRORMESSAGE = "保存先名が無効です!";
						// SAVENOSETUPMESSAGE asks the user to set up saving before saving starts.
						SAVENOSETUPMESSAGE = "保存設定を行ってください!";
						ERASECONFIRMMESSAGE = "確認";
						// ERASECONFIRMMESSAGE is the short caption ('confirm') and ERASEMESSAGE
						// the body. The body warns that deleting a zone also deletes the
						// zone-difference entries registered against it.
						ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
						// ENTRYERRORMESSAGE states that zone-difference and time-difference
						// entries cannot be registered again.
						ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
						// The menu path quoted here, 「センサ設定」→「IP登録」, is SENSORSETMENU and
						// IPSETMENU without their access letters, so renaming either menu needs
						// this message changed too.
						IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
						// The 0 to 255 limit is written into the message text only; each address
						// octet is checked outside this method.
						IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
						// IPDATAOVERLAPMESSAGE covers both kinds of duplicate, sensor number or IP
						// address, in one text.
						IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
						NOIPENTRYMESSAGE = "センサIP未登録";
						// 「表示」 here must match CAMERABUTTON_RUN, because the message tells the
						// user to press that button again.
						CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";
						// NoLabel keeps the Latin abbreviation No in this branch.
						NoLabel = "No";

						// The firmware-version message and its caption are separate fields,
						// presumably a message-box text and title pair.
						FIRMWAREVERSIONMISSINGMSG = "Ver非対応です。";
						FIRMWAREVERSIONMISSINGCAPTION = "エラー";

						// The self-reset captions describe a periodic reset of about five minutes.
						// The interval itself is not set in this method.
						SELFRESETCAPTION = "セルフリセット設定";
						SELFRESETGROUP = "セルフリセット";
						SELFRESETON = "定周期(約５分)セルフリセット有効";
						SELFRESETOFF = "定周期(約５分)セルフリセット無効";
						SELFRESETCHECKBUTTON = "設定値確認";
						SELFRESETSETBUTTON = "適用";
						SELFRESETCANCELBUTTON = "キャンセル";
						SELFRESETSETTINGGRUOP = "設定センサ";

						// The LANGUAGECHOICE captions cover a dialog with OK, Cancel and Apply
						// buttons, kept as three separate fields even where the text equals
						// another dialog's.
						LANGUAGECHOICEMENU = "言語選択";
						LANGUAGECHOICECAPTION = "言語設定";
						LANGUAGECHOICEGROUPBOX = "言語";
						LANGUAGECHOICEOKBUTTON = "OK";
						LANGUAGECHOICECANCELBUTTON = "キャンセル";
						LANGUAGECHOICESETBUTTON = "適用";

						// MAINMENUITEM_SCSETTING carries an access letter and
						// MAINMENUITEM_ALARMSETTING does not. The same auto/manual pair appears
						// again as MENU_AUTOCORRECT1 and MENU_MANUALCORRECT1 further down, and
						// those both carry one.
						MAINMENUITEM_SCSETTING = "自動補正(&A)";
						MAINMENUITEM_ALARMSETTING = "手動補正";

						SC_CAPTION = "自動補正";
						SC_SENSERIMAGELABEL = "センサ画像";
						SC_OKBUTTON = "OK";
						SC_CANCELBUTTON = "キャンセル";
						SC_SETBUTTON = "適用";
						SC_SETGROUPBOX = "設定センサ";
						SC_READBUTTON = "現状設定読み込み";
						// The three algorithm captions are moving average, median and moving
						// median.
						SC_ALGORITHMGROUP = "アルゴリズム設定";
						SC_ALGORITHMAVERAGE = "移動平均";
						SC_ALGORITHMMEDIAM = "メディアン";
						SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
						SC_SCREENINGGROUP = "自動補正条件設定";
						// SC_STANDARDVAL_LABEL is the reference value and SC_ALARMVAL_LABEL the
						// alarm value of the auto-correct conditions.
						SC_STANDARDVAL_LABEL = "基準値";
						SC_ALARMVAL_LABEL = "警報値";
						SC_AVE_FREQUENCY_LABEL = "平均回数";
						// The (3 to 10 times) bound is only label text next to the average count;
						// this method does not enforce it.
						SC_AVE_MAXMIN_LABEL = "(3～10回)";
						SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
						// SC_TABELMEMORY_ON and SC_TABELMEMORY_OFF are 'keep' and 'do not keep'
						// for the measurement-table values.
						SC_TABELMEMORY_ON = "保持する";
						SC_TABELMEMORY_OFF = "保持しない";

						SC_ALARMOUTGROUP = "接点設定";
						// SC_ALARMOUT_A and SC_ALARMOUT_B use the same A/B contact wording as
						// ALARMOUTSTYLE1 to 4. The English branches write AL N.O. and AL N.C.
						SC_ALARMOUT_A = "A接";
						SC_ALARMOUT_B = "B接";
						SC_ALARMIMAGEGROUP = "警報出力時の画像保存";
						// This combo lists save first and do not save second, which is the
						// opposite order from ALARMIMAGESAVECOMBO1, where 保存しない comes first.
						SC_ALARMCOMBO1 = "保存する";
						SC_ALARMCOMBO2 = "保存しない";
						SC_ALARMCHECKBUTTON = "警報画像確認";
						SC_ALARMIMAGEERASEBUTTON = "警報画像消去";

						SC_ALARMAREAGROUP = "警報判定エリア";
						SC_STARTLABEL = "始点";
						SC_ENDLABEL = "終点";
						// SC_H_L_CUTGROUP captions the valid measurement range, and SC_OVERLABEL
						// and SC_BEROWBUTTON its upper and lower bound, each written with a
						// trailing full-width colon.
						SC_H_L_CUTGROUP = "測定有効値範囲";
						SC_OVERLABEL = "上限：";
						SC_BEROWBUTTON = "下限：";
						// SC_FRAMEOUTGROUP counts data-output repeats, and SC_FREQUENCYLABEL (回)
						// is the unit word shown after that count.
						SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
						SC_FREQUENCYLABEL = "回";
						SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
						// The (5 to 10) bound for the number of data used is label text only, like
						// the 3 to 10 label above.
						SC_AVE_MAXMIN_LABEL2 = "(5～10)";
						// The two checkbox captions choose between saving the data of each
						// measurement and saving the measured maximum.
						SC_FILESVAECHECKBOX = "測定時のデータを保存する";
						SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";
						// The two confirmation texts mirror each other: enabling manual correction
						// clears the automatic setting, and enabling automatic correction clears
						// the manual one.
						SC_ALARMCHANGE_MSG = "手動補正設定を有効にすると自動補正設定が解除されます！！\n\r手動補正設定を有効にしますか？";
						ALARM_SCCHANGE_MSG = "自動補正設定を有効にすると手動補正設定が解除されます！！\n\r自動補正設定を有効にしますか？";
						// SC_SETREAD_MSG and ALARM_SETREAD_MSG report which mode was read back,
						// automatic or manual.
						SC_SETREAD_MSG = "自動補正が設定されています。";
						ALARM_SETREAD_MSG = "手動補正が設定されています。";
						// SC_SET_MSG and SC_OFFSET_MSG both warn that the measurement data
						// collected so far is reset and a first measurement is needed again.
						SC_SET_MSG = "自動補正設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
						// Go by the text, not the name, when pairing these: ALAEM_SETREAD_MSG2
						// asks for OK or Apply to make the automatic setting take effect, and
						// SC_SETREAD_MSG2 does the same for the manual one.
						ALAEM_SETREAD_MSG2 = "自動補正設定を有効にするには、OKまたは適用ボタンを押してください。";
						SC_SETREAD_MSG2 = "手動補正設定を有効にするには、OKまたは適用ボタンを押してください。";
						SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

						// SAVEFOLDER_OK and SAVEFOLDER_NG are the two status words for a
						// save-folder check; the English branches write them as GOOD and FAILURE.
						SAVEFOLDER_OK = "OK";
						SAVEFOLDER_NG = "NG";

						// SENSOR_ALARMAREA holds the sensor-alarm word, and the next three items
						// caption the alarm-area display and the maximum and minimum inside the
						// alarm area.
						SENSOR_ALARMAREA = "センサ警報";
						MAINMENUITEM_ALARMAREADRAW = "センサ警報エリア表示(&S)";
						MAINMENUITEM_MAXVALUE_INAREA = "警報領域内最大値表示";
						MAINMENUITEM_MINVALUE_INAREA = "警報領域内最小値表示";

						// These labels name measured quantities: first measurement, actual value,
						// offset, moving average, maximum and its coordinates. SC_SYOKI_MSG and
						// SC_SYOKISOKUTEI hold the same text.
						SC_SYOKI_MSG = "初回測定";
						SC_ZISSOKU_VALUE = "実測値";
						SC_OFFSET_VALUE = "オフセット値";
						SC_MOVINGAVERAGEVAL = "移動平均値";
						SC_MAXSTR = "最大値";
						SC_MAXPOINTSTR = "最大値座標";
						SC_SYOKISOKUTEI = "初回測定";
						SC_TIME = "日時";
						SC_ALARM = "発報";
						SC_TP_U = "TP-U";
						// SC_SEMICORON holds a plain colon, the same in every branch, used as a
						// separator string.
						SC_SEMICORON = ":";

						// MENU_AUTOCORRECT and MENU_MANUALCORRECT are the plain forms. The
						// versions ending in 1 add the access letters A and M.
						MENU_AUTOCORRECT = "自動補正";
						MENU_MANUALCORRECT = "手動補正";
						
						MENU_AUTOCORRECT1 = "自動補正(&A)";
						MENU_MANUALCORRECT1 = "手動補正(&M)";


						// The alarm-setting and change-rate tab captions are kept once for alarm 1
						// and once for alarm 2, even though each pair is identical.
						TB_ALARMSETTING1 = "警報設定";
						TB_ALARMSETTING2 = "警報設定";
						TB_CHANGEALARM1 = "変化率警報";
						TB_CHANGEALARM2 = "変化率警報";
						
						// The change-rate alarm captions name the contact-output condition, with
						// rising-limit and falling-limit choices for each alarm.
						GRP_CHANGERATEALARMOUTPUT1 = "接点の発報条件";
						GRP_CHANGERATEALARMOUTPUT2 = "接点の発報条件";
						RBN_CHANGERATEALARM1HI = "上昇限";
						RBN_CHANGERATEALARM1LOW = "下降限";
						RBN_CHANGERATEALARM2HI = "上昇限";
						RBN_CHANGERATEALARM2LOW = "下降限";
						
						// GRP_CHANGERATEALARMSETTING names the value the change-rate alarm refers
						// to, with maximum and minimum as the choices.
						GRP_CHANGERATEALARMSETTING1 = "警報設定で参照する値";
						GRP_CHANGERATEALARMSETTING2 = "警報設定で参照する値";
						RBN_CHANGERATEALARMMAX1 = "最大値";
						RBN_CHANGERATEALARMMIN1 = "最小値";
						RBN_CHANGERATEALARMMAX2 = "最大値";
						RBN_CHANGERATEALARMMIN2 = "最小値";
						
						// CHANGERATEFRAMETIME and its unit word (秒, seconds) label the time over
						// which the change is measured. CHANGERATEFRAMETIME2 notes that this time
						// is shared by settings 1 and 2.
						CHANGERATEFRAMETIME = "変化値単位時間";
						CHANGERATEFRAMETIMEUNIT = "秒";
						CHANGERATEFRAMETIME2 = "(設定値１・２共に共通です)";
						
						// The analog-output captions offer maximum, minimum or average as the
						// output source, or no output.
						GRP_ANALOGSETTING = "アナログ出力設定";
						CB_CHANGEMAX = "最大値";
						CB_CHANGEMIN = "最小値";
						CB_CHANGEAVE = "平均値";
						CB_NOOUTPUT = "出力無し";


						// TRANSFLAG reads 'make transparent'.
						TRANSFLAG = "透明化";

						// The version-read failure text is split into two fields, the failure and
						// the request to check communication and retry, so each part can be placed
						// separately.
						MESSAGE_VER_READERR1 = "警報設定対象のセンサのVer読み込みに失敗しました。";
						MESSAGE_VER_READERR2 = "センサとの通信状態を確認し、再度操作を行ってください。";

						// CH_AN_SETTINGERR1 says the sensor does not support change-rate alarm or
						// analog output settings, and CH_AN_SETTINGERR2 asks the user to change
						// the items and set them again.
						CH_AN_SETTINGERR1 = "変化率警報設定、アナログ出力設定非対応のセンサです";
						CH_AN_SETTINGERR2 = "設定項目を変更し、再度設定を行ってください。";

						// GRAPHARARMRESET asks for the alarm value to be set again, and
						// GRAPHENTRYERR says the zone-difference setting is not correct.
						GRAPHARARMRESET = "警報値を再設定してください";
						GRAPHENTRYERR = "領域差分の設定が正しくありません！";

                        // Ends the Japanese block. The unit strings for Japanese are written
                        // afterwards by the second switch.
                        break;
                    }
                // The English branch uses the same font face and size as the Japanese branch, so
                // switching between the two changes only the text.
                case (int)Lang.English://en
                    {

                        // As in every branch except the Chinese one, both the attempt and the
                        // fallback pass MS UI Gothic, so the face does not depend on whether the
                        // first call threw.
                        try {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        } catch {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }

                       SENSOR = "Sensor";
						// These _en help names are the same pair that every non-Japanese branch
						// assigns.
						LANHELPPDF = "TP_H02_AN_HelpFile_en.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                       FORMNAME = "TP-H02 Application Software";
                       SAVEFORM = "Saving Setup";
                       LANSETFORM = "Network Setup";
                       IPSETFORM = "IP Registration";
                       ALARMFORM = "Alarm Setup";
                       ALARMIMAGEFORM = "Retrieved Image";
                       EMISSIVITYSETFORM = "Emissivity Setup";
                       IMAGEPROCESSFORM = "Image Filter";
                       // English calls the graph feature a zone. The same word runs through
                       // GRAPHMENU, SETNO (Zone#) and AREASETGROUP, so a rename should cover all
                       // of them.
                       GRAPHFORM = "Zone Trending";
                       GRAPHSETFORM = "Zone Setup";
                       OFFSETFORM = "OFFSET Setup";
                       DISPLAYSTRFORM = "Message Setup";

                       ALLCAMERATAB = "All Sensors";
                       CAMERABUTTON_RUN = "Run";
                       CAMERABUTTON_STOP = "Stop";


                       // The menu captions keep the Japanese branch's access letters, so the same
                       // Alt shortcuts work in either language, for example Image/Data File(&F)
                       // and Sensor Setup(&S).
                       MAINMENUFILE = "Image/Data File(&F)";
                       SAVESTARTMENU = "Start Saving(&R)";
                       SAVESTOPMENU = "Stop Saving(&P)";
                       SAVESETMENU = "Image/Data Setup(&S)";

                       SENSORSETMENU = "Sensor Setup(&S)";
                       SENSORLANSETMENU = "Network(Sensor)(&L)";
                       IPSETMENU = "IP Address(&I)";
                       SENSORALARMSETMENU = "Alarm(Sensor)(&A)";
                       EMISSIVITYSETMENU = "Emissivity(&E)";
                       OFFSETMENU = "OFFSET Setup(&O)";

                       FUNCTIONMENU = "Function(&D)";
                       RANGEMENU = "Temp Range(&R)";
                       MANUALMENU = "Manual";
                       AUTOMENU = "Auto";
                       IMAGEPROCESSMENU = "Image Filter(&P)";
                       // MAXMENU and MINMENU abbreviate 'point' as Pt., naming the maximum and
                       // minimum temperature points.
                       MAXMENU = "Max Temp Pt.(&A)";
                       MINMENU = "Min Temp Pt.(&I)";
                       GRAPHMENU = "Zone Trending(&G)";
                       EASYMENU = "Pixel EQ(&C)";
                       PROPERTYMENU = "Preferences(&S)";
                       DISPLAYSTRSETMENU = "Message Setup(&M)";
                       WINDOWSIZE = "Window Size(&V)";
                       SIZE_DEFAULT = "Default";
                       // 150% is the English form of the 1.5 times size written as 1.5倍 in the
                       // Japanese branch.
                       SIZE_15 = "150%";
                       BEEP = "Beep [On/Off](&B)";
                       HELPMENU = "Help(&H)";
                       HELPSUBMENU = "Help(&H)";
                       VERSIONMENU = "Version(&V)";
                       // OMITTINGPROPERTYMENU has no ampersand, so this menu text gets no access
                       // key.
                       OMITTINGPROPERTYMENU = "Hide preferences screen";

                       SAVESETGROUP = "Saving Setup";
                       SAVESENSORGROUP = "Sensor Selection";
                       SAVEINTERVAL = "Saving Interval";
                       SAVEMODE = "Saving Mode Setup";
                       // INFINITE and TIMERANGE become Continuous and Duration, the English names
                       // of the unlimited and time-specified saving modes.
                       INFINITE = "Continuous";
                       TIMERANGE = "Duration";
                       TIMESET = "Saving Schadule";
                       STARTTIME = "Start Time";
                       STOPTIME = "End Time";
                       SAVESTYLE = "Data Format";
                       SAVECSV = "Data(CSV)";
                       SAVEBMP = "Image(JPEG)";
                       SAVEFOLDER = "Directory";
                       FOLDERREFERENCE = "Browse";
                       // SAVESET reads Ok, while the apply captions of the other English dialogs
                       // read Apply.
                       SAVESET = "Ok";
                       SAVECANCEL = "Cancel";
                       SAVETXT = "Data(TXT)";
                       // In this branch MESSAGE_A and FOLDERERRORMESSAGE hold the identical text,
                       // Invalid File Name!, in two separate fields.
                       MESSAGE_A = "Invalid File Name!";

                       IPADDRESS = "IP Address";
                       SUBNETMASK = "Subnet Mask";
                       DEFAULTGATEWAY = "Gateway";
                       DESTINATIONIP = "Destination IP Address";
                       SENSORNO = "Sensor number";
                       SENSORLANSETGROUP = "Network Setup";
                       SENSORLANSETBUTTON = "Apply";
                       DEFAULTBUTTON = "Default";
                       SENSORLANCANCELBUTTON = "Cancel";
                       // SETTING and NOSETTING become Enable and Disable, the same words used for
                       // ALARMONBUTTON and ALARMOFFBUTTON further down.
                       SETTING = "Enable";
                       NOSETTING = "Disable";
                       // The warning is split into three lines by its \r\n pairs, the same line
                       // count as the Japanese version.
                       CAMERALANSETALARM = "Attention!\r\nPerform Sensor Reset Function and connect it to PC\r\nwith a network cable prior to Network Setup";


                       SENSORNAME = "Sensor ID";
                       // SENSORNOLABEL uses the short form Sensor#, while SENSORNO above spells
                       // out Sensor number.
                       SENSORNOLABEL = "Sensor#";
                       IPSETBUTTON = "Apply";
                       IPCANCELBUTTON = "Cancel";
                       LANIRGROUPBOX = "IP Registration";
                       IPENTRYBUTTON = "Enter";
                       IPERASEBUTTON = "Delete";

                       SENSORIMAGELABEL = "Sensor Image";
                       SETGROUPBOX = "Sensor Selection";
                       ALARMRESETBUTTON = "Alarm Reset";
                       ALARMREADBUTTON = "Read Setup";
                       ALARMAREAGROUP = "Alarm Area Coordinates";
                       // Left/Top and Right/Bottom say which corner each coordinate pair stands
                       // for, where the Japanese branch only says start and end.
                       STARTLABEL = "Left/Top";
                       ENDLABEL = "Right/Bottom";
                       ALARMVALUEGROUP = "Parameter Setup";
                       ALARM1GROUP = "Alarm 1";
                       ALARM2GROUP = "Alarm 2";
                       // Each alarm's no-output choice reads Alarm Off here, while ALARMOUTSTYLE5
                       // uses the longer No contact output.
                       ALARM1NOOUTBUTTON = "Alarm Off";
                       ALARM2NOOUTBUTTON = "Alarm Off";
                       ALARM1OVERBUTTON = "High";
                       ALARM2OVERBUTTON = "High";
                       ALARM1BELOWBUTTON = "Low";
                       ALARM2BELOWBUTTON = "Low";
                       ALARMOUTGROUP = "Config. Functions";
                       // Auto and Manual AL/IM Reset are the English names of the automatic-return
                       // and self-holding conditions.
                       ALARMCONDITIONCOMBO1 = "Auto AL/IM Reset" ;
                       ALARMCONDITIONCOMBO2 = "Manual AL/IM Reset";
                       // N.O. (normally open) stands for the A contact and N.C. (normally closed)
                       // for the B contact, in the same order as the Japanese styles.
                       ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                       ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                       ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                       ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                       ALARMOUTSTYLE5 = "No contact output";
                       ALARMIMAGEGROUP = "Image Save Setup";
                       // None, Alarm 1 and Alarm 2 keep the Japanese order of the image-save
                       // choices.
                       ALARMIMAGESAVECOMBO1 = "None";
                       ALARMIMAGESAVECOMBO2 = "Alarm 1";
                       ALARMIMAGESAVECOMBO3 = "Alarm 2";
                       ALARMIMAGECHECKBUTTON = "Retrieve Image";
                       ALARMIMAGEERASEBUTTON = "Delete Image";
                       ALARMSETBUTTON = "Apply";
                       ALARMCANCELBUTTON = "Cancel";
                       SELFDIAGNOSTICALARM = "SelfDiagnosticAlarm";
                       MASKSWITCH = "ExclusionArea ON/OFF";
                       ALARMAREABUTTON = "AlarmArea";
                       MASKAREABUTTON = "ExclusionArea";

                       CAMERANOGROUP = "Sensor Selection";
                       EMISETGROUP = "Emissivity";
                       // SETRANGELABEL separates the range ends with a hyphen, and SETRANGELABEL_B
                       // writes the same range with comma decimals.
                       SETRANGELABEL = "Range(0.10-1.00)";
                       SETRANGELABEL_B = "Range(0,10～1,00)";
                       EMISETBUTTON = "Apply";
                       EMICANCELBUTTON = "Cancel";

                       IMAGEPROCESSGROUP = "Filter Selection";
                       // Frame Average, 9PixelAverage and 9PixelMedian are the English names of
                       // the three filters.
                       MOVINGAVERAGE = "Frame Average";
                       SMOOTH = "9PixelAverage";
                       MEDIAN = "9PixelMedian";
                       ROTGROUP = "Image Rotation";
                       UPDOWN = "Upside Down";
                       LEFTRIGHT = "Mirror";
                       IMAGEFORMSETBUTTON = "Apply";
                       IMAGEFORMCANCELBUTTON = "Cancel";

                       GRAPHDATAMENUITEM = "Trend Data(&D)";
                       GRAPHSAVEMENUITEM = "Save(&S)";
                       GRAPHMENUITEM = "Zone Setup(&G)";
                       GRAPHSETMENUITEM = "Zone Setup(&S)";
                       GRAPHAUTOSAVEMENUITEM = "AutoSave(&A)";
                       LISTSENSORNAME = "Sensor";
                       // Zone# and Sensor# use the # sign for 'number', the same form as
                       // SENSORNOLABEL.
                       SETNO = "Zone#";
                       GRAPHSENSORNO = "Sensor#";
                       STARTX = "Left X";
                       STARTY = "Top Y";
                       ENDX = "Right X";
                       ENDY = "Bottom Y";
                       AREADATA = "Zone Filter";
                       AREAAVE = "Average";
                       AREAMAX = "Max Temp";
                       AREAMIN = "Min Temp";
                       // In this branch the two comparison kinds use the long form, Temp Value
                       // Comparison(Zone) and (Time). The USA branch uses shorter texts.
                       AREADELTA = "Temp Value Comparison(Zone)";
                       TIMEDELTA = "Temp Value Comparison(Time)";
                       SPOT = "Spot";
                       // The alarm column headers abbreviate alarm as AL and show both choices in
                       // parentheses, On/Off and High/Low.
                       ALARMSET = "AL(On/Off)";
                       ALARMON = "Enable";
                       ALARMOFF = "---";
                       ALARMVALUE = "AL Set Value";
                       ALARMCONDITION = "AL(High/Low)";
                       OVER = "High";
                       BELOW = "Low";
                       SAVESENSORNAME = "Sensor";
                       // GRAPHNOWDATA is written as the single word CurrentValue.
                       GRAPHNOWDATA = "CurrentValue";

                       ALARMNO = "Alarm No";
                       SETVALUE = "";

                       SETLISTSENSORNAME = "Sensor";
                       SENSORNOGROUP = "Sensor Selection";
                       AREASETGROUP = "Zone Setup";
                       // GRAPHSETSTARTLABEL and GRAPHSETENDLABEL join axis and edge with
                       // underscores, Left_X/Top_Y, unlike the spaced STARTX to ENDY headers
                       // above.
                       GRAPHSETSTARTLABEL = "Left_X/Top_Y";
                       GRAPHSETENDLABEL = "Right_X/Bottom_Y";
                       AREAGROUP = "Data Filter";
                       ALARMSETGROUP = "Alarm Setup";
                       ALARMONBUTTON = "Enable";
                       ALARMOFFBUTTON = "Disable";
                       ALARMVALUELABEL = "Set Value";
                       OVERBUTTON = "High";
                       BELOWBUTTON = "Low";
                       // INTERVALGROUP becomes Logging Interval, and INTERVALERROR further down
                       // uses the same wording.
                       INTERVALGROUP = "Logging Interval";
                       AREASETBUTTON = "Enter";
                       AREAERASEBUTTON = "Delete";
                       GRAPHSETBUTTON = "Apply";
                       GRAPHCANCELBUTTON = "Cancel";
                       AREALABEL_A = "Comparing Zone";
                       TIMEDELTALABEL = ":Comparing with past N data";

                       IMAGECHECKMENUITEM = "File(&F)";
                       IMAGECHECKSAVEMENUITEM = "Save(&S)";

                       PROPERTYFORM = "Preferences";
                       LANGGROUPBOX = "Language";
                       JAPANESEBUTTON = "Japanese";
                       ENGLISHBUTTON = "English";
                       TEMPSCALEGROUPBOX = "Temperature Unit";
                       CELSIUSBUTTON = "Celsius";
                       FAHRENHEITBUTTON = "Fahrenheit";
                       // Decimal Separator with Period and Comma names the choice between the two
                       // emissivity range labels.
                       POINTGROUPBOX = "Decimal Separator";
                       PERIODBUTTON = "Period";
                       COMMABUTTON = "Comma";
                       PROPERTYAPPLYBUTTON = "Apply";
                       PROPERTYCANCELBUTTON = "Cancel";
                       OMITTINGPROPERTYCHECKBOX = "Do not show again.";

                       // PIXELEQFORM is written without a space, while EASYMENU and the status
                       // texts use Pixel EQ.
                       PIXELEQFORM = "PixelEQ";
                       EXPLANETORYNOTE = "Check the box for Pixel EQ";
                       PIXELEQ_ON = "(Pixel EQ) Completed!";
                       PIXELEQ_OFF = "(Pixel EQ) is not performed.";

                       INTERFACEFORM = "Preferences";
                       // INTERFACE, LANGUAGE and TEMPERATURE_UNIT are written in capitals, and the
                       // underscore in TEMPERATURE_UNIT is part of the displayed text.
                       INTERFACE = "INTERFACE";
                       LANBUTTON = "LAN";
                       SERIAL_USB_BUTTON = "USB(AUTO)";
                       SERIAL_MANUAL_BUTTON = "USB(MANUAL)";
                       LANGUAGE = "LANGUAGE";
                       TEMPERATURE_UNIT = "TEMPERATURE_UNIT";
                       CELSIUS_C = "Celsius";
                       FAHRENHEIT_F = "Fahrenheit";
                       KELVIN_K = "Kelvin";
                       INTERFACEAPPLY = "Apply";
                       INTERFACECANCEL = "Cancel";


                       OFFSETSENSORNOGROUP = "Sensor Selection";
                       OFFSETCHECKBUTTON = "Read Setup";
                       OFFSETSETGROUP = "OFFSET Value";
                       OFFSETUNITLABEL = "";
                       // The offset range is written with an underscore between the bounds,
                       // -128_128, rather than a dash.
                       OFFSETSETRANGELABEL = "Range(-128_128)";
                       OFFSETSETBUTTON = "Apply";
                       OFFSETCANCELBUTTON = "Cancel";

                       DISPLAYSTRGROUP = "Message";
                       // Not exceeding and Exceeding a set value are the English captions for the
                       // inside and outside texts.
                       DISPLAYSTRINSTRLABEL = "Not exceeding a set value";
                       DISPLAYSTROUTSTRLABEL = "Exceeding a set value";
                       DISPLAYSTRAPPLYBUTTON = "Apply";
                       DISPLAYSTRCANCELBUTTON = "Cancel";

                       OKMESSAGE = "";
                       NGMESSAGE = "There is possibility of fever!";

                       TPUFORMNAME = "Body-surface temperature checker";
                       // INTERVALERROR is split into two lines by \r\n: the cause, then the
                       // request for 1 second or longer.
                       INTERVALERROR = "Logging Interval set to 0.\r\nChange it to 1sec or longer.";
                       SAVEMESSAGE = "Saving";
                       ALARMMESSAGE = "●";
                       NORMALMESSAGE = "Sensor";
                       // CONNECTERROR puts Connection and Error! on separate lines.
                       CONNECTERROR = "Connection\r\nError!";
                       SETMAXOVER = "Maximum Entry Exceeded!";
                       NOGRAPHDATA = "No Graph Data Found!";
                       // Both graph-loss warnings end with the same question, Would you like to
                       // proceed anyway?
                       GRAPHLOSTMESSAGE = "Graph Data will be lost if you change IP Address.\r\nWould you like to proceed anyway?";
                       LANSETMESSAGE = "Caution:Network Setup has changed!";
                       NOHELPFILEERROR = "Can’t open Help File!\r\nHelp File is not installed properly or,\r\nYou need to install AcrobatReader";
                       SENDSETDATAMESSAGE = "Sending Parameters";
                       SENDERROR = "Update Failed";
                       GRAPHLOSTMESSAGE2 = "Graph Data will be lost if you change the setting.\r\nWould you like to proceed anyway?";
                       NOALARMIMAGE = "No Image Data Found!";
                       FOLDERERRORMESSAGE = "Invalid File Name!";
                       // Image/Data Setup(S) repeats SAVESETMENU with its access letter shown in
                       // plain parentheses, so the message points at that menu item.
                       SAVENOSETUPMESSAGE = "Image/Data Save is not set up.\r\nGo to Image/Data Setup(S)";
                       ERASECONFIRMMESSAGE = "Notice";
                       ERASEMESSAGE = "Comparison Information will be lost if you delete this zone information.\r\nWould you like to proceed anyway?";
                       ENTRYERRORMESSAGE = "Unable to resistor by Temp Value Comparison.";
                       // [S] and [I] are the access letters of SENSORSETMENU and IPSETMENU, so the
                       // message spells out the keyboard path to IP registration.
                       IPENTRYERRORMESSAGE = "IP Address is not set.\r\nGo to Sensor Setup[S] -> IP Address[I].";
                       // The 0 to 255 limit is stated in the text only, as in the Japanese
                       // version.
                       IPADDRESSERRORMESSAGE = "Invalid IP Address.\r\nUse 0 to 255.";
                       IPDATAOVERLAPMESSAGE = "Overlapped IP Address or Sensor Number.";
                       NOIPENTRYMESSAGE = "No IPAddress found!";
                       // [Run] must match CAMERABUTTON_RUN, because the message asks the user to
                       // click that button again.
                       CABLEERROR = "Communication error.\r\n Click [Run] button again.";
                       NoLabel = "No";

                       // FIRMWAREVERSIONMISSINGMSG and its caption keep this English wording in
                       // all the non-Japanese branches.
                       FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                              FIRMWAREVERSIONMISSINGCAPTION = "error";
                       // The self-reset state texts pad the colon with spaces, Reset   :   ON, in
                       // the string itself.
                       SELFRESETCAPTION = "Self Reset Setting";
                       SELFRESETGROUP = "SelfReset";
                       SELFRESETON = "Reset   :   ON";
                       SELFRESETOFF = "Reset   :   OFF";
                       SELFRESETCHECKBUTTON = "Read Setup";
                       SELFRESETSETBUTTON = "Apply";
                       SELFRESETCANCELBUTTON = "Cancel";
                       SELFRESETSETTINGGRUOP = "Sensor Selection";

                       // Auto correct(&A) keeps the access letter A, while Manual correct carries
                       // none, as in the Japanese pair.
                       MAINMENUITEM_SCSETTING = "Auto correct(&A)";
                      MAINMENUITEM_ALARMSETTING = "Manual correct";

                      SC_CAPTION = "Auto correct";
                      SC_SENSERIMAGELABEL = "Sensor Image";
                      SC_OKBUTTON = "OK";
                      SC_CANCELBUTTON = "Cancel";
                      SC_SETBUTTON = "Apply";
                      SC_SETGROUPBOX = "Sensor Selection";
                      SC_READBUTTON = "Read Setup";
                      SC_ALGORITHMGROUP = "アルゴリズム設定";
                      SC_ALGORITHMAVERAGE = "移動平均";
                      SC_ALGORITHMMEDIAM = "メディアン";
                      SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                      // SC_SCREENINGGROUP names the conditions for automatic correction.
                      SC_SCREENINGGROUP = "Auto correct Condition Setting";
                      SC_STANDARDVAL_LABEL = "Reference Value";
                      SC_ALARMVAL_LABEL = "Alarm Set Value";
                      SC_AVE_FREQUENCY_LABEL = "Average Frequency";
                      // The 3 to 10 bound is written without parentheses here, unlike the Japanese
                      // label.
                      SC_AVE_MAXMIN_LABEL = "3 to 10";
                      SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                      SC_TABELMEMORY_ON = "保持する";
                      SC_TABELMEMORY_OFF = "保持しない";

                      SC_ALARMOUTGROUP = "接点設定";
                      // AL N.O. and AL N.C. follow the contact naming of ALARMOUTSTYLE1 to 4
                      // above.
                      SC_ALARMOUT_A = "AL N.O.";
                      SC_ALARMOUT_B = "AL N.C.";
                      SC_ALARMIMAGEGROUP = "Image Save Setup";
                      // Save then None keeps the save-first order of the Japanese SC_ALARMCOMBO
                      // pair.
                      SC_ALARMCOMBO1 = "Save";
                      SC_ALARMCOMBO2 = "None";
                      SC_ALARMCHECKBUTTON = "Retrieve Image";
                      SC_ALARMIMAGEERASEBUTTON = "Delete Image";

                      SC_ALARMAREAGROUP = "Alarm Area Coordinates";
                      SC_STARTLABEL = "Left/Top";
                      SC_ENDLABEL = "Right/Bottom";
                      SC_H_L_CUTGROUP = "測定有効値範囲";
                      // High and Low label the bounds of the valid measurement range.
                      SC_OVERLABEL = "High";
                      SC_BEROWBUTTON = "Low";
                      SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                      // times is the unit word written after the repeat count.
                      SC_FREQUENCYLABEL = "times";
                      SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                      SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                      // The two checkbox captions choose between saving the measured data and
                      // saving the maximum value.
                      SC_FILESVAECHECKBOX = "Save the measured data";
                      SC_RUISEKIFILESAVECHECKBOX = "Save the max value";
                      SC_ALARMCHANGE_MSG = "If the manual correct setting is activated then the auto correct setting will be deactivated.\n\rDo you want to activate the manual correct setting?";
                      ALARM_SCCHANGE_MSG = "If the auto correct setting is activated then the manual correct setting will be deactivated.\n\rDo you want to activate the auto correct setting?";
                      // SC_SETREAD_MSG contains two spaces after Auto correct, while the USA copy
                      // has one.
                      SC_SETREAD_MSG = "Auto correct  is set.";
                      ALARM_SETREAD_MSG = "Manual correct is set.";
                      // SC_SET_MSG and SC_OFFSET_MSG both say that the measured data is reset and
                      // an initial measurement is required again.
                      SC_SET_MSG = "If you set the auto correct then all the measured data will be initialize.\n\rInitial measurement is required.";
                      // As in Japanese, ALAEM_SETREAD_MSG2 is the auto-correct prompt and
                      // SC_SETREAD_MSG2 the manual-correct one, whatever their names suggest.
                      ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the auto correct setting effectively.";
                      SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the manual correct setting effectively.";
                      SC_OFFSET_MSG = "If you set the offset then all the measured data will be initialize. \n\rInitial measurement is required.";

                      // GOOD and FAILURE are the English forms of the OK and NG save-folder status
                      // words.
                      SAVEFOLDER_OK = "GOOD";
                      SAVEFOLDER_NG = "FAILURE";

                      SENSOR_ALARMAREA = "Sensor";
                      MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";
                      MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";
                      MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                      // SC_SYOKI_MSG and SC_SYOKISOKUTEI hold the same first-measurement text in
                      // this branch, as in Japanese.
                      SC_SYOKI_MSG = "Frist measurement";
                      SC_ZISSOKU_VALUE = "Actual measurement value";
                      SC_OFFSET_VALUE = "OFFSET Value";
                      SC_MOVINGAVERAGEVAL = "Moving average value";
                      SC_MAXSTR = "Max Temp";
                      SC_MAXPOINTSTR = "Position of the max temp";
                      SC_SYOKISOKUTEI = "Frist measurement";
                      // SC_TIME and SC_ALARM are written in capitals here.
                      SC_TIME = "TIME";
                      SC_ALARM = "ALARM";
                      SC_TP_U = "TP-U";
                      SC_SEMICORON = ":";

                      // The MENU pair without 1 has no access letters, and the pair with 1 adds A
                      // and M.
                      MENU_AUTOCORRECT = "Auto correct";
                      MENU_MANUALCORRECT = "Manual correct";
                      MENU_AUTOCORRECT1 = "Auto correct(&A)";
                      MENU_MANUALCORRECT1 = "Manual correct(&M)";

                      TB_ALARMSETTING1 = "Alarm Setup";
                      TB_ALARMSETTING2 = "Alarm Setup";
                      TB_CHANGEALARM1 = "Rate of change alarm";
                      TB_CHANGEALARM2 = "Rate of change alarm";

                      GRP_CHANGERATEALARMOUTPUT1 = "Contact output condition";
                      GRP_CHANGERATEALARMOUTPUT2 = "Contact output condition";
                      // Incr. and Decr. are the rising-limit and falling-limit choices of the
                      // change-rate alarm.
                      RBN_CHANGERATEALARM1HI = "Incr.";
                      RBN_CHANGERATEALARM1LOW = "Decr.";
                      RBN_CHANGERATEALARM2HI = "Incr.";
                      RBN_CHANGERATEALARM2LOW = "Decr.";

                      GRP_CHANGERATEALARMSETTING1 = "Reference value";
                      GRP_CHANGERATEALARMSETTING2 = "Reference value";
                      RBN_CHANGERATEALARMMAX1 = "Max.";
                      RBN_CHANGERATEALARMMIN1 = "Min.";
                      RBN_CHANGERATEALARMMAX2 = "Max.";
                      RBN_CHANGERATEALARMMIN2 = "Min.";

                      // Change in x time labels the time window of the change-rate alarm, and sec
                      // is its unit word.
                      CHANGERATEFRAMETIME = "Change in x time";
                      CHANGERATEFRAMETIMEUNIT = "sec";
                      CHANGERATEFRAMETIME2 = "(Common to AL1, AL2)";

                      // The analog output can follow Max Temp, Min Temp or Average, or be switched
                      // to No output.
                      GRP_ANALOGSETTING = "Analog output settings";
                      CB_CHANGEMAX = "Max Temp";
                      CB_CHANGEMIN = "Min Temp";
                      CB_CHANGEAVE = "Average";
                      CB_NOOUTPUT = "No output";

                      TRANSFLAG = "Make tranparent";

                      // The version-read failure is split into two sentences kept in separate
                      // fields.
                      MESSAGE_VER_READERR1 = "Fail to read the alarm set sensor version.";
                      MESSAGE_VER_READERR2 = "Please check the communication with sensor and retry.";

                      // CH_AN_SETTINGERR1 names the unsupported features and CH_AN_SETTINGERR2
                      // asks for the settings to be changed and redone.
                      CH_AN_SETTINGERR1 = "This sensor is not compliant with change alarm or analog output";
                      CH_AN_SETTINGERR2 = "Please change the setting and redo the settings.";

                      GRAPHARARMRESET = "Please set the alarm value again.";
                      GRAPHENTRYERR = "The setting of the temperature value comparison is not right";

                        // Ends the English block; the English unit strings come from the second
                        // switch.
                        break;
                    }
                // The USA branch repeats most of the English text word for word, but not all of
                // it: AREADELTA, TIMEDELTA and the Pixel EQ status texts differ. An English
                // wording change must be applied here separately.
                case (int)Lang.USA:
                    {
                        // Same MS UI Gothic attempt and fallback as the English branch, with size
                        // 10.
                        try {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        } catch {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }
                        SENSOR = "Sensor";
						// Same _en help pair as the English branch.
						LANHELPPDF = "TP_H02_AN_HelpFile_en.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                        FORMNAME = "TP-H02 Application Software";
                        SAVEFORM = "Saving Setup";
                        LANSETFORM = "Network Setup";
                        IPSETFORM = "IP Registration";
                        ALARMFORM = "Alarm Setup";
                        ALARMIMAGEFORM = "Retrieved Image";
                        EMISSIVITYSETFORM = "Emissivity Setup";
                        IMAGEPROCESSFORM = "Image Filter";
                        GRAPHFORM = "Zone Trending";
                        GRAPHSETFORM = "Zone Setup";
                        OFFSETFORM = "OFFSET Setup";
                        DISPLAYSTRFORM = "Message Setup";

                        ALLCAMERATAB = "All Sensors";
                        CAMERABUTTON_RUN = "Run";
                        CAMERABUTTON_STOP = "Stop";


                        // The menu captions and access letters match the English branch one for
                        // one.
                        MAINMENUFILE = "Image/Data File(&F)";
                        SAVESTARTMENU = "Start Saving(&R)";
                        SAVESTOPMENU = "Stop Saving(&P)";
                        SAVESETMENU = "Image/Data Setup(&S)";

                        SENSORSETMENU = "Sensor Setup(&S)";
                        SENSORLANSETMENU = "Network(Sensor)(&L)";
                        IPSETMENU = "IP Address(&I)";
                        SENSORALARMSETMENU = "Alarm(Sensor)(&A)";
                        EMISSIVITYSETMENU = "Emissivity(&E)";
                        OFFSETMENU = "OFFSET Setup(&O)";

                        FUNCTIONMENU = "Function(&D)";
                        RANGEMENU = "Temp Range(&R)";
                        MANUALMENU = "Manual";
                        AUTOMENU = "Auto";
                        IMAGEPROCESSMENU = "Image Filter(&P)";
                        MAXMENU = "Max Temp Pt.(&A)";
                        MINMENU = "Min Temp Pt.(&I)";
                        GRAPHMENU = "Zone Trending(&G)";
                        EASYMENU = "Pixel EQ(&C)";
                        PROPERTYMENU = "Preferences(&S)";
                        DISPLAYSTRSETMENU = "Message Setup(&M)";
                        WINDOWSIZE = "Window Size(&V)";
                        SIZE_DEFAULT = "Default";
                        SIZE_15 = "150%";
                        BEEP = "Beep [On/Off](&B)";
                        HELPMENU = "Help(&H)";
                        HELPSUBMENU = "Help(&H)";
                        VERSIONMENU = "Version(&V)";
                        OMITTINGPROPERTYMENU = "Hide preferences screen";

                        SAVESETGROUP = "Saving Setup";
                        SAVESENSORGROUP = "Sensor Selection";
                        SAVEINTERVAL = "Saving Interval";
                        SAVEMODE = "Saving Mode Setup";
                        INFINITE = "Continuous";
                        TIMERANGE = "Duration";
                        TIMESET = "Saving Schadule";
                        STARTTIME = "Start Time";
                        STOPTIME = "End Time";
                        SAVESTYLE = "Data Format";
                        SAVECSV = "Data(CSV)";
                        SAVEBMP = "Image(JPEG)";
                        SAVEFOLDER = "Directory";
                        FOLDERREFERENCE = "Browse";
                        // SAVESET is Ok here as well, matching the English branch.
                        SAVESET = "Ok";
                        SAVECANCEL = "Cancel";
                        SAVETXT = "Data(TXT)";
                        MESSAGE_A = "Invalid File Name!";

                        IPADDRESS = "IP Address";
                        SUBNETMASK = "Subnet Mask";
                        DEFAULTGATEWAY = "Gateway";
                        DESTINATIONIP = "Destination IP Address";
                        SENSORNO = "Sensor number";
                        SENSORLANSETGROUP = "Network Setup";
                        SENSORLANSETBUTTON = "Apply";
                        DEFAULTBUTTON = "Default";
                        SENSORLANCANCELBUTTON = "Cancel";
                        SETTING = "Enable";
                        NOSETTING = "Disable";
                        CAMERALANSETALARM = "Attention!\r\nPerform Sensor Reset Function and connect it to PC\r\nwith a network cable prior to Network Setup";


                        SENSORNAME = "Sensor ID";
                        SENSORNOLABEL = "Sensor#";
                        IPSETBUTTON = "Apply";
                        IPCANCELBUTTON = "Cancel";
                        LANIRGROUPBOX = "IP Registration";
                        IPENTRYBUTTON = "Enter";
                        IPERASEBUTTON = "Delete";

                        SENSORIMAGELABEL = "Sensor Image";
                        SETGROUPBOX = "Sensor Selection";
                        ALARMRESETBUTTON = "Alarm Reset";
                        ALARMREADBUTTON = "Read Setup";
                        ALARMAREAGROUP = "Alarm Area Coordinates";
                        STARTLABEL = "Left/Top";
                        ENDLABEL = "Right/Bottom";
                        ALARMVALUEGROUP = "Parameter Setup";
                        ALARM1GROUP = "Alarm 1";
                        ALARM2GROUP = "Alarm 2";
                        ALARM1NOOUTBUTTON = "Alarm Off";
                        ALARM2NOOUTBUTTON = "Alarm Off";
                        ALARM1OVERBUTTON = "High";
                        ALARM2OVERBUTTON = "High";
                        ALARM1BELOWBUTTON = "Low";
                        ALARM2BELOWBUTTON = "Low";
                        ALARMOUTGROUP = "Config. Functions";
                        // The alarm condition names match the English ones: Auto and Manual AL/IM
                        // Reset.
                        ALARMCONDITIONCOMBO1 = "Auto AL/IM Reset";
                        ALARMCONDITIONCOMBO2 = "Manual AL/IM Reset";
                        ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                        ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                        ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                        ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                        ALARMOUTSTYLE5 = "No contact output";
                        ALARMIMAGEGROUP = "Image Save Setup";
                        ALARMIMAGESAVECOMBO1 = "None";
                        ALARMIMAGESAVECOMBO2 = "Alarm 1";
                        ALARMIMAGESAVECOMBO3 = "Alarm 2";
                        ALARMIMAGECHECKBUTTON = "Retrieve Image";
                        ALARMIMAGEERASEBUTTON = "Delete Image";
                        ALARMSETBUTTON = "Apply";
                        ALARMCANCELBUTTON = "Cancel";
                        SELFDIAGNOSTICALARM = "SelfDiagnosticAlarm";
                        MASKSWITCH = "ExclusionArea ON/OFF";
                        ALARMAREABUTTON = "AlarmArea";
                        MASKAREABUTTON = "ExclusionArea";

                        CAMERANOGROUP = "Sensor Selection";
                        EMISETGROUP = "Emissivity";
                        // The period and comma range labels are copied from the English branch.
                        SETRANGELABEL = "Range(0.10-1.00)";
                        SETRANGELABEL_B = "Range(0,10～1,00)";
                        EMISETBUTTON = "Apply";
                        EMICANCELBUTTON = "Cancel";

                        IMAGEPROCESSGROUP = "Filter Selection";
                        MOVINGAVERAGE = "Frame Average";
                        SMOOTH = "9PixelAverage";
                        MEDIAN = "9PixelMedian";
                        ROTGROUP = "Image Rotation";
                        UPDOWN = "Upside Down";
                        LEFTRIGHT = "Mirror";
                        IMAGEFORMSETBUTTON = "Apply";
                        IMAGEFORMCANCELBUTTON = "Cancel";

                        GRAPHDATAMENUITEM = "Trend Data(&D)";
                        GRAPHSAVEMENUITEM = "Save(&S)";
                        GRAPHMENUITEM = "Zone Setup(&G)";
                        GRAPHSETMENUITEM = "Zone Setup(&S)";
                        GRAPHAUTOSAVEMENUITEM = "AutoSave(&A)";
                        LISTSENSORNAME = "Sensor";
                        SETNO = "Zone#";
                        GRAPHSENSORNO = "Sensor#";
                        STARTX = "Left X";
                        STARTY = "Top Y";
                        ENDX = "Right X";
                        ENDY = "Bottom Y";
                        AREADATA = "Zone Filter";
                        AREAAVE = "Average";
                        AREAMAX = "Max Temp";
                        AREAMIN = "Min Temp";
						// AREADELTA and TIMEDELTA use the short forms Difference:Area and
						// Difference:Time, where the English branch writes Temp Value
						// Comparison(Zone) and (Time).
						AREADELTA = "Difference:Area";
                        TIMEDELTA = "Difference:Time";
                        SPOT = "Spot";
                        ALARMSET = "AL(On/Off)";
                        ALARMON = "Enable";
                        ALARMOFF = "---";
                        ALARMVALUE = "AL Set Value";
                        ALARMCONDITION = "AL(High/Low)";
                        OVER = "High";
                        BELOW = "Low";
                        SAVESENSORNAME = "Sensor";
                        GRAPHNOWDATA = "CurrentValue";

                        ALARMNO = "Alarm No";
                        SETVALUE = "";

                        SETLISTSENSORNAME = "Sensor";
                        SENSORNOGROUP = "Sensor Selection";
                        AREASETGROUP = "Zone Setup";
                        GRAPHSETSTARTLABEL = "Left_X/Top_Y";
                        GRAPHSETENDLABEL = "Right_X/Bottom_Y";
                        AREAGROUP = "Data Filter";
                        ALARMSETGROUP = "Alarm Setup";
                        ALARMONBUTTON = "Enable";
                        ALARMOFFBUTTON = "Disable";
                        ALARMVALUELABEL = "Set Value";
                        OVERBUTTON = "High";
                        BELOWBUTTON = "Low";
                        INTERVALGROUP = "Logging Interval";
                        AREASETBUTTON = "Enter";
                        AREAERASEBUTTON = "Delete";
                        GRAPHSETBUTTON = "Apply";
                        GRAPHCANCELBUTTON = "Cancel";
                        AREALABEL_A = "Comparing Zone";
                        TIMEDELTALABEL = ":Comparing with past N data";

                        IMAGECHECKMENUITEM = "File(&F)";
                        IMAGECHECKSAVEMENUITEM = "Save(&S)";

                        PROPERTYFORM = "Preferences";
                        LANGGROUPBOX = "Language";
                        JAPANESEBUTTON = "Japanese";
                        ENGLISHBUTTON = "English";
                        TEMPSCALEGROUPBOX = "Temperature Unit";
                        CELSIUSBUTTON = "Celsius";
                        FAHRENHEITBUTTON = "Fahrenheit";
                        POINTGROUPBOX = "Decimal Separator";
                        PERIODBUTTON = "Period";
                        COMMABUTTON = "Comma";
                        PROPERTYAPPLYBUTTON = "Apply";
                        PROPERTYCANCELBUTTON = "Cancel";
                        OMITTINGPROPERTYCHECKBOX = "Do not show again.";

                       PIXELEQFORM = "PixelEQ";
                       EXPLANETORYNOTE = "Check the box for Pixel EQ";
                       // PIXELEQ_ON and PIXELEQ_OFF read PixelEQ ON! and PixelEQ OFF! here, where
                       // the English branch has Completed! and is not performed.
                       PIXELEQ_ON = "PixelEQ ON!";
                       PIXELEQ_OFF = "PixelEQ OFF!";

                       INTERFACEFORM = "Preferences";
                       INTERFACE = "INTERFACE";
                       LANBUTTON = "LAN";
                       SERIAL_USB_BUTTON = "USB(AUTO)";
                       SERIAL_MANUAL_BUTTON = "USB(MANUAL)";
                       LANGUAGE = "LANGUAGE";
                       TEMPERATURE_UNIT = "TEMPERATURE_UNIT";
                       CELSIUS_C = "Celsius";
                       FAHRENHEIT_F = "Fahrenheit";
                       KELVIN_K = "Kelvin";
                       INTERFACEAPPLY = "Apply";
                       INTERFACECANCEL = "Cancel";

                       OFFSETSENSORNOGROUP = "Sensor Selection";
                       OFFSETCHECKBUTTON = "Read Setup";
                       OFFSETSETGROUP = "OFFSET Value";
                       OFFSETUNITLABEL = "";
                       OFFSETSETRANGELABEL = "Range(-128_128)";
                       OFFSETSETBUTTON = "Apply";
                       OFFSETCANCELBUTTON = "Cancel";

                       DISPLAYSTRGROUP = "Message";
                       DISPLAYSTRINSTRLABEL = "Not exceeding a set value";
                       DISPLAYSTROUTSTRLABEL = "Exceeding a set value";
                       DISPLAYSTRAPPLYBUTTON = "Apply";
                       DISPLAYSTRCANCELBUTTON = "Cancel";

                       OKMESSAGE = "";
                       NGMESSAGE = "There is possibility of fever!";

                        TPUFORMNAME = "Body-surface temperature checker";
                        INTERVALERROR = "Logging Interval set to 0.\r\nChange it to 1sec or longer.";
                        SAVEMESSAGE = "Saving";
                        ALARMMESSAGE = "●";
                        NORMALMESSAGE = "Sensor";
                        CONNECTERROR = "Connection\r\nError!";
                        SETMAXOVER = "Maximum Entry Exceeded!";
                        NOGRAPHDATA = "No Graph Data Found!";
                        GRAPHLOSTMESSAGE = "Graph Data will be lost if you change IP Address.\r\nWould you like to proceed anyway?";
                        LANSETMESSAGE = "Caution:Network Setup has changed!";
                        NOHELPFILEERROR = "Can’t open Help File!\r\nHelp File is not installed properly or,\r\nYou need to install AcrobatReader";
                        SENDSETDATAMESSAGE = "Sending Parameters";
                        SENDERROR = "Update Failed";
                        GRAPHLOSTMESSAGE2 = "Graph Data will be lost if you change the setting.\r\nWould you like to proceed anyway?";
                        NOALARMIMAGE = "No Image Data Found!";
                        FOLDERERRORMESSAGE = "Invalid File Name!";
                        SAVENOSETUPMESSAGE = "Image/Data Save is not set up.\r\nGo to Image/Data Setup(S)";
                        ERASECONFIRMMESSAGE = "Notice";
                        ERASEMESSAGE = "Comparison Information will be lost if you delete this zone information.\r\nWould you like to proceed anyway?";
                        ENTRYERRORMESSAGE = "Unable to resistor by Temp Value Comparison.";
                        // Same [S] and [I] keyboard path as the English message, pointing at
                        // SENSORSETMENU and IPSETMENU.
                        IPENTRYERRORMESSAGE = "IP Address is not set.\r\nGo to Sensor Setup[S] -> IP Address[I].";
                        IPADDRESSERRORMESSAGE = "Invalid IP Address.\r\nUse 0 to 255.";
                        IPDATAOVERLAPMESSAGE = "Overlapped IP Address or Sensor Number.";
                        NOIPENTRYMESSAGE = "No IPAddress found!";
                        // [Run] matches the USA CAMERABUTTON_RUN caption.
                        CABLEERROR = "Communication error.\r\n Click [Run] button again.";
                        NoLabel = "No";

                        FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                               FIRMWAREVERSIONMISSINGCAPTION = "error";
                        SELFRESETCAPTION = "Self Reset Setting";
                        SELFRESETGROUP = "SelfReset";
                        SELFRESETON = "Reset   :   ON";
                        SELFRESETOFF = "Reset   :   OFF";
                        SELFRESETCHECKBUTTON = "Read Setup";
                        SELFRESETSETBUTTON = "Apply";
                        SELFRESETCANCELBUTTON = "Cancel";
                        SELFRESETSETTINGGRUOP = "Sensor Selection";

						MAINMENUITEM_SCSETTING = "Auto correct(&A)";
                       MAINMENUITEM_ALARMSETTING = "Manual correct";
                       
                       SC_CAPTION = "Auto correct";
                       SC_SENSERIMAGELABEL = "Sensor Image";
                       SC_OKBUTTON = "OK";
                       SC_CANCELBUTTON = "Cancel";
                       SC_SETBUTTON = "Apply";
                       SC_SETGROUPBOX = "Sensor Selection";
                       SC_READBUTTON = "Read Setup";
                       SC_ALGORITHMGROUP = "アルゴリズム設定";
                       SC_ALGORITHMAVERAGE = "移動平均";
                       SC_ALGORITHMMEDIAM = "メディアン";
                       SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                       SC_SCREENINGGROUP = "Auto correct Condition Setting";
                       SC_STANDARDVAL_LABEL = "Reference Value";
                       SC_ALARMVAL_LABEL = "Alarm Set Value";
                       SC_AVE_FREQUENCY_LABEL = "Average Frequency";
                       SC_AVE_MAXMIN_LABEL = "3 to 10";
                       SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                       SC_TABELMEMORY_ON = "保持する";
                       SC_TABELMEMORY_OFF = "保持しない";

                       SC_ALARMOUTGROUP = "接点設定";
                       SC_ALARMOUT_A = "AL N.O.";
                       SC_ALARMOUT_B = "AL N.C.";
                       SC_ALARMIMAGEGROUP = "Image Save Setup";
                       SC_ALARMCOMBO1 = "Save";
                       SC_ALARMCOMBO2 = "None";
                       SC_ALARMCHECKBUTTON = "Retrieve Image";
                       SC_ALARMIMAGEERASEBUTTON = "Delete Image";

                       SC_ALARMAREAGROUP = "Alarm Area Coordinates";
                       SC_STARTLABEL = "Left/Top";
                       SC_ENDLABEL = "Right/Bottom";
                       SC_H_L_CUTGROUP = "測定有効値範囲";
                       SC_OVERLABEL = "High";
                       SC_BEROWBUTTON = "Low";
                       SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                       SC_FREQUENCYLABEL = "times";
                       SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                       SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                       SC_FILESVAECHECKBOX = "Save the measured data";
                       SC_RUISEKIFILESAVECHECKBOX = "Save the max value";
                       SC_ALARMCHANGE_MSG = "If the manual correct setting is activated then the auto correct setting will be deactivated.\n\rDo you want to activate the manual correct setting?";
                       ALARM_SCCHANGE_MSG = "If the auto correct setting is activated then the manual correct setting will be deactivated.\n\rDo you want to activate the auto correct setting?";
                       // This copy of SC_SETREAD_MSG has a single space after Auto correct.
                       SC_SETREAD_MSG = "Auto correct is set.";
                       ALARM_SETREAD_MSG = "Manual correct is set.";
                       SC_SET_MSG = "If you set the auto correct then all the measured data will be initialize.\n\rInitial measurement is required.";
                       ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the auto correct setting effectively.";
                       SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the manual correct setting effectively.";
                       SC_OFFSET_MSG = "If you set the offset then all the measured data will be initialize. \n\rInitial measurement is required.";

                       SAVEFOLDER_OK = "GOOD";
                       SAVEFOLDER_NG = "FAILURE";

                       SENSOR_ALARMAREA = "Sensor";
                       MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";
                       MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";
                       MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                       SC_SYOKI_MSG = "Frist measurement";
                       SC_ZISSOKU_VALUE = "Actual measurement value";
                       SC_OFFSET_VALUE = "OFFSET Value";
                       SC_MOVINGAVERAGEVAL = "Moving average value";
                       SC_MAXSTR = "Max Temp";
                       SC_MAXPOINTSTR = "Position of the max temp";
                       SC_SYOKISOKUTEI = "Frist measurement";
                       SC_TIME = "TIME";
                       SC_ALARM = "ALARM";
                       SC_TP_U = "TP-U";
                       SC_SEMICORON = ":";

                       MENU_AUTOCORRECT = "Auto correct";
                       MENU_MANUALCORRECT = "Manual correct";
                       MENU_AUTOCORRECT1 = "Auto correct(&A)";
                       MENU_MANUALCORRECT1 = "Manual correct(&M)";

                       TB_ALARMSETTING1 = "Alarm Setup";
                       TB_ALARMSETTING2 = "Alarm Setup";
                       TB_CHANGEALARM1 = "Rate of change alarm";
                       TB_CHANGEALARM2 = "Rate of change alarm";

                       GRP_CHANGERATEALARMOUTPUT1 = "Contact output condition";
                       GRP_CHANGERATEALARMOUTPUT2 = "Contact output condition";
                       RBN_CHANGERATEALARM1HI = "Incr.";
                       RBN_CHANGERATEALARM1LOW = "Decr.";
                       RBN_CHANGERATEALARM2HI = "Incr.";
                       RBN_CHANGERATEALARM2LOW = "Decr.";

                       GRP_CHANGERATEALARMSETTING1 = "Reference value";
                       GRP_CHANGERATEALARMSETTING2 = "Reference value";
                       RBN_CHANGERATEALARMMAX1 = "Max.";
                       RBN_CHANGERATEALARMMIN1 = "Min.";
                       RBN_CHANGERATEALARMMAX2 = "Max.";
                       RBN_CHANGERATEALARMMIN2 = "Min.";

                       CHANGERATEFRAMETIME = "Change in x time";
                       CHANGERATEFRAMETIMEUNIT = "sec";
                       CHANGERATEFRAMETIME2 = "(Common to AL1, AL2)";

                       GRP_ANALOGSETTING = "Analog output settings";
                       CB_CHANGEMAX = "Max Temp";
                       CB_CHANGEMIN = "Min Temp";
                       CB_CHANGEAVE = "Average";
                       CB_NOOUTPUT = "No output";
                       
                       TRANSFLAG = "Make tranparent";

                       MESSAGE_VER_READERR1 = "Fail to read the alarm set sensor version.";
                       MESSAGE_VER_READERR2 = "Please check the communication with sensor and retry.";

                       CH_AN_SETTINGERR1 = "This sensor is not compliant with change alarm or analog output";
                       CH_AN_SETTINGERR2 = "Please change the setting and redo the settings.";

                       GRAPHARARMRESET = "Please set the alarm value again.";
                       GRAPHENTRYERR = "The setting of the temperature value comparison is not right";

                        // Ends the USA block; the unit strings are written by the USA case of the
                        // second switch.
                        break;
                    }
                // The German branch uses the same font pair. Its run caption is Start rather than
                // Run, and the cable error message below quotes [START] to match.
                case (int)Lang.German://de
                    {
                        // Same MS UI Gothic attempt and fallback with size 10.
                        try {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        } catch {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }
                        SENSOR = "Sensor";
						// German uses the English help files, like every non-Japanese branch.
						LANHELPPDF = "TP_H02_AN_HelpFile_en.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                        // FORMNAME keeps the product code TP-H02, which is the same in every
                        // branch.
                        FORMNAME = "TP-H02 Anwendungssoftware";
                        SAVEFORM = "Setup speichern";
                        LANSETFORM = "Netzwerk Setup";
                        IPSETFORM = "IP Registrierung";
                        ALARMFORM = "Alarm Setup";
                        ALARMIMAGEFORM = "Bild laden";
                        EMISSIVITYSETFORM = "Emissivität Setup";
                        IMAGEPROCESSFORM = "Bildfilter";
                        GRAPHFORM = "Bereichstrend";
                        GRAPHSETFORM = "Bereichskonfiguration";
                        OFFSETFORM = "Setup OFFSET";
                        DISPLAYSTRFORM = "Setup Message";

                        ALLCAMERATAB = "Alle Sensoren";
                        // CAMERABUTTON_RUN is Start in German, and CABLEERROR quotes this word in
                        // capitals.
                        CAMERABUTTON_RUN = "Start";
                        CAMERABUTTON_STOP = "Stop";


                        // The German menu captions keep the access letters of the other branches,
                        // for example (&F), (&R), (&P) and (&S).
                        MAINMENUFILE = "Bild-/Daten-Datei(&F)";
                        SAVESTARTMENU = "Start Speichern(&R)";
                        SAVESTOPMENU = "Stop Speichern(&P)";
                        SAVESETMENU = "Bild-/Daten-Setup(&S)";

                        SENSORSETMENU = "Sensor Setup(&S)";
                        SENSORLANSETMENU = "Netzwerk(Sensor)(&L)";
                        IPSETMENU = "IP-Addresse(&I)";
                        SENSORALARMSETMENU = "Alarm(Sensor)(&A)";
                        EMISSIVITYSETMENU = "Emissivität(&E)";
                        OFFSETMENU = "Setup OFFSET(&O)";

                        FUNCTIONMENU = "Funktion(&D)";
                        RANGEMENU = "Temp.-Bereich(&R)";
                        MANUALMENU = "Manuell";
                        AUTOMENU = "Auto";
                        IMAGEPROCESSMENU = "Bildfilter(&P)";
                        MAXMENU = "Max Temp Pt.(&A)";
                        MINMENU = "Min Temp Pt.(&I)";
                        GRAPHMENU = "Bereichstrend(&G)";
                        EASYMENU = "Pixelabgleich(&C)";
                        PROPERTYMENU = "Voreinstellungen(&S)";
                        DISPLAYSTRSETMENU = "Setup Message(&M)";
                        WINDOWSIZE = "Fenstergröße(&V)";
                        SIZE_DEFAULT = "Vorgabe";
                        SIZE_15 = "150%";
                        // BEEP puts its two states in square brackets, [An/Aus], like the English
                        // [On/Off].
                        BEEP = "Signalton[An/Aus](&B)";
                        HELPMENU = "Hilfe(&H)";
                        HELPSUBMENU = "Hilfe(&H)";
                        VERSIONMENU = "Version(&V)";
                        OMITTINGPROPERTYMENU = "Voreinstellungen　verstecken";

                        SAVESETGROUP = "Setup speichern";
                        SAVESENSORGROUP = "Sensorauswahl";
                        SAVEINTERVAL = "Speicherinterval";
                        SAVEMODE = "Setup Speichermodus";
                        // kontinuierlich and Dauer name the unlimited and time-specified saving
                        // modes.
                        INFINITE = "kontinuierlich";
                        TIMERANGE = "Dauer";
                        TIMESET = "Speicherplanung";
                        STARTTIME = "Startzeit";
                        STOPTIME = "Endzeit";
                        SAVESTYLE = "Datenformat";
                        SAVECSV = "Daten(CSV)";
                        SAVEBMP = "Bild(JPEG)";
                        SAVEFOLDER = "Verzeichnis";
                        FOLDERREFERENCE = "durchsuchen";
                        // SAVESET is OK and SAVECANCEL Abbruch; most other German dialogs use
                        // Anwenden for apply.
                        SAVESET = "OK";
                        SAVECANCEL = "Abbruch";
                        SAVETXT = "Daten(TXT)";
                        MESSAGE_A = "Ungültiger Dateiname!";

                        IPADDRESS = "IP-Addresse";
                        SUBNETMASK = "Subnetzmaske";
                        DEFAULTGATEWAY = "Default Gateway";
                        SENSORNO = "Sensor Nr.";
                        SENSORLANSETGROUP = "Netzwerk-Setup";
                        SENSORLANSETBUTTON = "anwenden";
                        DEFAULTBUTTON = "Voreinstellung";
                        SENSORLANCANCELBUTTON = "Abbruch";
                        SETTING = "aktivieren";
                        NOSETTING = "deaktivieren";
                        // The German warning is split into three lines by \r\n, like the other
                        // versions.
                        CAMERALANSETALARM = "Achtung!\r\nFühren Sie vor dem Netzwerk-Setup die Sensor-Reset-Funktion aus \r\nund verbinden Sie den Sensor mit dem PC";


                        SENSORNAME = "Sensor-ID";
                        SENSORNOLABEL = "Sensor#";
                        IPSETBUTTON = "Anwenden";
                        IPCANCELBUTTON = "Abbruch";
                        LANIRGROUPBOX = "IP-Registrierung";
                        IPENTRYBUTTON = "Enter";
                        IPERASEBUTTON = "Speichern";

                        SENSORIMAGELABEL = "Sensorbild";
                        SETGROUPBOX = "Sensorauswahl";
                        ALARMRESETBUTTON = "Alarm Reset";
                        ALARMREADBUTTON = "Setup lesen";
                        // Links/Oben and Rechts/Unten name the corners of the alarm-area
                        // coordinates, matching the English Left/Top and Right/Bottom.
                        ALARMAREAGROUP = "Alarm-Bereichskoordinaten";
                        STARTLABEL = "Links/Oben";
                        ENDLABEL = "Rechts/Unten";
                        ALARMVALUEGROUP = "Parameter Setup";
                        ALARM1GROUP = "Alarm 1";
                        ALARM2GROUP = "Alarm 2";
                        ALARM1NOOUTBUTTON = "Alarm AUS";
                        ALARM2NOOUTBUTTON = "Alarm AUS";
                        ALARM1OVERBUTTON = "Hoch";
                        ALARM2OVERBUTTON = "Hoch";
                        ALARM1BELOWBUTTON = "Niedrig";
                        ALARM2BELOWBUTTON = "Niedrig";
                        ALARMOUTGROUP = "Konfig. Funktionen";
                        // The two alarm conditions are the automatic and manual alarm/image reset.
                        ALARMCONDITIONCOMBO1 = "Auto Alarm/Bild Reset";
                        ALARMCONDITIONCOMBO2 = "Manuell Alarm/Bild Reset";
                        // The German contact styles keep the N.O./N.C. notation and the A/B order
                        // of the other branches.
                        ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                        ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                        ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                        ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                        // ALARMOUTSTYLE5 shares the Alarm AUS text with the per-alarm no-output
                        // captions.
                        ALARMOUTSTYLE5 = "Alarm AUS";
                        ALARMIMAGEGROUP = "Setup Bild speichern";
                        ALARMIMAGESAVECOMBO1 = "inaktiv";
                        ALARMIMAGESAVECOMBO2 = "Alarm 1";
                        ALARMIMAGESAVECOMBO3 = "Alarm 2";
                        ALARMIMAGECHECKBUTTON = "Bild laden";
                        ALARMIMAGEERASEBUTTON = "Bild löschen";
                        ALARMSETBUTTON = "Anwenden";
                        ALARMCANCELBUTTON = "Abbruch";
                        SELFDIAGNOSTICALARM = "Selbstdiagnosealarm";
                        MASKSWITCH = "ExclusionArea ON/OFF";
                        ALARMAREABUTTON = "AlarmArea";
                        MASKAREABUTTON = "ExclusionArea";

                        CAMERANOGROUP = "Sensorauswahl";
                        EMISETGROUP = "Emissivität";
                        // Here both range labels use a hyphen between the ends: SETRANGELABEL with
                        // period decimals and SETRANGELABEL_B with comma decimals.
                        SETRANGELABEL = "Bereich(0.10-1.00)";
                        SETRANGELABEL_B = "Bereich(0,10-1,00)";
                        EMISETBUTTON = "Anwenden";
                        EMICANCELBUTTON = "Abbruch";

                        IMAGEPROCESSGROUP = "Filterauswahl";
                        MOVINGAVERAGE = "Bilddurchschnitt";
                        SMOOTH = "8 Pixel Durchschnitt";
                        MEDIAN = "8 Pixel Median";
                        ROTGROUP = "Bild drehen";
                        UPDOWN = "Umkehrung";
                        LEFTRIGHT = "Spiegel";
                        IMAGEFORMSETBUTTON = "Anwenden";
                        IMAGEFORMCANCELBUTTON = "Abbruch";

                        GRAPHDATAMENUITEM = "Trend Daten(&D)";
                        GRAPHSAVEMENUITEM = "Speichern(&S)";
                        GRAPHMENUITEM = "Ausschnitt-Setup(&G)";
                        GRAPHSETMENUITEM = "Setup(&S)";
                        // GRAPHAUTOSAVEMENUITEM puts the on/off states in its caption, [An/Aus],
                        // like BEEP.
                        GRAPHAUTOSAVEMENUITEM = "AutoTrend speichern[An/Aus](&A)";
                        LISTSENSORNAME = "Sensor";
                        // Ausschnitt# uses the # sign for 'number', like Sensor#.
                        SETNO = "Ausschnitt#";
                        GRAPHSENSORNO = "Sensor#";
                        STARTX = "links";
                        STARTY = "oben";
                        ENDX = "rechts";
                        ENDY = "unten";
                        AREADATA = "Ausschnittfilter";
                        AREAAVE = "Durchschnitt";
                        AREAMAX = "hoch";
                        AREAMIN = "niedrig";
                        // The two comparison kinds are written as Temperaturwertvergleich with
                        // (Zone) or (Zeit) appended.
                        AREADELTA = "Temperaturwertvergleich(Zone)";
                        TIMEDELTA = "Temperaturwertvergleich(Zeit)";
                        SPOT = "Punkt";
                        ALARMSET = "AL(AN/AUS)";
                        ALARMON = "aktivieren";
                        ALARMOFF = "---";
                        ALARMVALUE = "AL Sollwert";
                        ALARMCONDITION = "AL(hoch/niedrig)";
                        OVER = "hoch";
                        BELOW = "niedrig";
                        SAVESENSORNAME = "Sensor";
                        GRAPHNOWDATA="Aktuelle Temp";

                        ALARMNO = "Alarm No";
                        SETVALUE = "";

                        SETLISTSENSORNAME = "Sensor";
                        SENSORNOGROUP = "Sensorauswahl";
                        AREASETGROUP = "Ausschnitt-Setup";
                        GRAPHSETSTARTLABEL = "Links/Oben";
                        GRAPHSETENDLABEL = "Rechts/Unten";
                        AREAGROUP = "Datenfilter";
                        ALARMSETGROUP = "Alarm Setup";
                        ALARMONBUTTON = "aktivieren";
                        ALARMOFFBUTTON = "deaktivieren";
                        ALARMVALUELABEL = "Sollwert";
                        OVERBUTTON = "hoch";
                        BELOWBUTTON = "niedrig";
                        INTERVALGROUP = "Logging-Intervall";
                        AREASETBUTTON = "Enter";
                        AREAERASEBUTTON = "Löschen";
                        GRAPHSETBUTTON = "Anwenden";
                        GRAPHCANCELBUTTON = "Abbruch";
                        AREALABEL_A = "Vergleichszone";
                        // TIMEDELTALABEL is written as the expression ...n : T0-Tn. The English
                        // branch words the same idea as comparing with past N data.
                        TIMEDELTALABEL = "...n : T0-Tn";

                        IMAGECHECKMENUITEM = "Datei(&F)";
                        IMAGECHECKSAVEMENUITEM = "Speichern(&S)";

                        PROPERTYFORM = "Voreinstellungen";
                        LANGGROUPBOX = "Sprache";
                        JAPANESEBUTTON = "japanisch";
                        ENGLISHBUTTON = "englisch";
                        TEMPSCALEGROUPBOX = "Temperatureinheit";
                        CELSIUSBUTTON = "Celsius";
                        FAHRENHEITBUTTON = "Fahrenheit";
                        // Dezimaltrennung with Periode and Komma captions the decimal-separator
                        // choice.
                        POINTGROUPBOX = "Dezimaltrennung";
                        PERIODBUTTON = "Periode";
                        COMMABUTTON = "Komma";
                        PROPERTYAPPLYBUTTON = "Anwenden";
                        PROPERTYCANCELBUTTON = "Abbruch";
                        OMITTINGPROPERTYCHECKBOX = "Nicht mehr anzeigen.";

                        PIXELEQFORM = "Pixelabgleich";
                        EXPLANETORYNOTE = "Status Pixelabgleich prüfen";
                        PIXELEQ_ON = "Pixelabgleich abgeschlossen";
                        PIXELEQ_OFF = "Pixelabgleich nicht durchgeführt";

                        INTERFACEFORM = "Voreinstellungen";
                        // The interface, language and unit captions use ordinary German
                        // capitalisation, not the all-capitals of the English branch.
                        INTERFACE = "Schnittstelle";
                        LANBUTTON = "LAN";
                        SERIAL_USB_BUTTON = "USB(Auto)";
                        SERIAL_MANUAL_BUTTON = "USB(Manuell)";
                        LANGUAGE = "Sprache";
                        TEMPERATURE_UNIT = "Temperatureinheit";
                        CELSIUS_C = "Celsius";
                        FAHRENHEIT_F = "Fahrenheit";
                        KELVIN_K = "Kelvin";
                        INTERFACEAPPLY = "Anwenden";
                        INTERFACECANCEL = "Abbruch";

                        OFFSETSENSORNOGROUP = "Sensorauswahl";
                        OFFSETCHECKBUTTON = "Setup lesen";
                        OFFSETSETGROUP = "OFFSET";
                        OFFSETUNITLABEL = "";
                        // The offset range keeps the underscore form -128_128 used in English.
                        OFFSETSETRANGELABEL = "Bereich(-128_128)";
                        OFFSETSETBUTTON = "Anwenden";
                        OFFSETCANCELBUTTON = "Abbruch";

                       DISPLAYSTRGROUP = "Message";
                       DISPLAYSTRINSTRLABEL = "Not exceeding a set value";
                       DISPLAYSTROUTSTRLABEL = "Exceeding a set value";
                       DISPLAYSTRAPPLYBUTTON = "Anwenden";
                       DISPLAYSTRCANCELBUTTON = "Abbruch";

                       OKMESSAGE = "";
                       NGMESSAGE = "There is possibility of fever!";

                        TPUFORMNAME = "TP-U";
                        // INTERVALERROR is split by \r\n into the cause and the request for 1 s or
                        // more.
                        INTERVALERROR = "Speicherintervall auf 0 gesetzt\r\nauf 1 s oder länger setzten";
                        SAVEMESSAGE = "speichern";
                        ALARMMESSAGE = "●";
                        NORMALMESSAGE = "Sensor";
                        // CONNECTERROR is a single line in German.
                        CONNECTERROR = "Verbindungsfehler";
                        SETMAXOVER = "Maximale Einträge überschritten!";
                        NOGRAPHDATA = "Keine Grafikdaten gefunden!";
                        GRAPHLOSTMESSAGE = "Grafikdaten gehen bei Änderung der IP-Adresse verloren!\r\nWollen Sie trotzdem fortfahren?";
                        LANSETMESSAGE = "Achtung! Netzwerkkonfiguration wurde geändert!";
                        // NOHELPFILEERROR is split into three lines by \r\n, like the English
                        // text.
                        NOHELPFILEERROR = "Hilfedatei kann nicht geöffnet werden!\r\nHilfedatei ist nicht ordnungsgemäß installiert oder\r\nAcrobatReader muß installiert sein!";
                        SENDSETDATAMESSAGE = "Sende Parameter";
                        SENDERROR = "Update fehlgeschlagen";
                        GRAPHLOSTMESSAGE2 = "Grafikdaten gehen verloren, wenn Sie die Einstellung ändern.\r\nWollen Sie trotzdem fortfahren?";
                        NOALARMIMAGE = "Keine Bilddaten gefunden";
                        FOLDERERRORMESSAGE = "ungültiger Verzeichnisname";
                        SAVENOSETUPMESSAGE = "Bild/Datenspeicherung nicht eingestellt.\r\nGehe zu Bild/Datenspeicherung[S]";
                        ERASECONFIRMMESSAGE = "Bemerkung";
                        ERASEMESSAGE = "Vergleichsinformation geht verloren, wenn Sie diese Zoneninformation löschen.\r\nWollen Sie trotzdem fortfahren?";
                        ENTRYERRORMESSAGE = "durch Temperaturwertvergleich nicht erfassbar";
                        // The menu path uses [S] and [I], the access letters of the sensor setup
                        // and IP address menus, joined by =>.
                        IPENTRYERRORMESSAGE = "IP-Adresse ist nicht gesetzt.\r\nGehe zu SensorSetup [S] => IP-Adresse[I]";
                        IPADDRESSERRORMESSAGE = "Ungültige IP-Adresse.\r\nVerwenden Sie 0 bis 255.";
                        IPDATAOVERLAPMESSAGE = "Sich überschneidende IP-Adressen bzw. Sensornummern";
                        NOIPENTRYMESSAGE = "Keine IP-Adresse gefunden!";
                        // [START] matches CAMERABUTTON_RUN, the button the user is asked to click
                        // again.
                        CABLEERROR = "Kommunikationsfehler.\r\nKlicken Sie erneut auf [START].";
                        NoLabel = "No";

                        FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                        FIRMWAREVERSIONMISSINGCAPTION = "error";

                        SELFRESETCAPTION = "Self Reset Setting";
                        SELFRESETGROUP = "SelfReset";
                        SELFRESETON = "Reset   :   ON";
                        SELFRESETOFF = "Reset   :   OFF";
                        SELFRESETCHECKBUTTON = "Read Setup";
                        SELFRESETSETBUTTON = "Apply";
                        SELFRESETCANCELBUTTON = "Cancel";
                        SELFRESETSETTINGGRUOP = "Sensor Selection";

						MAINMENUITEM_SCSETTING = "スクリーニング設定(&S)";
                       MAINMENUITEM_ALARMSETTING = "Alarm Setup(&A)";

                       SC_CAPTION = "スクリーニング設定";
                       SC_SENSERIMAGELABEL = "Sensorbild";
                       SC_OKBUTTON = "OK";
                       SC_CANCELBUTTON = "Addruch";
                       SC_SETBUTTON = "Anwenden";
                       SC_SETGROUPBOX = "Sensorauswahl";
                       SC_READBUTTON = "Setup lesen";
                       SC_ALGORITHMGROUP = "アルゴリズム設定";
                       SC_ALGORITHMAVERAGE = "移動平均";
                       SC_ALGORITHMMEDIAM = "メディアン";
                       SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                       SC_SCREENINGGROUP = "スクリーニング条件設定";
                       SC_STANDARDVAL_LABEL = "基準値";
                       SC_ALARMVAL_LABEL = "警報値";
                       SC_AVE_FREQUENCY_LABEL = "平均回数";
                       SC_AVE_MAXMIN_LABEL = "(3～10回)";
                       SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                       SC_TABELMEMORY_ON = "保持する";
                       SC_TABELMEMORY_OFF = "保持しない";

                       SC_ALARMOUTGROUP = "接点設定";
                       // AL N.O. and AL N.C. keep the contact notation of the English branch.
                       SC_ALARMOUT_A = "AL N.O.";
                       SC_ALARMOUT_B = "AL N.C.";
                       SC_ALARMIMAGEGROUP = "Setup Bild speichern";
                       SC_ALARMCOMBO1 = "保存する";
                       SC_ALARMCOMBO2 = "inaktiv";
                       SC_ALARMCHECKBUTTON = "Bild laden";
                       SC_ALARMIMAGEERASEBUTTON = "Bild löschen";

                       SC_ALARMAREAGROUP = "Alarm-Bereichskoordinaten";
                       SC_STARTLABEL = "Links/Oben";
                       SC_ENDLABEL = "Rechts/Unten";
                       SC_H_L_CUTGROUP = "測定有効値範囲";
                       SC_OVERLABEL = "Hoch";
                       SC_BEROWBUTTON = "Niedrig";
                       SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                       SC_FREQUENCYLABEL = "回";
                       SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                       SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                       SC_FILESVAECHECKBOX = "TP-U測定時のデータを保存する";
                       SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";
                       SC_ALARMCHANGE_MSG = "センサ警報設定を有効にするとスクリーニング設定が解除されます！！\n\rセンサ警報設定を有効にしますか？";
                       ALARM_SCCHANGE_MSG = "スクリーニング設定を有効にするとセンサ警報設定が解除されます！！\n\rスクリーニング設定を有効にしますか？";
                       SC_SETREAD_MSG = "スクリーニング機能が設定されています。";
                       ALARM_SETREAD_MSG = "センサ警報が設定されています。";
                       SC_SET_MSG = "スクリーニング設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                       ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the screening setting effectively.";
                       SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the sensor alarm setting effectively.";
                       SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                       // OK and NG are kept as the save-folder status words here.
                       SAVEFOLDER_OK = "OK";
                       SAVEFOLDER_NG = "NG";

                       SENSOR_ALARMAREA = "Sensor";
                       MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";
                       MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";
                       MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                       SC_SYOKI_MSG = "Frist measurement";
                       SC_ZISSOKU_VALUE = "Actual measurement value";
                       SC_OFFSET_VALUE = "OFFSET Value";
                       SC_MOVINGAVERAGEVAL = "Moving average value";
                       SC_MAXSTR = "Max Temp";
                       SC_MAXPOINTSTR = "Position of the max temp";
                       SC_SYOKISOKUTEI = "Frist measurement";
                       SC_TIME = "日時";
                       SC_ALARM = "発報";
                       SC_TP_U = "TP-U";
                       SC_SEMICORON = ":";

                       MENU_AUTOCORRECT = "自動補正";
                       MENU_MANUALCORRECT = "手動補正";
                       MENU_AUTOCORRECT1 = "Auto correct(&A)";
                       MENU_MANUALCORRECT1 = "Manual correct(&M)";

                       TB_ALARMSETTING1 = "Alarm Setup";
                       TB_ALARMSETTING2 = "Alarm Setup";
                       // The German change-rate tab caption is Alarmänderungsrate, kept for alarm
                       // 1 and alarm 2 separately.
                       TB_CHANGEALARM1 = "Alarmänderungsrate";
                       TB_CHANGEALARM2 = "Alarmänderungsrate";

                       GRP_CHANGERATEALARMOUTPUT1 = "Zustand Alarmausgang";
                       GRP_CHANGERATEALARMOUTPUT2 = "Zustand Alarmausgang";
                       // größer and kleiner are the rising and falling choices of the change-rate
                       // alarm.
                       RBN_CHANGERATEALARM1HI = "größer";
                       RBN_CHANGERATEALARM1LOW = "kleiner";
                       RBN_CHANGERATEALARM2HI = "größer";
                       RBN_CHANGERATEALARM2LOW = "kleiner";

                       GRP_CHANGERATEALARMSETTING1 = "Referenzwert";
                       GRP_CHANGERATEALARMSETTING2 = "Referenzwert";
                       RBN_CHANGERATEALARMMAX1 = "Max";
                       RBN_CHANGERATEALARMMIN1 = "Min";
                       RBN_CHANGERATEALARMMAX2 = "Max";
                       RBN_CHANGERATEALARMMIN2 = "Min";

                       // Zeiteinheit labels the change-rate time window. CHANGERATEFRAMETIME2
                       // notes that AL1 and AL2 share it.
                       CHANGERATEFRAMETIME = "Zeiteinheit";
                       CHANGERATEFRAMETIMEUNIT = "sec";
                       CHANGERATEFRAMETIME2 = "AL1 und AL 2 gleich";

                       // The analog-output source captions are maximum, minimum and average, or no
                       // output.
                       GRP_ANALOGSETTING = "Einstellung Analogausg.";
                       CB_CHANGEMAX = "Maximalwert";
                       CB_CHANGEMIN = "Minimalwert";
                       CB_CHANGEAVE = "Durchschnitt";
                       CB_NOOUTPUT = "Kein Ausgang";
                       TRANSFLAG = "transparent machen";

                       // The version-read failure is kept in two fields, the failure and the retry
                       // request.
                       MESSAGE_VER_READERR1 = "Lesen der alarmbedingten Sensorversion fehlgeschlagen";
                       MESSAGE_VER_READERR2 = "Bitte überprüfen Sie die Kommunikation mit dem Sensor und versuchen Sie es erneut";

                       CH_AN_SETTINGERR1 = "Dieser Sensor paßt nicht zum Wechselalarm oder Analogausgang";
                       CH_AN_SETTINGERR2 = "Bitte ändern bzw. wiederholen Sie die Einstellungen";

                       // GRAPHARARMRESET asks for the alarm level to be set again.
                       GRAPHARARMRESET = "Bitte setze ein Warnniveau wieder.";
                       GRAPHENTRYERR = "Konfigurations ZonenInformationen ist falsch";

                        // Ends the German block.
                        break;
                    }
                // The Italian branch uses the same font pair. Its CAMERABUTTON_RUN is Run, and
                // CABLEERROR below asks for RUN again.
                case (int)Lang.Italia://it
                    {
                        // Same MS UI Gothic attempt and fallback with size 10.
                        try {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        } catch {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }
                        SENSOR = "Sensore";
						// Italian uses the English help files, like every non-Japanese branch.
						LANHELPPDF = "TP_H02_AN_HelpFile_en.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                        FORMNAME = "TP-H02 Software";
                        SAVEFORM = "Setup Memorizzazione";
                        LANSETFORM = "Setup LAN";
                        IPSETFORM = "Registrazione IP";
                        ALARMFORM = "Setup Allarmi";
                        ALARMIMAGEFORM = "Cerca immagine";
                        EMISSIVITYSETFORM = "Impostazione Emissività";
                        IMAGEPROCESSFORM = "Filtro";
                        GRAPHFORM = "Trend a zone";
                        GRAPHSETFORM = "Selezione Zone";
                        OFFSETFORM = "Setup OFFSET";
                        DISPLAYSTRFORM = "Setup Message";

                        // ALLCAMERATAB is the single word Tutti (all).
                        ALLCAMERATAB = "Tutti";
                        CAMERABUTTON_RUN = "Run";
                        CAMERABUTTON_STOP = "Stop";


                        // The Italian menu captions keep the common access letters, such as (&F),
                        // (&R), (&P) and (&S).
                        MAINMENUFILE = "File Dati/Immagine(&F)";
                        SAVESTARTMENU = "Inizio Registrazione(&R)";
                        SAVESTOPMENU = "Fine Registrazione(&P)";
                        SAVESETMENU = "Impostazione file(&S)";

                        SENSORSETMENU = "Setup Sensore(&S)";
                        SENSORLANSETMENU = "Network(Sensore)(&L)";
                        IPSETMENU = "Indirizzo IP(&I)";
                        SENSORALARMSETMENU = "Allarme(Sensore)(&A)";
                        EMISSIVITYSETMENU = "Emissività(&E)";
                        OFFSETMENU = "Setup OFFSET(&O)";

                        FUNCTIONMENU = "Funzioni(&D)";
                        RANGEMENU = "Range Temperatura(&R)";
                        MANUALMENU = "Manuale";
                        AUTOMENU = "Auto";
                        IMAGEPROCESSMENU = "Filtro immagine(&P)";
                        // MAXMENU and MINMENU read Temp. Max. and Temp. Min.
                        MAXMENU = "Temp. Max.(&A)";
                        MINMENU = "Temp. Min.(&I)";
                        GRAPHMENU = "Trend a zone(&G)";
                        EASYMENU = "Eq. Pixel(&C)";
                        PROPERTYMENU = "Preferenze(&S)";
                        DISPLAYSTRSETMENU = "Setup Message(&M)";
                        WINDOWSIZE = "Dimensioni Finestra(&V)";
                        SIZE_DEFAULT = "Standard";
                        SIZE_15 = "150%";
                        BEEP = "Beep [On/Off](&B)";
                        HELPMENU = "Help(&H)";
                        HELPSUBMENU = "Help(&H)";
                        VERSIONMENU = "Versione(&V)";
                        OMITTINGPROPERTYMENU = "Nascondi schermo di Preferenze";

                        SAVESETGROUP = "Setup Salvataggio";
                        SAVESENSORGROUP = "Selez. Sensore";
                        SAVEINTERVAL = "Intervallo salvataggio";
                        SAVEMODE = "Modalità salvataggio";
                        INFINITE = "Continuo";
                        TIMERANGE = "Durata";
                        TIMESET = "Programmazione salvataggio";
                        STARTTIME = "Ora inizio";
                        STOPTIME = "Ora fine";
                        SAVESTYLE = "Formato dati";
                        SAVECSV = "Dati(CSV)";
                        SAVEBMP = "Immagine(JPEG)";
                        SAVEFOLDER = "Directory";
                        FOLDERREFERENCE = "Cerca";
                        // SAVESET is Ok and SAVECANCEL Annulla, the cancel word used throughout
                        // this branch.
                        SAVESET = "Ok";
                        SAVECANCEL = "Annulla";
                        SAVETXT = "Dati(TXT)";
                        MESSAGE_A = "Nome file non valido";

                        IPADDRESS = "Indirizzo IP";
                        SUBNETMASK = "Subnet Mask";
                        DEFAULTGATEWAY = "Default Gateway";
                        SENSORNO = "Sensore";
                        SENSORLANSETGROUP = "Setup LAN";
                        SENSORLANSETBUTTON = "Applica";
                        DEFAULTBUTTON = "Default";
                        SENSORLANCANCELBUTTON = "Annulla";
                        SETTING = "Abilita";
                        NOSETTING = "Disabilita";
                        // The LAN warning is split into three lines by \r\n.
                        CAMERALANSETALARM = "Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup";


                        SENSORNAME = "ID sensore";
                        // N°sensore uses the numero sign for 'number', like NoLabel below.
                        SENSORNOLABEL = "N°sensore";
                        IPSETBUTTON = "Applica";
                        IPCANCELBUTTON = "Annulla";
                        LANIRGROUPBOX = "Registrazione IP";
                        IPENTRYBUTTON = "Enter";
                        IPERASEBUTTON = "Cancella";

                        SENSORIMAGELABEL = "Immagine sensore";
                        SETGROUPBOX = "Selezione Sensore";
                        ALARMRESETBUTTON = "Reset allarme";
                        ALARMREADBUTTON = "Leggi Setup";
                        ALARMAREAGROUP = "Coordinate Allarme";
                        STARTLABEL = "Sx./Alto";
                        ENDLABEL = "Dx./Basso";
                        ALARMVALUEGROUP = "Impostazione Parametri";
                        ALARM1GROUP = "Allarme 1";
                        ALARM2GROUP = "Allarme 2";
                        ALARM1NOOUTBUTTON = "Allarme Off";
                        ALARM2NOOUTBUTTON = "Allarme Off";
                        // Max. and Min. are used for the high and low alarm limits, the same words
                        // as OVER and BELOW later in this branch.
                        ALARM1OVERBUTTON = "Max.";
                        ALARM2OVERBUTTON = "Max.";
                        ALARM1BELOWBUTTON = "Min.";
                        ALARM2BELOWBUTTON = "Min.";
                        ALARMOUTGROUP = "Configurazione";
                        // The alarm conditions are the automatic and manual alarm/image reset.
                        ALARMCONDITIONCOMBO1 = "Auto All./Reset immagine";
                        ALARMCONDITIONCOMBO2 = "Man. All./Reset immagine";
                        ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                        ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                        ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                        ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                        // ALARMOUTSTYLE5 shares the Allarme Off text with the per-alarm no-output
                        // captions.
                        ALARMOUTSTYLE5 = "Allarme Off";
                        ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                        ALARMIMAGESAVECOMBO1 = "No";
                        ALARMIMAGESAVECOMBO2 = "Allarme 1";
                        ALARMIMAGESAVECOMBO3 = "Allarme 2";
                        ALARMIMAGECHECKBUTTON = "Apri Immagine";
                        ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                        ALARMSETBUTTON = "Applica";
                        ALARMCANCELBUTTON = "Annulla";
                        SELFDIAGNOSTICALARM = "AL auto diagnostica";
                        MASKSWITCH = "ExclusionArea ON/OFF";
                        ALARMAREABUTTON = "AlarmArea";
                        MASKAREABUTTON = "ExclusionArea";

                        CAMERANOGROUP = "Selezione Sensore";
                        EMISETGROUP = "Emissività";
                        // Range labels with period decimals and with comma decimals, both using a
                        // hyphen between the ends.
                        SETRANGELABEL = "Range(0.10-1.00)";
                        SETRANGELABEL_B = "Range(0,10-1,00)";
                        EMISETBUTTON = "Applica";
                        EMICANCELBUTTON = "Annulla";

                        IMAGEPROCESSGROUP = "Filtro immagine";
                        MOVINGAVERAGE = "Media riquadro";
                        SMOOTH = "Media 8 pixel";
                        MEDIAN = "Mediana 8 pixel";
                        ROTGROUP = "Rotazione Immagine";
                        UPDOWN = "Capovolta";
                        LEFTRIGHT = "Specchio";
                        IMAGEFORMSETBUTTON = "Applica";
                        IMAGEFORMCANCELBUTTON = "Annulla";

                        GRAPHDATAMENUITEM = "Dati Trend(&D)";
                        GRAPHSAVEMENUITEM = "Salva(&S)";
                        GRAPHMENUITEM = "Impostazione zone(&G)";
                        GRAPHSETMENUITEM = "Setup(&S)";
                        GRAPHAUTOSAVEMENUITEM = "Salvataggio automatico(&A)";
                        LISTSENSORNAME = "Sensore";
                        // Zona n° uses the numero sign for the zone number column.
                        SETNO = "Zona n°";
                        GRAPHSENSORNO = "Sensore";
                        STARTX = "Sinistra";
                        STARTY = "Alto";
                        ENDX = "Destra";
                        ENDY = "Basso";
                        AREADATA = "Filtro Zone";
                        AREAAVE = "Media";
                        AREAMAX = "Max.";
                        AREAMIN = "Min.";
                        // The two comparison kinds are Comparazione temperature with (zone) or
                        // (tempo) appended.
                        AREADELTA = "Comparazione temperature (zone)";
                        TIMEDELTA = "Comparazione temperature (tempo)";
                        SPOT = "Spot";
                        ALARMSET = "Al (On/Off)";
                        ALARMON = "Abilita";
                        ALARMOFF = "---";
                        ALARMVALUE = "Impostazione Allarmi";
                        ALARMCONDITION = "Al (Max/min)";
                        OVER = "Max.";
                        BELOW = "Min.";
                        SAVESENSORNAME = "Sensore";
                        GRAPHNOWDATA = "Temperatura attuale";

                        // ALARMNO is AL N°.
                        ALARMNO = "AL N°";
                        SETVALUE = "";

                        SETLISTSENSORNAME = "Sensore";
                        SENSORNOGROUP = "Selezione Sensore";
                        AREASETGROUP = "setup Zone";
                        GRAPHSETSTARTLABEL = "Sx./Alto";
                        GRAPHSETENDLABEL = "Dx./Basso";
                        AREAGROUP = "Filtro Dati";
                        ALARMSETGROUP = "allarme";
                        ALARMONBUTTON = "Abilita";
                        ALARMOFFBUTTON = "Disabilita";
                        ALARMVALUELABEL = "Impostazioni";
                        OVERBUTTON = "Max.";
                        BELOWBUTTON = "Min.";
                        INTERVALGROUP = "Intervallo acquisizione";
                        AREASETBUTTON = "Enter";
                        AREAERASEBUTTON = "Cancella";
                        GRAPHSETBUTTON = "Applica";
                        GRAPHCANCELBUTTON = "Annulla";
                        AREALABEL_A = "Comparazione zone";
                        // TIMEDELTALABEL uses the same ...n : T0-Tn expression as the German
                        // branch.
                        TIMEDELTALABEL = "...n : T0-Tn";

                        IMAGECHECKMENUITEM = "File(&F)";
                        IMAGECHECKSAVEMENUITEM = "Salva(&S)";

                        PROPERTYFORM = "Preferenze";
                        LANGGROUPBOX = "Lingua";
                        JAPANESEBUTTON = "Giapponese";
                        ENGLISHBUTTON = "Inglese";
                        TEMPSCALEGROUPBOX = "Unità di misura";
                        CELSIUSBUTTON = "Celsius";
                        FAHRENHEITBUTTON = "Fahrenheit";
                        // Separatore decimale with Punto and Virgola captions the
                        // decimal-separator choice.
                        POINTGROUPBOX = "Separatore decimale";
                        PERIODBUTTON = "Punto";
                        COMMABUTTON = "Virgola";
                        PROPERTYAPPLYBUTTON = "Applica ";
                        PROPERTYCANCELBUTTON = "Annulla";
                        OMITTINGPROPERTYCHECKBOX = "Non visualizzare di nuovo.";

                        PIXELEQFORM = "Eq. Pixel";
                        EXPLANETORYNOTE = "Selezionare per equalizzazione pixel";
                        PIXELEQ_ON = "Eq pixel completata";
                        PIXELEQ_OFF = "Eq pixel non attuata";

                        INTERFACEFORM = "Preferenze";
                        // Interfaccia, Lingua and Unità di misura caption the environment-settings
                        // groups.
                        INTERFACE = "Interfaccia";
                        LANBUTTON = "LAN";
                        SERIAL_USB_BUTTON = "USB(Auto)";
                        SERIAL_MANUAL_BUTTON = "USB(Manuale)";
                        LANGUAGE = "Lingua";
                        TEMPERATURE_UNIT = "Unità di misura";
                        CELSIUS_C = "Celsius";
                        FAHRENHEIT_F = "Fahrenheit";
                        KELVIN_K = "Kelvin";
                        INTERFACEAPPLY = "Applica";
                        INTERFACECANCEL = "Annulla";

                        OFFSETSENSORNOGROUP = "Selezione Sensore";
                        OFFSETCHECKBUTTON = "Leggi Setup";
                        OFFSETSETGROUP = "OFFSET";
                        OFFSETUNITLABEL = "";
                        // The offset range keeps the underscore form -128_128.
                        OFFSETSETRANGELABEL = "Range(-128_128)";
                        OFFSETSETBUTTON = "Applica";
                        OFFSETCANCELBUTTON = "Annulla";

                        DISPLAYSTRGROUP = "Message";
                        DISPLAYSTRINSTRLABEL = "Not exceeding a set value";
                        DISPLAYSTROUTSTRLABEL = "Exceeding a set value";
                        DISPLAYSTRAPPLYBUTTON = "Applica";
                        DISPLAYSTRCANCELBUTTON = "Annulla";

                       OKMESSAGE = "";
                       NGMESSAGE = "There is possibility of fever!";

                        TPUFORMNAME = "TP-U";
                        // INTERVALERROR is a single line here, stating that the saving interval is
                        // 0.
                        INTERVALERROR = "Intervallo salvataggio a 0";
                        SAVEMESSAGE = "Salva";
                        ALARMMESSAGE = "●";
                        NORMALMESSAGE = "Sensore";
                        // CONNECTERROR is split over two lines, Errore and Connessione.
                        CONNECTERROR = "Errore\r\nConnessione";
                        SETMAXOVER = "Superato il valore massimo";
                        NOGRAPHDATA = "Dati non trovati";
                        GRAPHLOSTMESSAGE = "Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                        LANSETMESSAGE = "Attenzione:le impostazioni LAN sono cambiate";
                        NOHELPFILEERROR = "Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
                        SENDSETDATAMESSAGE = "Invio parametri";
                        SENDERROR = "Aggiornamento non riuscito";
                        GRAPHLOSTMESSAGE2 = "Modicficando le impostazioni si perderanno i dati.\r\nContinuare ?";
                        NOALARMIMAGE = "Nessuna immagine trovata";
                        FOLDERERRORMESSAGE = "Percorso nin valido";
                        SAVENOSETUPMESSAGE = "Criteri salvataggio non impostati: impostarli ?";
                        ERASECONFIRMMESSAGE = "Nota";
                        ERASEMESSAGE = "Cancellando le informazioni a zona si perderanno le informazioni di comparazione.\r\nContinuare ?";
                        ENTRYERRORMESSAGE = "Unable to resistor by Temp Value Comparison.";
                        IPENTRYERRORMESSAGE = "Indirizzo IP non impostato";
                        IPADDRESSERRORMESSAGE = "Indirizzo IP non valido: impostare da 0 a 255";
                        IPDATAOVERLAPMESSAGE = "Indirizzo IP già esistente";
                        NOIPENTRYMESSAGE = "Indirizzo IP non trovato";
                        // RUN in this message matches the Run caption of CAMERABUTTON_RUN.
                        CABLEERROR = "Errore di comunicazione: premere nuovamente RUN";
                        // NoLabel is N°.
                        NoLabel = "N°";

                        FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                        FIRMWAREVERSIONMISSINGCAPTION = "error";

                        SELFRESETCAPTION = "Self Reset Setting";
                        SELFRESETGROUP = "SelfReset";
                        SELFRESETON = "Reset   :   ON";
                        SELFRESETOFF = "Reset   :   OFF";
                        SELFRESETCHECKBUTTON = "Read Setup";
                        SELFRESETSETBUTTON = "Apply";
                        SELFRESETCANCELBUTTON = "Cancel";
                        SELFRESETSETTINGGRUOP = "Sensor Selection";

						MAINMENUITEM_SCSETTING = "スクリーニング設定(&S)";
                        MAINMENUITEM_ALARMSETTING = "Setup Allarmi(&A)";

                        SC_CAPTION = "スクリーニング設定";
                        SC_SENSERIMAGELABEL = "Immagine sensore";
                        SC_OKBUTTON = "OK";
                        SC_CANCELBUTTON = "Annulla";
                        SC_SETBUTTON = "Applica";
                        SC_SETGROUPBOX = "Selezione Sensore";
                        SC_READBUTTON = "Leggi Setup";
                        SC_ALGORITHMGROUP = "アルゴリズム設定";
                        SC_ALGORITHMAVERAGE = "移動平均";
                        SC_ALGORITHMMEDIAM = "メディアン";
                        SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                        SC_SCREENINGGROUP = "スクリーニング条件設定";
                        SC_STANDARDVAL_LABEL = "基準値";
                        SC_ALARMVAL_LABEL = "警報値";
                        SC_AVE_FREQUENCY_LABEL = "平均回数";
                        SC_AVE_MAXMIN_LABEL = "(3～10回)";
                        SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                        SC_TABELMEMORY_ON = "保持する";
                        SC_TABELMEMORY_OFF = "保持しない";

                        SC_ALARMOUTGROUP = "接点設定";
                        SC_ALARMOUT_A = "AL N.O.";
                        SC_ALARMOUT_B = "AL N.C.";
                        SC_ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                        SC_ALARMCOMBO1 = "保存する";
                        SC_ALARMCOMBO2 = "No";
                        SC_ALARMCHECKBUTTON = "Apri Immagine";
                        SC_ALARMIMAGEERASEBUTTON = "Cancella Immagine";

                        SC_ALARMAREAGROUP = "Coordinate Allarme";
                        SC_STARTLABEL = "Sx./Alto";
                        SC_ENDLABEL = "Dx./Basso";
                        SC_H_L_CUTGROUP = "測定有効値範囲";
                        SC_OVERLABEL = "Max.";
                        SC_BEROWBUTTON = "Min.";
                        SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                        SC_FREQUENCYLABEL = "回";
                        SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                        SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                        SC_FILESVAECHECKBOX = "TP-U測定時のデータを保存する";
                        SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";
                        SC_ALARMCHANGE_MSG = "センサ警報設定を有効にするとスクリーニング設定が解除されます！！\n\rセンサ警報設定を有効にしますか？";
                        ALARM_SCCHANGE_MSG = "スクリーニング設定を有効にするとセンサ警報設定が解除されます！！\n\rスクリーニング設定を有効にしますか？";
                        SC_SETREAD_MSG = "スクリーニング機能が設定されています。";
                        ALARM_SETREAD_MSG = "センサ警報が設定されています。";
                        SC_SET_MSG = "スクリーニング設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                        ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the screening setting effectively.";
                        SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the sensor alarm setting effectively.";
                        SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                        SAVEFOLDER_OK = "OK";
                        SAVEFOLDER_NG = "NG";

                        SENSOR_ALARMAREA = "Sensore";
                        MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";
                        MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";
                        MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                        SC_SYOKI_MSG = "Frist measurement";
                        SC_ZISSOKU_VALUE = "Actual measurement value";
                        SC_OFFSET_VALUE = "OFFSET Value";
                        SC_MOVINGAVERAGEVAL = "Moving average value";
                        SC_MAXSTR = "Max Temp";
                        SC_MAXPOINTSTR = "Position of the max temp";
                        SC_SYOKISOKUTEI = "Frist measurement";
                        SC_TIME = "日時";
                        SC_ALARM = "発報";
                        SC_TP_U = "TP-U";
                        SC_SEMICORON = ":";

                        MENU_AUTOCORRECT = "自動補正";
                        MENU_MANUALCORRECT = "手動補正";
                        MENU_AUTOCORRECT1 = "Auto correct(&A)";
                        MENU_MANUALCORRECT1 = "Manual correct(&M)";

                        TB_ALARMSETTING1 = "allarme";
                        TB_ALARMSETTING2 = "allarme";
                        // The change-rate tab caption is Allarme di deviazione, kept once per
                        // alarm.
                        TB_CHANGEALARM1 = "Allarme di deviazione";
                        TB_CHANGEALARM2 = "Allarme di deviazione";

                        GRP_CHANGERATEALARMOUTPUT1 = "Stato allarme";
                        GRP_CHANGERATEALARMOUTPUT2 = "Stato allarme";
                        RBN_CHANGERATEALARM1HI = "Incr.";
                        RBN_CHANGERATEALARM1LOW = "Decr.";
                        RBN_CHANGERATEALARM2HI = "Incr.";
                        RBN_CHANGERATEALARM2LOW = "Decr.";

                        GRP_CHANGERATEALARMSETTING1 = "Valore di riferimento";
                        GRP_CHANGERATEALARMSETTING2 = "Valore di riferimento";
                        RBN_CHANGERATEALARMMAX1 = "Max.";
                        RBN_CHANGERATEALARMMIN1 = "Min.";
                        RBN_CHANGERATEALARMMAX2 = "Max.";
                        RBN_CHANGERATEALARMMIN2 = "Min.";

                        // Variazione (t) labels the change-rate time window with sec as its unit.
                        // The leading spaces in CHANGERATEFRAMETIME2 are part of the string and
                        // indent the note.
                        CHANGERATEFRAMETIME = "Variazione (t)";
                        CHANGERATEFRAMETIMEUNIT = "sec";
                        CHANGERATEFRAMETIME2 = "     (AL1 = AL2)";

                        // The analog-output source captions are Max., Min. and Media, or No
                        // uscita.
                        GRP_ANALOGSETTING = "Settaggio uscita analogica";
                        CB_CHANGEMAX = "Max.";
                        CB_CHANGEMIN = "Min.";
                        CB_CHANGEAVE = "Media";
                        CB_NOOUTPUT = "No uscita";
                        TRANSFLAG = "Trasparente";

                        // The version-read failure is kept in two fields, the error and the
                        // request to check communication and retry.
                        MESSAGE_VER_READERR1 = "Errore lettura versione";
                        MESSAGE_VER_READERR2 = "Controlla la comunicazione con il sensore e riprova";

                        CH_AN_SETTINGERR1 = "Questo sensore non è compatibile con la modifica dell'allarme o l'uscita analogica";
                        CH_AN_SETTINGERR2 = "Modificare i settaggi";

                        GRAPHARARMRESET = "Per favore metti di nuovo un livello di avvertimento";
                        GRAPHENTRYERR = "Comparative temperatura (zona) di configurazione non è corretto";

                        // Ends the Italian block.
                        break;
                    }
                // The France branch sets the font the same way as the others and then assigns its
                // own copy of each string. The text for this language lives only in this block and
                // in the France case of the unit switch at the end.
                case (int)Lang.France:
                    {
                        // Same MS UI Gothic attempt and fallback with size 10.
                        try {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        } catch {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }
                        SENSOR = "Sensore";
						// This branch also takes the English help pair.
						LANHELPPDF = "TP_H02_AN_HelpFile_en.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                        FORMNAME = "TP-H02 Software";
                        SAVEFORM = "Setup Memorizzazione";
                        LANSETFORM = "Setup LAN";
                        IPSETFORM = "Registrazione IP";
                        ALARMFORM = "Setup Allarmi";
                        ALARMIMAGEFORM = "Cerca immagine";
                        EMISSIVITYSETFORM = "Impostazione Emissività";
                        IMAGEPROCESSFORM = "Filtro";
                        GRAPHFORM = "Trend a zone";
                        GRAPHSETFORM = "Selezione Zone";
                        OFFSETFORM = "Setup OFFSET";
                        DISPLAYSTRFORM = "Setup Message";

                        ALLCAMERATAB = "Tutti";
                        CAMERABUTTON_RUN = "Run";
                        CAMERABUTTON_STOP = "Stop";


                        MAINMENUFILE = "File Dati/Immagine(&F)";
                        SAVESTARTMENU = "Inizio Registrazione(&R)";
                        SAVESTOPMENU = "Fine Registrazione(&P)";
                        SAVESETMENU = "Impostazione file(&S)";

                        SENSORSETMENU = "Setup Sensore(&S)";
                        SENSORLANSETMENU = "Network(Sensore)(&L)";
                        IPSETMENU = "Indirizzo IP(&I)";
                        SENSORALARMSETMENU = "Allarme(Sensore)(&A)";
                        EMISSIVITYSETMENU = "Emissività(&E)";
                        OFFSETMENU = "Setup OFFSET(&O)";

                        FUNCTIONMENU = "Funzioni(&D)";
                        RANGEMENU = "Range Temperatura(&R)";
                        MANUALMENU = "Manuale";
                        AUTOMENU = "Auto";
                        IMAGEPROCESSMENU = "Filtro immagine(&P)";
                        MAXMENU = "Temp. Max.(&A)";
                        MINMENU = "Temp. Min.(&I)";
                        GRAPHMENU = "Trend a zone(&G)";
                        EASYMENU = "Eq. Pixel(&C)";
                        PROPERTYMENU = "Preferenze(&S)";
                        DISPLAYSTRSETMENU = "表示文字設定(&M)";
                        WINDOWSIZE = "表示サイズ(&V)";
                        SIZE_DEFAULT = "標準";
                        SIZE_15 = "1.5倍";
                        BEEP = "警報音の有無(&B)";
                        HELPMENU = "Help(&H)";
                        HELPSUBMENU = "Help(&H)";
                        VERSIONMENU = "Versione(&V)";
                        OMITTINGPROPERTYMENU = "Masquer les Preferenze";

                        SAVESETGROUP = "Setup Salvataggio";
                        SAVESENSORGROUP = "Selez. Sensore";
                        SAVEINTERVAL = "Intervallo salvataggio";
                        SAVEMODE = "Modalità salvataggio";
                        INFINITE = "Continuo";
                        TIMERANGE = "Durata";
                        TIMESET = "Programmazione salvataggio";
                        STARTTIME = "Data inizio";
                        STOPTIME = "Data fine";
                        SAVESTYLE = "Formato dati";
                        SAVECSV = "Dati(CSV)";
                        SAVEBMP = "Immagine(JPEG)";
                        SAVEFOLDER = "Directory";
                        FOLDERREFERENCE = "Cerca";
                        SAVESET = "Ok";
                        SAVECANCEL = "Cancella";
                        SAVETXT = "Dati(TXT)";
                        MESSAGE_A = "Nome file non valido";

                        IPADDRESS = "Indirizzo IP";
                        SUBNETMASK = "Subnet Mask";
                        DEFAULTGATEWAY = "Default Gateway";
                        SENSORNO = "Sensore";
                        SENSORLANSETGROUP = "Setup LAN";
                        SENSORLANSETBUTTON = "Applica";
                        DEFAULTBUTTON = "Default";
                        SENSORLANCANCELBUTTON = "Cancella";
                        SETTING = "Abilita";
                        NOSETTING = "Disabilita";
                        CAMERALANSETALARM = "Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup";


                        SENSORNAME = "ID sensore";
                        SENSORNOLABEL = "N°sensore";
                        IPSETBUTTON = "Applica";
                        IPCANCELBUTTON = "Cancella";
                        LANIRGROUPBOX = "Registrazione IP";
                        IPENTRYBUTTON = "Enter";
                        IPERASEBUTTON = "Cancella";

                        SENSORIMAGELABEL = "Immagine sensore";
                        SETGROUPBOX = "Selezione Sensore";
                        ALARMRESETBUTTON = "Reset allarme";
                        ALARMREADBUTTON = "Leggi Setup";
                        ALARMAREAGROUP = "Coordinate Allarme";
                        STARTLABEL = "Sx./Alto";
                        ENDLABEL = "Dx./Basso";
                        ALARMVALUEGROUP = "Impostazione Parametri";
                        ALARM1GROUP = "Allarme 1";
                        ALARM2GROUP = "Allarme 2";
                        ALARM1NOOUTBUTTON = "Allarme Off";
                        ALARM2NOOUTBUTTON = "Allarme Off";
                        ALARM1OVERBUTTON = "Max.";
                        ALARM2OVERBUTTON = "Max.";
                        ALARM1BELOWBUTTON = "Min.";
                        ALARM2BELOWBUTTON = "Min.";
                        ALARMOUTGROUP = "Configurazione";
                        ALARMCONDITIONCOMBO1 = "Auto All./Reset immagine";
                        ALARMCONDITIONCOMBO2 = "Man. All./Reset immagine";
                        ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                        ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                        ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                        ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                        ALARMOUTSTYLE5 = "Allarme Off";
                        ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                        ALARMIMAGESAVECOMBO1 = "No";
                        ALARMIMAGESAVECOMBO2 = "Allarme 1";
                        ALARMIMAGESAVECOMBO3 = "Allarme 2";
                        ALARMIMAGECHECKBUTTON = "Apri Immagine";
                        ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                        ALARMSETBUTTON = "Applica";
                        ALARMCANCELBUTTON = "Cancella";
                        SELFDIAGNOSTICALARM = "機器異常";
                        MASKSWITCH = "ExclusionArea ON/OFF";
                        ALARMAREABUTTON = "AlarmArea";
                        MASKAREABUTTON = "ExclusionArea";

                        CAMERANOGROUP = "Selezione Sensore";
                        EMISETGROUP = "Emissività";
                        SETRANGELABEL = "Range(0.10-1.00)";
                        SETRANGELABEL_B = "Range(0,10-1,00)";
                        EMISETBUTTON = "Applica";
                        EMICANCELBUTTON = "Cancella";

                        IMAGEPROCESSGROUP = "Filtro immagine";
                        MOVINGAVERAGE = "Media riquadro";
                        SMOOTH = "Media 8 pixel";
                        MEDIAN = "Mediana 8 pixel";
                        ROTGROUP = "Rotazione Immagine";
                        UPDOWN = "Capovolta";
                        LEFTRIGHT = "Specchio";
                        IMAGEFORMSETBUTTON = "Applica";
                        IMAGEFORMCANCELBUTTON = "Cancella";

                        GRAPHDATAMENUITEM = "Dati Trend(&D)";
                        GRAPHSAVEMENUITEM = "Salva(&S)";
                        GRAPHMENUITEM = "Impostazione zone(&G)";
                        GRAPHSETMENUITEM = "Setup(&S)";
                        GRAPHAUTOSAVEMENUITEM = "データ自動保存(&A)";
                        LISTSENSORNAME = "Sensore";
                        SETNO = "Zona n°";
                        GRAPHSENSORNO = "Sensore";
                        STARTX = "Sinistra";
                        STARTY = "Alto";
                        ENDX = "Destra";
                        ENDY = "Basso";
                        AREADATA = "Filtro Zone";
                        AREAAVE = "Media";
                        AREAMAX = "Max.";
                        AREAMIN = "Min.";
                        AREADELTA = "領域差分";
                        TIMEDELTA = "時間差分";
                        SPOT = "Spot";
                        ALARMSET = "Al (On/Off)";
                        ALARMON = "Abilita";
                        ALARMOFF = "---";
                        ALARMVALUE = "Impostazione Allarmi";
                        ALARMCONDITION = "Al (Max/min)";
                        OVER = "Max.";
                        BELOW = "Min.";
                        SAVESENSORNAME = "Sensore";
                        GRAPHNOWDATA = "Temperatura attuale";

                        ALARMNO = "AL N°";
                        SETVALUE = "";

                        SETLISTSENSORNAME = "Sensore";
                        SENSORNOGROUP = "Selezione Sensore";
                        AREASETGROUP = "setup Zone";
                        GRAPHSETSTARTLABEL = "Sx./Alto";
                        GRAPHSETENDLABEL = "Dx./Basso";
                        AREAGROUP = "Filtro Dati";
                        ALARMSETGROUP = "Media";
                        ALARMONBUTTON = "Abilita";
                        ALARMOFFBUTTON = "Disabilita";
                        ALARMVALUELABEL = "Impostazioni";
                        OVERBUTTON = "Max.";
                        BELOWBUTTON = "Min.";
                        INTERVALGROUP = "Intervallo acquisizione";
                        AREASETBUTTON = "Enter";
                        AREAERASEBUTTON = "削除";
                        GRAPHSETBUTTON = "Applica";
                        GRAPHCANCELBUTTON = "Cancella";
                        AREALABEL_A = "比較エリア";
                        TIMEDELTALABEL = "データ前との差";

                        IMAGECHECKMENUITEM = "File(&F)";
                        IMAGECHECKSAVEMENUITEM = "Salva(&S)";

                        PROPERTYFORM = "Preferenze";
                        LANGGROUPBOX = "Lingua";
                        JAPANESEBUTTON = "日本語";
                        ENGLISHBUTTON = "英語";
                        TEMPSCALEGROUPBOX = "Unità di misura";
                        CELSIUSBUTTON = "Celsius";
                        FAHRENHEITBUTTON = "Fahrenheit";
                        POINTGROUPBOX = "Separatore decimale";
                        PERIODBUTTON = "Punto";
                        COMMABUTTON = "Virgola";
                        PROPERTYAPPLYBUTTON = "Applica ";
                        PROPERTYCANCELBUTTON = "Cancella";
                        OMITTINGPROPERTYCHECKBOX = "Ne montrez pas à nouveau.";

                        PIXELEQFORM = "Eq. Pixel";
                        EXPLANETORYNOTE = "補正したいセンサにチェックをつけると補正を行います。";
                        PIXELEQ_ON = "補正完了！";
                        PIXELEQ_OFF = "補正なし";

                        INTERFACEFORM = "Preferenze";
                        INTERFACE = "インターフェース";
                        LANBUTTON = "LAN";
                        SERIAL_USB_BUTTON = "USB(Auto)";
                        SERIAL_MANUAL_BUTTON = "USB(Manuale)";
                        LANGUAGE = "Lingua";
                        TEMPERATURE_UNIT = "Unità di misura";
                        CELSIUS_C = "Celsius";
                        FAHRENHEIT_F = "Fahrenheit";
                        KELVIN_K = "ケルビン";
                        INTERFACEAPPLY = "Applica";
                        INTERFACECANCEL = "Cancella";

                        OFFSETSENSORNOGROUP = "";
                        OFFSETCHECKBUTTON = "";
                        OFFSETSETGROUP = "";
                        OFFSETUNITLABEL = "";
                        OFFSETSETRANGELABEL = "";
                        OFFSETSETBUTTON = "";
                        OFFSETCANCELBUTTON = "";

                        DISPLAYSTRGROUP = "";
                        DISPLAYSTRINSTRLABEL = "";
                        DISPLAYSTROUTSTRLABEL = "";
                        DISPLAYSTRAPPLYBUTTON = "";
                        DISPLAYSTRCANCELBUTTON = "";

                       OKMESSAGE = "";
                       NGMESSAGE = "There is possibility of fever!";

                        TPUFORMNAME = "TP-U";
                        INTERVALERROR = "Intervallo salvataggio a 0";
                        SAVEMESSAGE = "Salva";
                        ALARMMESSAGE = "●";
                        NORMALMESSAGE = "Sensore";
                        CONNECTERROR = "Errore Connessione";
                        SETMAXOVER = "Superato il valore massimo";
                        NOGRAPHDATA = "Dati non trovati";
                        GRAPHLOSTMESSAGE = "Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                        LANSETMESSAGE = "Attenzione:le impostazioni LAN sono cambiate";
                        NOHELPFILEERROR = "Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
                        SENDSETDATAMESSAGE = "Invio parametri";
                        SENDERROR = "Aggiornamento non riuscito";
                        GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                        NOALARMIMAGE = "画像が保存されていません！";
                        FOLDERERRORMESSAGE = "保存先名が無効です!";
                        SAVENOSETUPMESSAGE = "保存設定を行ってください!";
                        ERASECONFIRMMESSAGE = "確認";
                        ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
                        ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
                        IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
                        IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
                        IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
                        NOIPENTRYMESSAGE = "センサIP未登録";
                        CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";
                        NoLabel = "N°";

                        FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                        FIRMWAREVERSIONMISSINGCAPTION = "error";

                        SELFRESETCAPTION = "Self Reset Setting";
                        SELFRESETGROUP = "SelfReset";
                        SELFRESETON = "Reset   :   ON";
                        SELFRESETOFF = "Reset   :   OFF";
                        SELFRESETCHECKBUTTON = "Read Setup";
                        SELFRESETSETBUTTON = "Apply";
                        SELFRESETCANCELBUTTON = "Cancel";
                        SELFRESETSETTINGGRUOP = "Sensor Selection";

						MAINMENUITEM_SCSETTING = "スクリーニング設定(&S)";
                        MAINMENUITEM_ALARMSETTING = "Setup Allarmi(&A)";

                        SC_CAPTION = "スクリーニング設定";
                        SC_SENSERIMAGELABEL = "Immagine sensore";
                        SC_OKBUTTON = "OK";
                        SC_CANCELBUTTON = "Cancella";
                        SC_SETBUTTON = "Applica";
                        SC_SETGROUPBOX = "Selezione Sensore";
                        SC_READBUTTON = "Leggi Setup";
                        SC_ALGORITHMGROUP = "アルゴリズム設定";
                        SC_ALGORITHMAVERAGE = "移動平均";
                        SC_ALGORITHMMEDIAM = "メディアン";
                        SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                        SC_SCREENINGGROUP = "スクリーニング条件設定";
                        SC_STANDARDVAL_LABEL = "基準値";
                        SC_ALARMVAL_LABEL = "警報値";
                        SC_AVE_FREQUENCY_LABEL = "平均回数";
                        SC_AVE_MAXMIN_LABEL = "(3～10回)";
                        SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                        SC_TABELMEMORY_ON = "保持する";
                        SC_TABELMEMORY_OFF = "保持しない";

                        SC_ALARMOUTGROUP = "接点設定";
                        SC_ALARMOUT_A = "AL N.O.";
                        SC_ALARMOUT_B = "AL N.C.";
                        SC_ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                        SC_ALARMCOMBO1 = "保存する";
                        SC_ALARMCOMBO2 = "No";
                        SC_ALARMCHECKBUTTON = "Apri Immagine";
                        SC_ALARMIMAGEERASEBUTTON = "Cancella Immagine";

                        SC_ALARMAREAGROUP = "Coordinate Allarme";
                        SC_STARTLABEL = "Sx./Alto";
                        SC_ENDLABEL = "Dx./Basso";
                        SC_H_L_CUTGROUP = "測定有効値範囲";
                        SC_OVERLABEL = "Max.";
                        SC_BEROWBUTTON = "Min.";
                        SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                        SC_FREQUENCYLABEL = "回";
                        SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                        SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                        SC_FILESVAECHECKBOX = "TP-U測定時のデータを保存する";
                        SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";
                        SC_ALARMCHANGE_MSG = "センサ警報設定を有効にするとスクリーニング設定が解除されます！！\n\rセンサ警報設定を有効にしますか？";
                        ALARM_SCCHANGE_MSG = "スクリーニング設定を有効にするとセンサ警報設定が解除されます！！\n\rスクリーニング設定を有効にしますか？";
                        SC_SETREAD_MSG = "スクリーニング機能が設定されています。";
                        ALARM_SETREAD_MSG = "センサ警報が設定されています。";
                        SC_SET_MSG = "スクリーニング設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                        ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the screening setting effectively.";
                        SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the sensor alarm setting effectively.";
                        SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                        SAVEFOLDER_OK = "OK";
                        SAVEFOLDER_NG = "NG";

                        SENSOR_ALARMAREA = "Sensore";
                        MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";
                        MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";
                        MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                        SC_SYOKI_MSG = "Frist measurement";
                        SC_ZISSOKU_VALUE = "Actual measurement value";
                        SC_OFFSET_VALUE = "OFFSET Value";
                        SC_MOVINGAVERAGEVAL = "Moving average value";
                        SC_MAXSTR = "Max Temp";
                        SC_MAXPOINTSTR = "Position of the max temp";
                        SC_SYOKISOKUTEI = "Frist measurement";
                        SC_TIME = "日時";
                        SC_ALARM = "発報";
                        SC_TP_U = "TP-U";
                        SC_SEMICORON = ":";

                        MENU_AUTOCORRECT = "自動補正";
                        MENU_MANUALCORRECT = "手動補正";
                        MENU_AUTOCORRECT1 = "Auto correct(&A)";
                        MENU_MANUALCORRECT1 = "Manual correct(&M)";


                        TB_ALARMSETTING1 = "Media";
                        TB_ALARMSETTING2 = "Media";
                        TB_CHANGEALARM1 = "変化率警報";
                        TB_CHANGEALARM2 = "変化率警報";
                        GRP_CHANGERATEALARMOUTPUT1 = "接点の発報条件";
                        GRP_CHANGERATEALARMOUTPUT2 = "接点の発報条件";
                        RBN_CHANGERATEALARM1HI = "上昇限";
                        RBN_CHANGERATEALARM1LOW = "下降限";
                        RBN_CHANGERATEALARM2HI = "上昇限";
                        RBN_CHANGERATEALARM2LOW = "下降限";
                        GRP_CHANGERATEALARMSETTING1 = "警報設定で参照する値";
                        GRP_CHANGERATEALARMSETTING2 = "警報設定で参照する値";
                        RBN_CHANGERATEALARMMAX1 = "最大値";
                        RBN_CHANGERATEALARMMIN1 = "最小値";
                        RBN_CHANGERATEALARMMAX2 = "最大値";
                        RBN_CHANGERATEALARMMIN2 = "最小値";
                        CHANGERATEFRAMETIME = "変化値単位時間";
                        CHANGERATEFRAMETIMEUNIT = "秒";
                        CHANGERATEFRAMETIME2 = "(設定値１・２共に共通です)";
                        GRP_ANALOGSETTING = "アナログ出力設定";
                        CB_CHANGEMAX = "最大値";
                        CB_CHANGEMIN = "最小値";
                        CB_CHANGEAVE = "平均値";
                        CB_NOOUTPUT = "出力無し";
                        TRANSFLAG = "透明化";

                        MESSAGE_VER_READERR1 = "警報設定対象のセンサのVer読み込みに失敗しました。";
                        MESSAGE_VER_READERR2 = "センサとの通信状態を確認し、再度操作を行ってください。";

                        CH_AN_SETTINGERR1 = "変化率警報設定、アナログ出力設定非対応のセンサです";
                        CH_AN_SETTINGERR2 = "設定項目を変更し、再度設定を行ってください。";

                        GRAPHARARMRESET = "Veuillez mettre encore un niveau de l'avertissement";
                        GRAPHENTRYERR = "領域差分の設定が正しくありません!";

                        // Ends the France block.
                        break;
                    }
                // The Spain branch follows the same layout: font first, then its own copy of each
                // string.
                case (int)Lang.Spain:
                    {
                        // Same MS UI Gothic attempt and fallback with size 10.
                        try {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        } catch {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }
                        SENSOR = "Sensore";
						// This branch also takes the English help pair.
						LANHELPPDF = "TP_H02_AN_HelpFile_en.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
                        FORMNAME = "TP-H02 Software";
                        SAVEFORM = "Setup Memorizzazione";
                        LANSETFORM = "Setup LAN";
                        IPSETFORM = "Registrazione IP";
                        ALARMFORM = "Setup Allarmi";
                        ALARMIMAGEFORM = "Cerca immagine";
                        EMISSIVITYSETFORM = "Impostazione Emissività";
                        IMAGEPROCESSFORM = "Filtro";
                        GRAPHFORM = "Trend a zone";
                        GRAPHSETFORM = "Selezione Zone";
                        OFFSETFORM = "Setup OFFSET";
                        DISPLAYSTRFORM = "Setup Message";

                        ALLCAMERATAB = "Tutti";
                        CAMERABUTTON_RUN = "Run";
                        CAMERABUTTON_STOP = "Stop";


                        MAINMENUFILE = "File Dati/Immagine(&F)";
                        SAVESTARTMENU = "Inizio Registrazione(&R)";
                        SAVESTOPMENU = "Fine Registrazione(&P)";
                        SAVESETMENU = "Impostazione file(&S)";

                        SENSORSETMENU = "Setup Sensore(&S)";
                        SENSORLANSETMENU = "Network(Sensore)(&L)";
                        IPSETMENU = "Indirizzo IP(&I)";
                        SENSORALARMSETMENU = "Allarme(Sensore)(&A)";
                        EMISSIVITYSETMENU = "Emissività(&E)";
                        OFFSETMENU = "Setup OFFSET(&O)";

                        FUNCTIONMENU = "Funzioni(&D)";
                        RANGEMENU = "Range Temperatura(&R)";
                        MANUALMENU = "Manuale";
                        AUTOMENU = "Auto";
                        IMAGEPROCESSMENU = "Filtro immagine(&P)";
                        MAXMENU = "Temp. Max.(&A)";
                        MINMENU = "Temp. Min.(&I)";
                        GRAPHMENU = "Trend a zone(&G)";
                        EASYMENU = "Eq. Pixel(&C)";
                        PROPERTYMENU = "Preferenze(&S)";
                        DISPLAYSTRSETMENU = "表示文字設定(&M)";
                        WINDOWSIZE = "表示サイズ(&V)";
                        SIZE_DEFAULT = "標準";
                        SIZE_15 = "1.5倍";
                        BEEP = "警報音の有無(&B)";
                        HELPMENU = "Help(&H)";
                        HELPSUBMENU = "Help(&H)";
                        VERSIONMENU = "Versione(&V)";
                        OMITTINGPROPERTYMENU = "Ocultar la pantalla de preferencias";

                        SAVESETGROUP = "Setup Salvataggio";
                        SAVESENSORGROUP = "Selez. Sensore";
                        SAVEINTERVAL = "Intervallo salvataggio";
                        SAVEMODE = "Modalità salvataggio";
                        INFINITE = "Continuo";
                        TIMERANGE = "Durata";
                        TIMESET = "Programmazione salvataggio";
                        STARTTIME = "Data inizio";
                        STOPTIME = "Data fine";
                        SAVESTYLE = "Formato dati";
                        SAVECSV = "Dati(CSV)";
                        SAVEBMP = "Immagine(JPEG)";
                        SAVEFOLDER = "Directory";
                        FOLDERREFERENCE = "Cerca";
                        SAVESET = "Ok";
                        SAVECANCEL = "Cancella";
                        SAVETXT = "Dati(TXT)";
                        MESSAGE_A = "Nome file non valido";

                        IPADDRESS = "Indirizzo IP";
                        SUBNETMASK = "Subnet Mask";
                        DEFAULTGATEWAY = "Default Gateway";
                        SENSORNO = "Sensore";
                        SENSORLANSETGROUP = "Setup LAN";
                        SENSORLANSETBUTTON = "Applica";
                        DEFAULTBUTTON = "Default";
                        SENSORLANCANCELBUTTON = "Cancella";
                        SETTING = "Abilita";
                        NOSETTING = "Disabilita";
                        CAMERALANSETALARM = "Attenzione !\r\nResettare il sensore e collegarlo al PC\r\nprima di effettuare il setup";


                        SENSORNAME = "ID sensore";
                        SENSORNOLABEL = "N°sensore";
                        IPSETBUTTON = "Applica";
                        IPCANCELBUTTON = "Cancella";
                        LANIRGROUPBOX = "Registrazione IP";
                        IPENTRYBUTTON = "Enter";
                        IPERASEBUTTON = "Cancella";

                        SENSORIMAGELABEL = "Immagine sensore";
                        SETGROUPBOX = "Selezione Sensore";
                        ALARMRESETBUTTON = "Reset allarme";
                        ALARMREADBUTTON = "Leggi Setup";
                        ALARMAREAGROUP = "Coordinate Allarme";
                        STARTLABEL = "Sx./Alto";
                        ENDLABEL = "Dx./Basso";
                        ALARMVALUEGROUP = "Impostazione Parametri";
                        ALARM1GROUP = "Allarme 1";
                        ALARM2GROUP = "Allarme 2";
                        ALARM1NOOUTBUTTON = "Allarme Off";
                        ALARM2NOOUTBUTTON = "Allarme Off";
                        ALARM1OVERBUTTON = "Max.";
                        ALARM2OVERBUTTON = "Max.";
                        ALARM1BELOWBUTTON = "Min.";
                        ALARM2BELOWBUTTON = "Min.";
                        ALARMOUTGROUP = "Configurazione";
                        ALARMCONDITIONCOMBO1 = "Auto All./Reset immagine";
                        ALARMCONDITIONCOMBO2 = "Man. All./Reset immagine";
                        ALARMOUTSTYLE1 = "AL-1 N.O./AL-2 N.O.";
                        ALARMOUTSTYLE2 = "AL-1 N.C./AL-2 N.O.";
                        ALARMOUTSTYLE3 = "AL-1 N.O./AL-2 N.C.";
                        ALARMOUTSTYLE4 = "AL-1 N.C./AL-2 N.C.";
                        ALARMOUTSTYLE5 = "Allarme Off";
                        ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                        ALARMIMAGESAVECOMBO1 = "No";
                        ALARMIMAGESAVECOMBO2 = "Allarme 1";
                        ALARMIMAGESAVECOMBO3 = "Allarme 2";
                        ALARMIMAGECHECKBUTTON = "Apri Immagine";
                        ALARMIMAGEERASEBUTTON = "Cancella Immagine";
                        ALARMSETBUTTON = "Applica";
                        ALARMCANCELBUTTON = "Cancella";
                        SELFDIAGNOSTICALARM = "機器異常";
                        MASKSWITCH = "ExclusionArea ON/OFF";
                        ALARMAREABUTTON = "AlarmArea";
                        MASKAREABUTTON = "ExclusionArea";

                        CAMERANOGROUP = "Selezione Sensore";
                        EMISETGROUP = "Emissività";
                        SETRANGELABEL = "Range(0.10-1.00)";
                        SETRANGELABEL_B = "Range(0,10-1,00)";
                        EMISETBUTTON = "Applica";
                        EMICANCELBUTTON = "Cancella";

                        IMAGEPROCESSGROUP = "Filtro immagine";
                        MOVINGAVERAGE = "Media riquadro";
                        SMOOTH = "Media 8 pixel";
                        MEDIAN = "Mediana 8 pixel";
                        ROTGROUP = "Rotazione Immagine";
                        UPDOWN = "Capovolta";
                        LEFTRIGHT = "Specchio";
                        IMAGEFORMSETBUTTON = "Applica";
                        IMAGEFORMCANCELBUTTON = "Cancella";

                        GRAPHDATAMENUITEM = "Dati Trend(&D)";
                        GRAPHSAVEMENUITEM = "Salva(&S)";
                        GRAPHMENUITEM = "Impostazione zone(&G)";
                        GRAPHSETMENUITEM = "Setup(&S)";
                        GRAPHAUTOSAVEMENUITEM = "データ自動保存(&A)";
                        LISTSENSORNAME = "Sensore";
                        SETNO = "Zona n°";
                        GRAPHSENSORNO = "Sensore";
                        STARTX = "Sinistra";
                        STARTY = "Alto";
                        ENDX = "Destra";
                        ENDY = "Basso";
                        AREADATA = "Filtro Zone";
                        AREAAVE = "Media";
                        AREAMAX = "Max.";
                        AREAMIN = "Min.";
                        AREADELTA = "領域差分";
                        TIMEDELTA = "時間差分";
                        SPOT = "Spot";
                        ALARMSET = "Al (On/Off)";
                        ALARMON = "Abilita";
                        ALARMOFF = "---";
                        ALARMVALUE = "Impostazione Allarmi";
                        ALARMCONDITION = "Al (Max/min)";
                        OVER = "Max.";
                        BELOW = "Min.";
                        SAVESENSORNAME = "Sensore";
                        GRAPHNOWDATA = "Temperatura attuale";

                        ALARMNO = "AL N°";
                        SETVALUE = "";

                        SETLISTSENSORNAME = "Sensore";
                        SENSORNOGROUP = "Selezione Sensore";
                        AREASETGROUP = "setup Zone";
                        GRAPHSETSTARTLABEL = "Sx./Alto";
                        GRAPHSETENDLABEL = "Dx./Basso";
                        AREAGROUP = "Filtro Dati";
                        ALARMSETGROUP = "Media";
                        ALARMONBUTTON = "Abilita";
                        ALARMOFFBUTTON = "Disabilita";
                        ALARMVALUELABEL = "Impostazioni";
                        OVERBUTTON = "Max.";
                        BELOWBUTTON = "Min.";
                        INTERVALGROUP = "Intervallo acquisizione";
                        AREASETBUTTON = "Enter";
                        AREAERASEBUTTON = "削除";
                        GRAPHSETBUTTON = "Applica";
                        GRAPHCANCELBUTTON = "Cancella";
                        AREALABEL_A = "比較エリア";
                        TIMEDELTALABEL = "データ前との差";

                        IMAGECHECKMENUITEM = "File(&F)";
                        IMAGECHECKSAVEMENUITEM = "Salva(&S)";

                        PROPERTYFORM = "Preferenze";
                        LANGGROUPBOX = "Lingua";
                        JAPANESEBUTTON = "日本語";
                        ENGLISHBUTTON = "英語";
                        TEMPSCALEGROUPBOX = "Unità di misura";
                        CELSIUSBUTTON = "Celsius";
                        FAHRENHEITBUTTON = "Fahrenheit";
                        POINTGROUPBOX = "Separatore decimale";
                        PERIODBUTTON = "Punto";
                        COMMABUTTON = "Virgola";
                        PROPERTYAPPLYBUTTON = "Applica ";
                        PROPERTYCANCELBUTTON = "Cancella";
                        OMITTINGPROPERTYCHECKBOX = "No volver a mostrar.";

                        PIXELEQFORM = "Eq. Pixel";
                        EXPLANETORYNOTE = "補正したいセンサにチェックをつけると補正を行います。";
                        PIXELEQ_ON = "補正完了！";
                        PIXELEQ_OFF = "補正なし";

                        INTERFACEFORM = "Preferenze";
                        INTERFACE = "インターフェース";
                        LANBUTTON = "LAN";
                        SERIAL_USB_BUTTON = "USB(Auto)";
                        SERIAL_MANUAL_BUTTON = "USB(Manuale)";
                        LANGUAGE = "Lingua";
                        TEMPERATURE_UNIT = "Unità di misura";
                        CELSIUS_C = "Celsius";
                        FAHRENHEIT_F = "Fahrenheit";
                        KELVIN_K = "ケルビン";
                        INTERFACEAPPLY = "Applica";
                        INTERFACECANCEL = "Cancella";

                        OFFSETSENSORNOGROUP = "";
                        OFFSETCHECKBUTTON = "";
                        OFFSETSETGROUP = "";
                        OFFSETUNITLABEL = "";
                        OFFSETSETRANGELABEL = "";
                        OFFSETSETBUTTON = "";
                        OFFSETCANCELBUTTON = "";

                        DISPLAYSTRGROUP = "";
                        DISPLAYSTRINSTRLABEL = "";
                        DISPLAYSTROUTSTRLABEL = "";
                        DISPLAYSTRAPPLYBUTTON = "";
                        DISPLAYSTRCANCELBUTTON = "";

                        OKMESSAGE = "";
                        NGMESSAGE = "There is possibility of fever!";

                        TPUFORMNAME = "TP-U";
                        INTERVALERROR = "Intervallo salvataggio a 0";
                        SAVEMESSAGE = "Salva";
                        ALARMMESSAGE = "●";
                        NORMALMESSAGE = "Sensore";
                        CONNECTERROR = "Errore Connessione";
                        SETMAXOVER = "Superato il valore massimo";
                        NOGRAPHDATA = "Dati non trovati";
                        GRAPHLOSTMESSAGE = "Modificando indirizzo IP si perderanno i dati\r\nVuoi continuare ?";
                        LANSETMESSAGE = "Attenzione:le impostazioni LAN sono cambiate";
                        NOHELPFILEERROR = "Non posso aprire il file Help\r\nIl file Help non è installato correttamente\r\nInstalla Acrobat Reader";
                        SENDSETDATAMESSAGE = "Invio parametri";
                        SENDERROR = "Aggiornamento non riuscito";
                        GRAPHLOSTMESSAGE2 = "環境設定を変更するとグラフ情報が失われます。\r\nよろしいですか？";
                        NOALARMIMAGE = "画像が保存されていません！";
                        FOLDERERRORMESSAGE = "保存先名が無効です!";
                        SAVENOSETUPMESSAGE = "保存設定を行ってください!";
                        ERASECONFIRMMESSAGE = "確認";
                        ERASEMESSAGE = "削除を行うと、登録した領域差分の情報もあわせて削除されます。\r\nよろしいですか？";
                        ENTRYERRORMESSAGE = "領域差分、時間差分では再登録できません。";
                        IPENTRYERRORMESSAGE = "初めにIP登録を行ってください！\r\nIP登録は「センサ設定」→「IP登録」です。";
                        IPADDRESSERRORMESSAGE = "IPアドレスが無効です。\r\n0～255までの数字で設定してください。";
                        IPDATAOVERLAPMESSAGE = "センサ番号かＩＰアドレスが重複しています。\r\n重複しない番号・ＩＰアドレスに変更してください。";
                        NOIPENTRYMESSAGE = "センサIP未登録";
                        CABLEERROR = "通信に異常がありました。\r\nもう一度「表示」ボタンを押してください。";
                        NoLabel = "N°";

                        FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
                        FIRMWAREVERSIONMISSINGCAPTION = "error";

                        SELFRESETCAPTION = "Self Reset Setting";
                        SELFRESETGROUP = "SelfReset";
                        SELFRESETON = "Reset   :   ON";
                        SELFRESETOFF = "Reset   :   OFF";
                        SELFRESETCHECKBUTTON = "Read Setup";
                        SELFRESETSETBUTTON = "Apply";
                        SELFRESETCANCELBUTTON = "Cancel";
                        SELFRESETSETTINGGRUOP = "Sensor Selection";
 
						MAINMENUITEM_SCSETTING = "スクリーニング設定(&S)";
                        MAINMENUITEM_ALARMSETTING = "Setup Allarmi(&A)";

                        SC_CAPTION = "スクリーニング設定";
                        SC_SENSERIMAGELABEL = "Immagine sensore";
                        SC_OKBUTTON = "OK";
                        SC_CANCELBUTTON = "Cancella";
                        SC_SETBUTTON = "Applica";
                        SC_SETGROUPBOX = "Selezione Sensore";
                        SC_READBUTTON = "Leggi Setup";
                        SC_ALGORITHMGROUP = "アルゴリズム設定";
                        SC_ALGORITHMAVERAGE = "移動平均";
                        SC_ALGORITHMMEDIAM = "メディアン";
                        SC_ALGORITHMAVE_MEDIAM = "移動メディアン";
                        SC_SCREENINGGROUP = "スクリーニング条件設定";
                        SC_STANDARDVAL_LABEL = "基準値";
                        SC_ALARMVAL_LABEL = "警報値";
                        SC_AVE_FREQUENCY_LABEL = "平均回数";
                        SC_AVE_MAXMIN_LABEL = "(3～10回)";
                        SC_TABELMEMORYSETGROUP = "測定テーブル値保持設定";
                        SC_TABELMEMORY_ON = "保持する";
                        SC_TABELMEMORY_OFF = "保持しない";

                        SC_ALARMOUTGROUP = "接点設定";
                        SC_ALARMOUT_A = "AL N.O.";
                        SC_ALARMOUT_B = "AL N.C.";
                        SC_ALARMIMAGEGROUP = "Impostaz. Salvataggio";
                        SC_ALARMCOMBO1 = "保存する";
                        SC_ALARMCOMBO2 = "No";
                        SC_ALARMCHECKBUTTON = "Apri Immagine";
                        SC_ALARMIMAGEERASEBUTTON = "Cancella Immagine";

                        SC_ALARMAREAGROUP = "Coordinate Allarme";
                        SC_STARTLABEL = "Sx./Alto";
                        SC_ENDLABEL = "Dx./Basso";
                        SC_H_L_CUTGROUP = "測定有効値範囲";
                        SC_OVERLABEL = "Max.";
                        SC_BEROWBUTTON = "Min.";
                        SC_FRAMEOUTGROUP = "データ出力繰り返し回数";
                        SC_FREQUENCYLABEL = "回";
                        SC_AVE_FREQUENCY_LABEL2 = "使用データ数";
                        SC_AVE_MAXMIN_LABEL2 = "(5～10)";
                        SC_FILESVAECHECKBOX = "TP-U測定時のデータを保存する";
                        SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";
                        SC_ALARMCHANGE_MSG = "センサ警報設定を有効にするとスクリーニング設定が解除されます！！\n\rセンサ警報設定を有効にしますか？";
                        ALARM_SCCHANGE_MSG = "スクリーニング設定を有効にするとセンサ警報設定が解除されます！！\n\rスクリーニング設定を有効にしますか？";
                        SC_SETREAD_MSG = "スクリーニング機能が設定されています。";
                        ALARM_SETREAD_MSG = "センサ警報が設定されています。";
                        SC_SET_MSG = "スクリーニング設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";
                        ALAEM_SETREAD_MSG2 = "Please push the OK or Apply button to do the screening setting effectively.";
                        SC_SETREAD_MSG2 = "Please push the OK or Apply button to do the sensor alarm setting effectively.";
                        SC_OFFSET_MSG = "オフセット設定を行うと今までの測定データが初期化されます！ \n\r再度、初期測定が必要となります。";

                        SAVEFOLDER_OK = "OK";
                        SAVEFOLDER_NG = "NG";

                        SENSOR_ALARMAREA = "Sensore";
                        MAINMENUITEM_ALARMAREADRAW = "Alarm area display(&S)";
                        MAINMENUITEM_MAXVALUE_INAREA = "Max temp in alarm area";
                        MAINMENUITEM_MINVALUE_INAREA = "Min temp in alarm area";

                        SC_SYOKI_MSG = "Frist measurement";
                        SC_ZISSOKU_VALUE = "Actual measurement value";
                        SC_OFFSET_VALUE = "OFFSET Value";
                        SC_MOVINGAVERAGEVAL = "Moving average value";
                        SC_MAXSTR = "Max Temp";
                        SC_MAXPOINTSTR = "Position of the max temp";
                        SC_SYOKISOKUTEI = "Frist measurement";
                        SC_TIME = "日時";
                        SC_ALARM = "発報";
                        SC_TP_U = "TP-U";
                        SC_SEMICORON = ":";

                        MENU_AUTOCORRECT = "自動補正";
                        MENU_MANUALCORRECT = "手動補正";
                        MENU_AUTOCORRECT1 = "Auto correct(&A)";
                        MENU_MANUALCORRECT1 = "Manual correct(&M)";


                        TB_ALARMSETTING1 = "Media";
                        TB_ALARMSETTING2 = "Media";
                        TB_CHANGEALARM1 = "変化率警報";
                        TB_CHANGEALARM2 = "変化率警報";
                        GRP_CHANGERATEALARMOUTPUT1 = "接点の発報条件";
                        GRP_CHANGERATEALARMOUTPUT2 = "接点の発報条件";
                        RBN_CHANGERATEALARM1HI = "上昇限";
                        RBN_CHANGERATEALARM1LOW = "下降限";
                        RBN_CHANGERATEALARM2HI = "上昇限";
                        RBN_CHANGERATEALARM2LOW = "下降限";
                        GRP_CHANGERATEALARMSETTING1 = "警報設定で参照する値";
                        GRP_CHANGERATEALARMSETTING2 = "警報設定で参照する値";
                        RBN_CHANGERATEALARMMAX1 = "最大値";
                        RBN_CHANGERATEALARMMIN1 = "最小値";
                        RBN_CHANGERATEALARMMAX2 = "最大値";
                        RBN_CHANGERATEALARMMIN2 = "最小値";
                        CHANGERATEFRAMETIME = "変化値単位時間";
                        CHANGERATEFRAMETIMEUNIT = "秒";
                        CHANGERATEFRAMETIME2 = "(設定値１・２共に共通です)";
                        GRP_ANALOGSETTING = "アナログ出力設定";
                        CB_CHANGEMAX = "最大値";
                        CB_CHANGEMIN = "最小値";
                        CB_CHANGEAVE = "平均値";
                        CB_NOOUTPUT = "出力無し";
                        TRANSFLAG = "透明化";

                        MESSAGE_VER_READERR1 = "警報設定対象のセンサのVer読み込みに失敗しました。";
                        MESSAGE_VER_READERR2 = "センサとの通信状態を確認し、再度操作を行ってください。";

                        CH_AN_SETTINGERR1 = "変化率警報設定、アナログ出力設定非対応のセンサです";
                        CH_AN_SETTINGERR2 = "設定項目を変更し、再度設定を行ってください。";

                        GRAPHARARMRESET = "Pon un nivel de la advertencia de nuevo";
                        GRAPHENTRYERR = "領域差分の設定が正しくありません！";

                        // Ends the Spain block.
                        break;
                    }
                // The Korean branch keeps the MS UI Gothic font of the other branches; only the
                // Chinese branch tries a different face first.
                case (int)Lang.ROK://ko
                    {
                        // Same attempt and fallback with size 10 as the Japanese branch.
                        try {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        } catch {
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }

						// SENSOR, LISTSENSORNAME, SAVESENSORNAME and NORMALMESSAGE hold the same
						// word 센서 in this branch, but as separate fields.
						SENSOR = "센서";
						// Korean also takes the English help pair.
						LANHELPPDF = "TP_H02_AN_HelpFile_en.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
						FORMNAME = "TP-H02 실용 소프트웨어";
						SAVEFORM = "저장 설정";
						// LANSETFORM puts LAN in parentheses after 네트워크 (network), and
						// SENSORLANSETMENU and SENSORLANSETGROUP repeat that form.
						LANSETFORM = "센서 네트워크(LAN)설정";
						IPSETFORM = "IP 등록";
						ALARMFORM = "경보 설정";
						ALARMIMAGEFORM = "경보 화상 확인";
						EMISSIVITYSETFORM = "방사율 설정";
						IMAGEPROCESSFORM = "화상 처리";
						GRAPHFORM = "그래프";
						GRAPHSETFORM = "그래프 설정";
						OFFSETFORM = "옵셋 설정";
						DISPLAYSTRFORM = "표시 문자 설정";

						ALLCAMERATAB = "센서 전체 표시";
						// CAMERABUTTON_RUN is 표시 (display); CABLEERROR below quotes it in 「」
						// brackets.
						CAMERABUTTON_RUN = "표시";
						CAMERABUTTON_STOP = "정지";


						// The Korean menu captions keep the common access letters, for example
						// (&F), (&R), (&P) and (&S).
						MAINMENUFILE = "파일(&F)";
						SAVESTARTMENU = "데이터 저장 시작(&R)";
						SAVESTOPMENU = "데이터 저장 정지(&P)";
						SAVESETMENU = "저장 설정(&S)";

						SENSORSETMENU = "센서설정(&S)";
						SENSORLANSETMENU = "센서 네트워크(LAN)설정(&L)";
						IPSETMENU = "IP 등록(&I)";
						SENSORALARMSETMENU = "센서 경보 설정(&A)";
						EMISSIVITYSETMENU = "방사율 설정(&E)";
						OFFSETMENU = "옵셋 설정(&O)";

						FUNCTIONMENU = "기능(&D)";
						RANGEMENU = "온도스케일(&R)";
						MANUALMENU = "수동";
						AUTOMENU = "자동";
						IMAGEPROCESSMENU = "화상 처리(&P)";
						MAXMENU = "최대값 표시(&A)";
						MINMENU = "최소값 표시(&I)";
						GRAPHMENU = "그래프(&G)";
						EASYMENU = "간이 보정(&C)";
						PROPERTYMENU = "환경설정(&S)";
						DISPLAYSTRSETMENU = "표시 문자 설정(&M)";
						WINDOWSIZE = "표시 사이즈(&V)";
						SIZE_DEFAULT = "표준";
						// SIZE_15 keeps the 1.5 form with the Korean multiplier suffix.
						SIZE_15 = "1.5배";
						// BEEP uses a middle dot between the words for 'presence' and 'absence' of
						// the alarm sound.
						BEEP = "경보음 유·무(&B)";
						HELPMENU = "도움말(&H)";
						HELPSUBMENU = "도움말(&H)";
						VERSIONMENU = "버전 정보(&V)";
						OMITTINGPROPERTYMENU = "환경설정 화면 숨기기";

						SAVESETGROUP = "저장 설정";
						SAVESENSORGROUP = "저장 센서 선택";
						SAVEINTERVAL = "저장 간격";
						SAVEMODE = "저장 모드 설정";
						// 무제한 (unlimited) and 시간 지정 (time specified) are the two saving modes.
						INFINITE = "무제한";
						TIMERANGE = "시간 지정";
						TIMESET = "저장 시각 설정";
						STARTTIME = "시작 시간";
						STOPTIME = "종료 시간";
						SAVESTYLE = "저장 형식";
						SAVECSV = "데이터 저장(CSV)";
						SAVEBMP = "열화상 저장(JPEG)";
						SAVEFOLDER = "저장 장소";
						FOLDERREFERENCE = "참조";
						// 적용 (apply) and 취소 (cancel) are the apply and cancel words used by the
						// dialogs of this branch.
						SAVESET = "적용";
						SAVECANCEL = "취소";
						SAVETXT = "데이터 저장(TXT)";
						MESSAGE_A = "폴더파일명이 잘못되었습니다!";

						IPADDRESS = "IP 주소";
						SUBNETMASK = "서브넷 마스크";
						DEFAULTGATEWAY = "게이트웨이";
						SENSORNO = "센서 번호";
						SENSORLANSETGROUP = "센서 네트워크(LAN)설정";
						SENSORLANSETBUTTON = "설정 변경";
						DEFAULTBUTTON = "설정 초기화";
						SENSORLANCANCELBUTTON = "취소";
						// SETTING and NOSETTING read 'set' and 'do not set'.
						SETTING = "설정함";
						NOSETTING = "설정하지 않음";
						// The warning is split into three lines by \r\n and asks for a one-to-one
						// LAN connection between PC and sensor.
						CAMERALANSETALARM = "센서 설정 시에는\r\n센서 초기화 단추를 누른 후,\r\nPC와 센서의 LAN 접속을 반드시 1:1로 실행하여 주십시오.";


						SENSORNAME = "센서 명칭";
						SENSORNOLABEL = "센서 번호";
						IPSETBUTTON = "적용";
						IPCANCELBUTTON = "취소";
						LANIRGROUPBOX = "센서 IP 등록";
						// IPENTRYBUTTON is 등록 (register) and IPERASEBUTTON 삭제 (delete).
						IPENTRYBUTTON = "등록";
						IPERASEBUTTON = "삭제";

						SENSORIMAGELABEL = "센서 열화상";
						SETGROUPBOX = "설정 센서";
						ALARMRESETBUTTON = "경보 해제";
						ALARMREADBUTTON = "현재 설정 읽기";
						ALARMAREAGROUP = "경보 판정 영역";
						// 시작점 and 종료점 are the start and end points of the alarm area.
						STARTLABEL = "시작점";
						ENDLABEL = "종료점";
						ALARMVALUEGROUP = "경보값 설정";
						ALARM1GROUP = "경보 설정값 1";
						ALARM2GROUP = "경보 설정값 2";
						// Each alarm's no-output choice and ALARMOUTSTYLE5 share the text 접점 출력 없음
						// (no contact output).
						ALARM1NOOUTBUTTON = "접점 출력 없음";
						ALARM2NOOUTBUTTON = "접점 출력 없음";
						ALARM1OVERBUTTON = "상한";
						ALARM2OVERBUTTON = "상한";
						ALARM1BELOWBUTTON = "하한";
						ALARM2BELOWBUTTON = "하한";
						ALARMOUTGROUP = "경보 발생 설정";
                        // 자동 복귀 and 자기 보관 유지 are the automatic-return and self-holding conditions.
                        ALARMCONDITIONCOMBO1 = "자동 복귀";
                        ALARMCONDITIONCOMBO2 = "자기 보관 유지";
						// The contact styles keep the A/B order of the Japanese list, with the
						// word 접점 (contact) after each letter.
						ALARMOUTSTYLE1 = "경보1 A접점 경보2 A접점";
						ALARMOUTSTYLE2 = "경보1 B접점 경보2 A접점";
						ALARMOUTSTYLE3 = "경보1 A접점 경보2 B접점";
						ALARMOUTSTYLE4 = "경보1 B접점 경보2 B접점";
						ALARMOUTSTYLE5 = "접점 출력 없음";
						ALARMIMAGEGROUP = "경보 출력시의 화상 저장";
						// The image-save choices keep the order do not save, on alarm 1, on alarm
						// 2.
						ALARMIMAGESAVECOMBO1 = "저장 안함";
						ALARMIMAGESAVECOMBO2 = "경보1 발생시 저장";
						ALARMIMAGESAVECOMBO3 = "경보2 발생시 저장";
						ALARMIMAGECHECKBUTTON = "경보 화상 확인";
						ALARMIMAGEERASEBUTTON = "경보 화상 삭제";
						ALARMSETBUTTON = "적용";
						ALARMCANCELBUTTON = "취소";
						SELFDIAGNOSTICALARM = "기기이상";
						MASKSWITCH = "ExclusionArea ON/OFF";
						ALARMAREABUTTON = "AlarmArea";
						MASKAREABUTTON = "ExclusionArea";

						CAMERANOGROUP = "설정 센서";
						EMISETGROUP = "방사율";
						// Range labels with period decimals and comma decimals; the period form
						// uses a wave dash and the comma form a hyphen.
						SETRANGELABEL = "설정 범위(0.10～1.00)";
						SETRANGELABEL_B = "설정 범위(0,10-1,00)";
						EMISETBUTTON = "적용";
						EMICANCELBUTTON = "취소";

						IMAGEPROCESSGROUP = "화상 처리 선택";
						// The three filter captions are frame averaging, spatial smoothing and the
						// median filter.
						MOVINGAVERAGE = "화면 평균화";
						SMOOTH = "공간 평괄화";
						MEDIAN = "중앙값 필터";
						ROTGROUP = "회전";
						UPDOWN = "상하 회전";
						LEFTRIGHT = "좌우 회전";
						IMAGEFORMSETBUTTON = "적용";
						IMAGEFORMCANCELBUTTON = "취소";

						GRAPHDATAMENUITEM = "그래프 데이터(&D)";
						GRAPHSAVEMENUITEM = "그래프 데이터 저장(&S)";
						// GRAPHMENUITEM and GRAPHSETMENUITEM differ here, 그래프 구역 설정 with G and 그래프
						// 설정 with S.
						GRAPHMENUITEM = "그래프 구역 설정(&G)";
						GRAPHSETMENUITEM = "그래프 설정(&S)";
						GRAPHAUTOSAVEMENUITEM = "데이터 자동저장(&A)";
						LISTSENSORNAME = "센서";
						SETNO = "구역 번호";
						GRAPHSENSORNO = "센서 번호";
						// The coordinate headers add the side in parentheses: left and top for the
						// start point, right and bottom for the end point.
						STARTX = "시작점X(좌)";
						STARTY = "시작점Y(상)";
						ENDX = "종료점X(우)";
						ENDY = "종료점Y(하)";
						AREADATA = "영역";
						AREAAVE = "영역 평균";
						AREAMAX = "영역 최대값";
						AREAMIN = "영역 최소값";
						// 영역차이분 and 시간차이분 are the zone-difference and time-difference comparison
						// kinds.
						AREADELTA = "영역차이분";
						TIMEDELTA = "시간차이분";
						// SPOT reads 최고점 here, the word for the highest point.
						SPOT = "최고점";
						ALARMSET = "경보";
						ALARMON = "유효 경보";
						ALARMOFF = "---";
						ALARMVALUE = "경보 설정값";
						ALARMCONDITION = "판정 조건";
						OVER = "상한";
						BELOW = "하한";
						SAVESENSORNAME = "센서";
                        GRAPHNOWDATA = "현재값";

						// ALARMNO keeps the Latin abbreviation No after the word for alarm.
						ALARMNO = "경보 No";
						SETVALUE = "설정값";

						SETLISTSENSORNAME = "센서";
						SENSORNOGROUP = "설정 센서";
						AREASETGROUP = "그래프 영역 설정";
						GRAPHSETSTARTLABEL = "시작점";
						GRAPHSETENDLABEL = "종료점";
						AREAGROUP = "영역내 데이터";
						ALARMSETGROUP = "경보 설정";
						ALARMONBUTTON = "유효 경보";
						ALARMOFFBUTTON = "무효 경보";
						ALARMVALUELABEL = "경보 설정값";
						OVERBUTTON = "상한";
						BELOWBUTTON = "하한";
						INTERVALGROUP = "측정 간격";
						AREASETBUTTON = "등록";
						AREAERASEBUTTON = "삭제";
						GRAPHSETBUTTON = "적용";
						GRAPHCANCELBUTTON = "취소";
						AREALABEL_A = "비교영역";
						// TIMEDELTALABEL uses the same ...n : T0-Tn expression as the German and
						// Italian branches.
						TIMEDELTALABEL = "...n : T0-Tn";

						IMAGECHECKMENUITEM = "파일(&F)";
						IMAGECHECKSAVEMENUITEM = "데이터 저장(&S)";

						PROPERTYFORM = "환경설정";
						LANGGROUPBOX = "언어";
						JAPANESEBUTTON = "일본어";
						ENGLISHBUTTON = "영어";
						TEMPSCALEGROUPBOX = "온도단위";
						CELSIUSBUTTON = "섭씨";
						FAHRENHEITBUTTON = "화씨";
						POINTGROUPBOX = "소수점";
						// PERIODBUTTON is 주기 and COMMABUTTON 콤마, the period and comma choices of
						// the decimal separator.
						PERIODBUTTON = "주기";
						COMMABUTTON = "콤마";
						PROPERTYAPPLYBUTTON = "적용";
						PROPERTYCANCELBUTTON = "취소";
						OMITTINGPROPERTYCHECKBOX = "다시 표시하지 않습니다.";

						PIXELEQFORM = "간이 보정";
						// EXPLANETORYNOTE is split into two lines by \r\n.
						EXPLANETORYNOTE = "보정하고자 하는 센서를 체크 표시하면,\r\n보정을 실행합니다.";
						PIXELEQ_ON = "보정완료";
						PIXELEQ_OFF = "보정안함";

						INTERFACEFORM = "환경설정";
						INTERFACE = "인터페이스";
						LANBUTTON = "LAN";
						// The USB captions put automatic and manual in parentheses, as in the
						// other branches.
						SERIAL_USB_BUTTON = "USB(자동)";
						SERIAL_MANUAL_BUTTON = "USB(수동)";
						LANGUAGE = "언어";
						TEMPERATURE_UNIT = "온도단위";
						CELSIUS_C = "섭씨";
						FAHRENHEIT_F = "화씨";
						KELVIN_K = "켈빈";
						INTERFACEAPPLY = "적용";
						INTERFACECANCEL = "취소";

						OFFSETSENSORNOGROUP = "설정 센서";
						OFFSETCHECKBUTTON = "현재 설정 읽기";
						OFFSETSETGROUP = "옵셋 조정";
						OFFSETUNITLABEL = "";
						// The offset range keeps the underscore form -128_128.
						OFFSETSETRANGELABEL = "설정 범위(-128_128)";
						OFFSETSETBUTTON = "적용";
						OFFSETCANCELBUTTON = "취소";

						DISPLAYSTRGROUP = "표시 문자";
						// DISPLAYSTRINSTRLABEL and DISPLAYSTROUTSTRLABEL read 'within the set
						// value' and 'outside the set value'.
						DISPLAYSTRINSTRLABEL = "설정값 범위일 경우";
						DISPLAYSTROUTSTRLABEL = "설정값을 벗어난 경우";
						DISPLAYSTRAPPLYBUTTON = "적용";
						DISPLAYSTRCANCELBUTTON = "취소";

						OKMESSAGE = "";
						NGMESSAGE = "발열 가능성이 있습니다！";

						// TPUFORMNAME is the Korean title for the face-temperature detector.
						TPUFORMNAME = "고속판별 얼굴온도 감지기";
						// INTERVALERROR is split by \r\n into the 0-second cause and the 1-second
						// request.
						INTERVALERROR = "저장 간격이 0초로 설정되어 있습니다.\r\n1초 이상으로 변경하여 주십시오.";
						SAVEMESSAGE = "데이터 저장중";
						ALARMMESSAGE = "●";
						NORMALMESSAGE = "센서";
						CONNECTERROR = "접속불량";
						SETMAXOVER = "더 이상 등록할 수 없습니다.";
						NOGRAPHDATA = "그래프 데이터가 없습니다.";
						GRAPHLOSTMESSAGE = "센서 IP 주소 등을 변경하면, 그래프 정보가 사라집니다.\r\n계속하시겠습니까?";
						LANSETMESSAGE = "설정 변경 확인";
						NOHELPFILEERROR = "도움말 파일을 열 수 없습니다.\r\n파일이 지정 장소에 존재하지 않거나,\r\nAcrobat Reader를 설치하여 주십시오.";
						SENDSETDATAMESSAGE = "설정정보 송신중";
						SENDERROR = "송신할 수 없습니다.";
						GRAPHLOSTMESSAGE2 = "환경설정을 변경하면, 그래프정보가 사라집니다.\r\n계속하시겠습니까?";
						NOALARMIMAGE = "화상데이터가 저장되어 있지 않습니다.";
						FOLDERERRORMESSAGE = "저장 장소를 잘못 지정하였습니다.";
						SAVENOSETUPMESSAGE = "저장 설정을 실행하여 주십시오.";
						ERASECONFIRMMESSAGE = "확인";
						ERASEMESSAGE = "삭제를 실행하면, 등록한 영역차이분의 정보도 같이 지워집니다.\r\n계속하시겠습니까?";
						ENTRYERRORMESSAGE = "영역 부분이「영역차이분」,「시간차이분」인 경우, 재등록이 불가능합니다.";
						// The quoted menu path 「센서설정」→「IP등록」 follows SENSORSETMENU and IPSETMENU,
						// so renaming those menus needs this message changed too.
						IPENTRYERRORMESSAGE = "우선 IP를 등록하여 주십시오!\r\nIP등록은「센서설정」→「IP등록」에서 설정하여 주십시오.";
						// The 0 to 255 limit is written into the text only.
						IPADDRESSERRORMESSAGE = "입력한 IP어드레스를 설정할 수 없습니다.\r\n0~255까지의 숫자 중에서 설정하여 주십시오.";
						IPDATAOVERLAPMESSAGE = "등록한 센서번호 또는, IP어드레스가 사용중입니다.\r\n중복되지 않는 센서번호·IP어드레스로 변경하여 주십시오.";
						NOIPENTRYMESSAGE = "센서IP 미등록";
						// 「표시」 must stay equal to CAMERABUTTON_RUN, the button the user is asked
						// to press again.
						CABLEERROR = "통신 이상이 발생하였습니다.\r\n다시 한번「표시」단추를 눌러주십시오.";
						NoLabel = "No";

						FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
						FIRMWAREVERSIONMISSINGCAPTION = "error";

						SELFRESETCAPTION = "Self Reset Setting";
						SELFRESETGROUP = "SelfReset";
						SELFRESETON = "Reset   :   ON";
						SELFRESETOFF = "Reset   :   OFF";
						SELFRESETCHECKBUTTON = "Read Setup";
						SELFRESETSETBUTTON = "Apply";
						SELFRESETCANCELBUTTON = "Cancel";
						SELFRESETSETTINGGRUOP = "Sensor Selection";

						// MAINMENUITEM_SCSETTING has the access letter S, and
						// MAINMENUITEM_ALARMSETTING has none.
						MAINMENUITEM_SCSETTING = "자동보정 설정(&S)";
						MAINMENUITEM_ALARMSETTING = "수동보정 설정";

						SC_CAPTION = "자동보정 설정";
						SC_SENSERIMAGELABEL = "센서 열화상";
						// SC_OKBUTTON is 확인 here, where most other branches keep OK.
						SC_OKBUTTON = "확인";
						SC_CANCELBUTTON = "취소";
						SC_SETBUTTON = "적용";
						SC_SETGROUPBOX = "설정 센서";
						SC_READBUTTON = "현재 설정 읽기";
						SC_ALGORITHMGROUP = "알고리즘 설정";
						SC_ALGORITHMAVERAGE = "이동평균";
						SC_ALGORITHMMEDIAM = "중앙값";
						SC_ALGORITHMAVE_MEDIAM = "이동 중앙값";
						SC_SCREENINGGROUP = "자동보정 조건 설정";
						SC_STANDARDVAL_LABEL = "기준값";
						SC_ALARMVAL_LABEL = "경보값";
						SC_AVE_FREQUENCY_LABEL = "평균횟수";
						// The 3 to 10 bound ends with 회 (times) and is label text only.
						SC_AVE_MAXMIN_LABEL = "(3～10회)";
						SC_TABELMEMORYSETGROUP = "측정테이블값 유지 설정";
						SC_TABELMEMORY_ON = "유지한다.";
						SC_TABELMEMORY_OFF = "유지하지 않는다.";

						SC_ALARMOUTGROUP = "접점설정";
						// SC_ALARMOUT_A and SC_ALARMOUT_B use the A and B contact wording of the
						// alarm styles above.
						SC_ALARMOUT_A = "경보 A접점";
						SC_ALARMOUT_B = "경보 B접점";
						SC_ALARMIMAGEGROUP = "경보 출력시의 화상 저장";
						SC_ALARMCOMBO1 = "유지한다.";
						SC_ALARMCOMBO2 = "저장 안함";
						SC_ALARMCHECKBUTTON = "경보 화상 확인";
						SC_ALARMIMAGEERASEBUTTON = "경보 화상 삭제";

						SC_ALARMAREAGROUP = "경보 판정 영역";
						SC_STARTLABEL = "시작점";
						SC_ENDLABEL = "종료점";
						SC_H_L_CUTGROUP = "측정 유효값 범위";
						SC_OVERLABEL = "상한";
						SC_BEROWBUTTON = "하한";
						SC_FRAMEOUTGROUP = "데이터 출력 반복 횟수";
						SC_FREQUENCYLABEL = "회";
						SC_AVE_FREQUENCY_LABEL2 = "사용데이터수";
						SC_AVE_MAXMIN_LABEL2 = "(5～10)";
						SC_FILESVAECHECKBOX = "TP-U측정 시에 데이터를 저장한다.";
						SC_RUISEKIFILESAVECHECKBOX = "측정 최대값을 저장한다";
						// The two confirmation texts mirror each other: manual correction clears
						// automatic, and automatic clears manual.
						SC_ALARMCHANGE_MSG = "수동보정 설정을 유효하게 하면 자동보정 설정이 해제됩니다!! \n\r수동보정 설정을 유효하도록 하시겠습니까?";
						ALARM_SCCHANGE_MSG = "자동보정 설정을 유효하게 하면 수동보정 설정이 해제됩니다!!\n\r자동보정 설정을 유효하도록 하시겠습니까?";
						SC_SETREAD_MSG = "자동보정 기능이 설정되어 있습니다.";
						ALARM_SETREAD_MSG = "수동보정 설정되어 있습니다.";
						SC_SET_MSG = "자동보정 설정하면 지금까지의 측정데이터가 초기화됩니다!  \n\r재차, 초기측정이 필요합니다. ";
						// ALAEM_SETREAD_MSG2 is the automatic-correction prompt and
						// SC_SETREAD_MSG2 the manual one, as in Japanese.
						ALAEM_SETREAD_MSG2 = "자동보정 설정을 유효하게 하려면, OK , 또는 적용버튼을 눌러 주십시오.";
						SC_SETREAD_MSG2 = "수동보정 설정을 유효하게 하려면, OK, 또는 적용버튼을 눌러 주십시오.";
						SC_OFFSET_MSG = "옵셋을 설정하면 지금까지의 측정데이터가 초기화됩니다! \n\r초기 측정을 다시해야만 합니다. ";

						// 정상 (normal) and 이상 (abnormal) are the save-folder status words.
						SAVEFOLDER_OK = "정상";
						SAVEFOLDER_NG = "이상";

						SENSOR_ALARMAREA = "센서";
						MAINMENUITEM_ALARMAREADRAW = "센서경보 영역표시(&S)";
						MAINMENUITEM_MAXVALUE_INAREA = "경보 영역내 최대값 표시";
						MAINMENUITEM_MINVALUE_INAREA = "경보 영역내 최소값 표시";

						SC_SYOKI_MSG = "초기측정";
						SC_ZISSOKU_VALUE = "실측값";
						SC_OFFSET_VALUE = "옵셋값";
						SC_MOVINGAVERAGEVAL = "이동평균값";
						SC_MAXSTR = "최대값";
						SC_MAXPOINTSTR = "최대값좌표";
						SC_SYOKISOKUTEI = "초기측정";
						// SC_TIME ends with a space that is part of the string.
						SC_TIME = "시간 ";
						SC_ALARM = "경보";
						SC_TP_U = "TP-U";
						SC_SEMICORON = ":";

						// The MENU pair without 1 has no access letters, and the pair with 1 adds
						// A and M.
						MENU_AUTOCORRECT = "자동보정";
						MENU_MANUALCORRECT = "수동보정";
						MENU_AUTOCORRECT1 = "자동보정(&A)";
						MENU_MANUALCORRECT1 = "수동보정(&M)";

						// The alarm-setting and change-rate tab captions are kept once per alarm.
						TB_ALARMSETTING1 = "경보 설정";
						TB_ALARMSETTING2 = "경보 설정";
						TB_CHANGEALARM1 = "변화율 경보";
						TB_CHANGEALARM2 = "변화율 경보";
						GRP_CHANGERATEALARMOUTPUT1 = "접점의 경보 발생 조건";
						GRP_CHANGERATEALARMOUTPUT2 = "접점의 경보 발생 조건";
						RBN_CHANGERATEALARM1HI = "상승한";
						RBN_CHANGERATEALARM1LOW = "하강한";
						RBN_CHANGERATEALARM2HI = "상승한";
						RBN_CHANGERATEALARM2LOW = "하강한";
						GRP_CHANGERATEALARMSETTING1 = "참조값";
						GRP_CHANGERATEALARMSETTING2 = "참조값";
						RBN_CHANGERATEALARMMAX1 = "최대값";
						RBN_CHANGERATEALARMMIN1 = "최소값";
						RBN_CHANGERATEALARMMAX2 = "최대값";
						RBN_CHANGERATEALARMMIN2 = "최소값";
						// 변화값 단위 시간 labels the change-rate time window, with 초 (seconds) as its
						// unit. CHANGERATEFRAMETIME2 notes it is shared by settings 1 and 2.
						CHANGERATEFRAMETIME = "변화값 단위 시간";
						CHANGERATEFRAMETIMEUNIT = "초";
						CHANGERATEFRAMETIME2 = "설정값1·2 모두 공통입니다.";
						// The analog-output source captions are maximum, minimum and average, or
						// no output.
						GRP_ANALOGSETTING = "아날로그 출력 설정";
						CB_CHANGEMAX = "최대값";
						CB_CHANGEMIN = "최소값";
						CB_CHANGEAVE = "평균값";
						CB_NOOUTPUT = "출력 없음";

						TRANSFLAG = "투명화";

						// The version-read failure is kept in two fields, the failure and the
						// retry request.
						MESSAGE_VER_READERR1 = "경보설정 대상센서의 버전을 읽어들일 수 없습니다.";
						MESSAGE_VER_READERR2 = "센서와의 통신 상태를 확인한 후, 다시한번 조작을 실행하여 주십시오.";

						CH_AN_SETTINGERR1 = "변화율 경보 설정, 아날로그 출력 설정에 대응하지 않는 센서입니다.";
						CH_AN_SETTINGERR2 = "설정 항목을 변경하고, 다시한번 설정하여 주십시오.";

						// GRAPHARARMRESET asks for the alarm value to be set again, and
						// GRAPHENTRYERR reports an incorrect zone-difference setting.
						GRAPHARARMRESET = "경보값을 재설정해 주십시오";
						GRAPHENTRYERR = "영역 차등 설정이 올바르지 않습니다";


                        // Ends the Korean block.
                        break;
                    }
                // The Chinese branch is the only one that asks setFont for a different face first
                // and falls back to MS UI Gothic only if that call throws.
                case (int)Lang.China://zh-CN
                    {
                        try {
                            // SimSun is tried first. langStr is set before the call, so it names
                            // SimSun if the call throws.
                            langStr = "SimSun";
                            setFont(langStr, 10);
                        } catch {
                            // The fallback overwrites langStr before retrying, so after a
                            // successful fallback langStr names the face that was actually passed
                            // to setFont.
                            langStr = "MS UI Gothic";
                            setFont(langStr, 10);
                        }
                        
						// Chinese also takes the English help pair.
						SENSOR = "传感器";
						LANHELPPDF = "TP_H02_AN_HelpFile_en.pdf";
						USBHELPPDF = "TP_L02_UN_HelpFile_en.pdf";
						FORMNAME = "TP-H02 应用软件";
						SAVEFORM = "保存设定";
						LANSETFORM = "传感器网络设定";
						IPSETFORM = "IP登录";
						ALARMFORM = "报警设定";
						ALARMIMAGEFORM = "报警图像设定";
						EMISSIVITYSETFORM = "放射率设定";
						IMAGEPROCESSFORM = "图像处理";
						GRAPHFORM = "图表";
						GRAPHSETFORM = "图表区域设定";
						OFFSETFORM = "偏差设定";
						DISPLAYSTRFORM = "表示文字设定";

						ALLCAMERATAB = "显示全部传感器";
						CAMERABUTTON_RUN = "显示";
						CAMERABUTTON_STOP = "停止";

						// The Chinese menu captions keep the common access letters, for example
						// (&F), (&R), (&P) and (&S).
						MAINMENUFILE = "文件(&F)";
						SAVESTARTMENU = "开始数据保存(&R)";
						SAVESTOPMENU = "停止数据保存(&P)";
						SAVESETMENU = "保存设定(&S)";

						SENSORSETMENU = "传感器设定(&S)";
						SENSORLANSETMENU = "传感器网络设定(&L)";
						IPSETMENU = "IP登录(&I)";
						// This is the only caption in the method chosen by an application setting.
						// tpuFlag is read from TP_L.Properties.Settings.Default at call time, so
						// if the stored value changes later, the menu text follows it only after
						// another call.
						if (TP_L.Properties.Settings.Default.tpuFlag == 2) {
							// When tpuFlag equals 2, the menu text is the manual-correction
							// caption with no access letter, the same text as
							// MAINMENUITEM_ALARMSETTING below.
							SENSORALARMSETMENU = "手动补正设定";
						} else {
							// For any other tpuFlag value the usual sensor-alarm caption with
							// access letter A is used.
							SENSORALARMSETMENU = "传感器报警设定(&A)";
						}
						EMISSIVITYSETMENU = "放射率设定(&E)";
						OFFSETMENU = "偏差设定(&O)";

						FUNCTIONMENU = "功能(&D)";
						RANGEMENU = "温度刻度(&R)";
						MANUALMENU = "手动";
						AUTOMENU = "自动";
						IMAGEPROCESSMENU = "图像处理(&P)";
						MAXMENU = "最大值显示(&A)";
						MINMENU = "最小值显示(&I)";
						GRAPHMENU = "图表(&G)";
						EASYMENU = "简易修正(&C)";
						PROPERTYMENU = "环境设定(&S)";
						DISPLAYSTRSETMENU = "表示文字设定(&M)";
						WINDOWSIZE = "显示尺寸(&V)";
						SIZE_DEFAULT = "标准";
						// SIZE_15 keeps the 1.5倍 form of the Japanese branch.
						SIZE_15 = "1.5倍";
						// BEEP writes the presence or absence of the alarm sound as 有/无 with a
						// slash.
						BEEP = "报警声的有/无(&B)";
						HELPMENU = "帮助(&H)";
						HELPSUBMENU = "帮助(&H)";
						VERSIONMENU = "版本(&V)";
						OMITTINGPROPERTYMENU = "环境设定不显示";

						SAVESETGROUP = "保存设定";
						SAVESENSORGROUP = "保存传感器";
						SAVEINTERVAL = "保存间隔";
						SAVEMODE = "保存模式设定";
						// 无限制 (unlimited) and 时间指定 (time specified) are the two saving modes.
						INFINITE = "无限制";
						TIMERANGE = "时间指定";
						TIMESET = "保存时刻设定";
						STARTTIME = "开始时间";
						STOPTIME = "结束时间";
						SAVESTYLE = "保存形式";
						SAVECSV = "数据保存(CSV)";
						SAVEBMP = "热成像保存(JPEG)";
						SAVEFOLDER = "保存场所";
						FOLDERREFERENCE = "参照";
						// 应用 (apply) and 取消 (cancel) are the apply and cancel words used by the
						// dialogs of this branch.
						SAVESET = "应用";
						SAVECANCEL = "取消";
						SAVETXT = "数据保存(TXT)";
						MESSAGE_A = "文件名无效";

						IPADDRESS = "IP地址";
						SUBNETMASK = "子网掩码";
						DEFAULTGATEWAY = "默认网关";
						SENSORNO = "传感器编号";
						SENSORLANSETGROUP = "传感器网络设定";
						SENSORLANSETBUTTON = "设置变更";
						DEFAULTBUTTON = "复归";
						SENSORLANCANCELBUTTON = "取消";
						SETTING = "设置";
						NOSETTING = "不设置";
						// The LAN warning is split into three lines by \r\n and asks for a
						// one-to-one network connection.
						CAMERALANSETALARM = "传感器设定时\r\n在按下传感器初始化按钮后\r\n请务必将PC机和传感器1对1进行网络连接！";


						SENSORNAME = "传感器名称";
						SENSORNOLABEL = "传感器编号";
						IPSETBUTTON = "应用";
						IPCANCELBUTTON = "取消";
						LANIRGROUPBOX = "传感器IP登录";
						// IPENTRYBUTTON and AREASETBUTTON both read 存储 (store) in this branch.
						IPENTRYBUTTON = "存储";
						IPERASEBUTTON = "削除";

						SENSORIMAGELABEL = "传感器热成像";
						SETGROUPBOX = "设定传感器";
						ALARMRESETBUTTON = "报警解除";
						ALARMREADBUTTON = "现状设定读入";
						ALARMAREAGROUP = "报警设定区域";
						// 起始点 and 终止点 are the start and end points of the alarm area.
						STARTLABEL = "起始点";
						ENDLABEL = "终止点";
						ALARMVALUEGROUP = "报警值设定";
						ALARM1GROUP = "报警设定值1";
						ALARM2GROUP = "报警设定值2";
						ALARM1NOOUTBUTTON = "无接点输出";
						ALARM2NOOUTBUTTON = "无接点输出";
						ALARM1OVERBUTTON = "上限";
						ALARM2OVERBUTTON = "上限";
						ALARM1BELOWBUTTON = "下限";
						ALARM2BELOWBUTTON = "下限";
						ALARMOUTGROUP = "通报设定";
                        // 自动复位 and 自己保持 are the automatic-reset and self-holding conditions.
                        ALARMCONDITIONCOMBO1 = "自动复位";
                        ALARMCONDITIONCOMBO2 = "自己保持";
						// The contact styles keep the A/B order of the Japanese list, joined with
						// a slash as in the English N.O./N.C. form.
						ALARMOUTSTYLE1 = "报警1 A接点/报警2 A接点";
						ALARMOUTSTYLE2 = "报警1 B接点/报警2 A接点";
						ALARMOUTSTYLE3 = "报警1 A接点/报警2 B接点";
						ALARMOUTSTYLE4 = "报警1 B接点/报警2 B接点";
						ALARMOUTSTYLE5 = "无接点输出";
						ALARMIMAGEGROUP = "报警输出时的图像保存";
						// The image-save choices keep the order do not save, on alarm 1, on alarm
						// 2.
						ALARMIMAGESAVECOMBO1 = "不保存";
						ALARMIMAGESAVECOMBO2 = "报警1通报图像保存";
						ALARMIMAGESAVECOMBO3 = "报警2通报图像保存";
						ALARMIMAGECHECKBUTTON = "报警图像确认";
						ALARMIMAGEERASEBUTTON = "报警图像消除";
						ALARMSETBUTTON = "应用";
						ALARMCANCELBUTTON = "取消";
						SELFDIAGNOSTICALARM = "仪器异常";
						MASKSWITCH = "ExclusionArea ON/OFF";
						ALARMAREABUTTON = "AlarmArea";
						MASKAREABUTTON = "ExclusionArea";

						CAMERANOGROUP = "设定传感器";
						EMISETGROUP = "放射率";
						// Range labels with period decimals and with comma decimals, both using a
						// wave dash between the ends.
						SETRANGELABEL = "设定范围(0.10～1.00)";
						SETRANGELABEL_B = "设定范围(0,10～1,00)";
						EMISETBUTTON = "应用";
						EMICANCELBUTTON = "取消";

						IMAGEPROCESSGROUP = "图像处理";
						// The three filter captions are plane averaging, spatial smoothing and
						// median filtering.
						MOVINGAVERAGE = "平面平均化";
						SMOOTH = "空间平滑化";
						MEDIAN = "中值筛选";
						ROTGROUP = "回转";
						UPDOWN = "上下回转";
						LEFTRIGHT = "左右回转";
						IMAGEFORMSETBUTTON = "应用";
						IMAGEFORMCANCELBUTTON = "取消";

						GRAPHDATAMENUITEM = "图表数据(&D)";
						GRAPHSAVEMENUITEM = "图表数据保存(&S)";
						GRAPHMENUITEM = "图表区域设定(&G)";
						GRAPHSETMENUITEM = "图表区域设定(&S)";
						GRAPHAUTOSAVEMENUITEM = "数据自动保存(&A)";
						LISTSENSORNAME = "传感器";
						SETNO = "编号";
						GRAPHSENSORNO = "传感器编号";
						// 起点 and 终点 with X or Y name the zone's start and end coordinates.
						STARTX = "起点X";
						STARTY = "起点Y";
						ENDX = "终点X";
						ENDY = "终点Y";
						AREADATA = "区域";
						AREAAVE = "区域平均";
						AREAMAX = "区域最大值";
						AREAMIN = "区域最小值";
						// 区域差分 and 时间差分 are the zone-difference and time-difference comparison
						// kinds.
						AREADELTA = "区域差分";
						TIMEDELTA = "时间差分";
						SPOT = "斑点";
						ALARMSET = "报警";
						ALARMON = "报警有效";
						ALARMOFF = "---";
						ALARMVALUE = "报警设定值";
						ALARMCONDITION = "判定條件";
						OVER = "上限";
						BELOW = "下限";
						SAVESENSORNAME = "传感器";
                        GRAPHNOWDATA = "现在值";

						ALARMNO = "报警 No";
						SETVALUE = "设定值";

						SETLISTSENSORNAME = "传感器";
						SENSORNOGROUP = "设定传感器";
						AREASETGROUP = "图像区域设定";
						GRAPHSETSTARTLABEL = "起点";
						GRAPHSETENDLABEL = "终点";
						AREAGROUP = "区域内数据";
						ALARMSETGROUP = "报警设定";
						ALARMONBUTTON = "报警有效";
						ALARMOFFBUTTON = "报警无效";
						ALARMVALUELABEL = "报警设定值";
						OVERBUTTON = "上限";
						BELOWBUTTON = "下限";
						INTERVALGROUP = "测量间隔";
						AREASETBUTTON = "存储";
						AREAERASEBUTTON = "删除";
						GRAPHSETBUTTON = "应用";
						GRAPHCANCELBUTTON = "取消";
						AREALABEL_A = "比较区域";
						// TIMEDELTALABEL reads 'difference from N data earlier'.
						TIMEDELTALABEL = "和N数据前的差";

						IMAGECHECKMENUITEM = "文件(&F)";
						IMAGECHECKSAVEMENUITEM = "数据保存(&S)";

						PROPERTYFORM = "环境设定";
						LANGGROUPBOX = "语言";
						JAPANESEBUTTON = "日语";
						ENGLISHBUTTON = "英语";
						TEMPSCALEGROUPBOX = "温度刻度";
						CELSIUSBUTTON = "摄氏度";
						FAHRENHEITBUTTON = "华氏度";
						POINTGROUPBOX = "小数点";
						// PERIODBUTTON is 间隔号 and COMMABUTTON 逗号, the two decimal-separator
						// choices.
						PERIODBUTTON = "间隔号";
						COMMABUTTON = "逗号";
						PROPERTYAPPLYBUTTON = "应用";
						PROPERTYCANCELBUTTON = "取消";
						OMITTINGPROPERTYCHECKBOX = "今后不表示这个画面";

						PIXELEQFORM = "简易修正";
						EXPLANETORYNOTE = "对需修正的传感器进行检查和修正";
						PIXELEQ_ON = "修正结束";
						PIXELEQ_OFF = "没有修正";

						INTERFACEFORM = "环境设定";
						// INTERFACE is 通信接口 (communication interface), and the USB captions put
						// automatic and manual in parentheses.
						INTERFACE = "通信接口";
						LANBUTTON = "LAN";
						SERIAL_USB_BUTTON = "USB(自动)";
						SERIAL_MANUAL_BUTTON = "USB(手动)";
						LANGUAGE = "语言";
						TEMPERATURE_UNIT = "温度刻度";
						CELSIUS_C = "摄氏度";
						FAHRENHEIT_F = "华氏度";
						// KELVIN_K is written as K温度.
						KELVIN_K = "K温度";
						INTERFACEAPPLY = "应用";
						INTERFACECANCEL = "取消";

						OFFSETSENSORNOGROUP = "设定传感器";
						OFFSETCHECKBUTTON = "现状设定读入";
						OFFSETSETGROUP = "偏差调整";
						OFFSETUNITLABEL = "";
						// The offset range keeps the underscore form -128_128.
						OFFSETSETRANGELABEL = "设定范围(-128_128)";
						OFFSETSETBUTTON = "应用";
						OFFSETCANCELBUTTON = "取消";

						DISPLAYSTRGROUP = "表示文字";
						// DISPLAYSTRINSTRLABEL and DISPLAYSTROUTSTRLABEL read 'within the set
						// value' and 'outside the set value'.
						DISPLAYSTRINSTRLABEL = "设定值以内";
						DISPLAYSTROUTSTRLABEL = "设定值以外";
						DISPLAYSTRAPPLYBUTTON = "应用";
						DISPLAYSTRCANCELBUTTON = "取消";

						OKMESSAGE = "";
						NGMESSAGE = "有发热的可能性";

						// TPUFORMNAME is the Chinese title for the body-surface temperature
						// tester.
						TPUFORMNAME = "体表面温度测试器";
						// INTERVALERROR is split by \r\n into the 0-interval cause and the request
						// for 1 second or more.
						INTERVALERROR = "保存间隔现在为0！\r\n请设定为1秒以上";
						SAVEMESSAGE = "数据保存中";
						ALARMMESSAGE = "●";
						NORMALMESSAGE = "传感器";
						CONNECTERROR = "接续出错";
						SETMAXOVER = "无法登录！";
						NOGRAPHDATA = "无区域数据！";
						GRAPHLOSTMESSAGE = "改变传感器的IP地址等会造成区域情报丢失\r\n还要进行吗？";
						LANSETMESSAGE = "设定变更的确认";
						NOHELPFILEERROR = "帮助文件无法打开\r\n文件在不在既定的场所\r\n必须安装AcrobatReader";
						SENDSETDATAMESSAGE = "设定情报送信中";
						SENDERROR = "送信失败";
						GRAPHLOSTMESSAGE2 = "变更设定值后图像情报将会丢失，\r\n要继续吗？";
						NOALARMIMAGE = "图像未保存！";
						FOLDERERRORMESSAGE = "需保存的文件名无效！";
						SAVENOSETUPMESSAGE = "请进行保存设定。";
						ERASECONFIRMMESSAGE = "确认";
						ERASEMESSAGE = "消除后已登录的区域差分情报也将消除，\r\n要继续吗？";
						ENTRYERRORMESSAGE = "区域差分、时间差分不能再次登录";
						// The quoted path “传感器设定”→“IP登录” is SENSORSETMENU and IPSETMENU without
						// their access letters.
						IPENTRYERRORMESSAGE = "请先登录IP!\r\nIP登录：“传感器设定”→“IP登录”";
						// The 0 to 255 limit is written into the text only.
						IPADDRESSERRORMESSAGE = "IP地址无效。\r\n请设定成0～255之间的数字";
						IPDATAOVERLAPMESSAGE = "传感器编号或IP地址重复，\r\n请变更成不重复的编号或地址";
						NOIPENTRYMESSAGE = "传感器IP未登录";
						// “显示” must stay equal to CAMERABUTTON_RUN, the button the message asks
						// the user to press again.
						CABLEERROR = "通信异常请再次按“显示”键";
						NoLabel = "No";

						FIRMWAREVERSIONMISSINGMSG = "This sensor version doesn't correspond";
						FIRMWAREVERSIONMISSINGCAPTION = "error";

						SELFRESETCAPTION = "Self Reset Setting";
						SELFRESETGROUP = "SelfReset";
						SELFRESETON = "Reset   :   ON";
						SELFRESETOFF = "Reset   :   OFF";
						SELFRESETCHECKBUTTON = "Read Setup";
						SELFRESETSETBUTTON = "Apply";
						SELFRESETCANCELBUTTON = "Cancel";
						SELFRESETSETTINGGRUOP = "Sensor Selection";

						// MAINMENUITEM_SCSETTING has the access letter S, while the
						// manual-correction caption has none, and that caption also matches the
						// tpuFlag 2 menu text above.
						MAINMENUITEM_SCSETTING = "自动补正设定(&S)";
						MAINMENUITEM_ALARMSETTING = "手动补正设定";

						SC_CAPTION = "自动补正设定";
						SC_SENSERIMAGELABEL = "传感器热成像";
						// SC_OKBUTTON is 确定 here, where most other branches keep OK.
						SC_OKBUTTON = "确定";
						SC_CANCELBUTTON = "取消";
						SC_SETBUTTON = "应用";
						SC_SETGROUPBOX = "设定传感器";
						SC_READBUTTON = "现状设定读入";
						SC_ALGORITHMGROUP = "算法设定";
						SC_ALGORITHMAVERAGE = "移动平均";
						SC_ALGORITHMMEDIAM = "中值";
						SC_ALGORITHMAVE_MEDIAM = "移动中值";
						SC_SCREENINGGROUP = "自动补正条件设定";
						SC_STANDARDVAL_LABEL = "基准值";
						SC_ALARMVAL_LABEL = "报警值";
						SC_AVE_FREQUENCY_LABEL = "平均次数";
						// The 3 to 10 bound ends with 次 (times) and is label text only.
						SC_AVE_MAXMIN_LABEL = "(3～10次)";
						SC_TABELMEMORYSETGROUP = "设定保持测定表值";
						SC_TABELMEMORY_ON = "保持";
						SC_TABELMEMORY_OFF = "无保持";

						SC_ALARMOUTGROUP = "接点设定";
						// SC_ALARMOUT_A and SC_ALARMOUT_B use the A and B contact wording of the
						// alarm styles above.
						SC_ALARMOUT_A = "报警 A接点";
						SC_ALARMOUT_B = "报警 B接点";
						SC_ALARMIMAGEGROUP = "报警输出时的图像保存";
						// 保存 then 不保存 keeps the save-first order of the Japanese SC_ALARMCOMBO
						// pair.
						SC_ALARMCOMBO1 = "保存";
						SC_ALARMCOMBO2 = "不保存";
						SC_ALARMCHECKBUTTON = "报警图像确认";
						SC_ALARMIMAGEERASEBUTTON = "报警图像消除";

						SC_ALARMAREAGROUP = "报警设定区域";
						SC_STARTLABEL = "起始点";
						SC_ENDLABEL = "终止点";
						SC_H_L_CUTGROUP = "測定有効値範囲";
						SC_OVERLABEL = "上限";
						SC_BEROWBUTTON = "下限";
						SC_FRAMEOUTGROUP = "数据输出反复次数";
						SC_FREQUENCYLABEL = "次";
						SC_AVE_FREQUENCY_LABEL2 = "使用数据数";
						SC_AVE_MAXMIN_LABEL2 = "(5～10)";
						SC_FILESVAECHECKBOX = "保存TP-U测定时的数据";
						SC_RUISEKIFILESAVECHECKBOX = "保存测定最大值";
						// The two confirmation texts mirror each other: manual correction clears
						// automatic, and automatic clears manual.
						SC_ALARMCHANGE_MSG = "将手动补正设定为有效并解除自动补正设定！！\n\r是否将手动补正设定为有效？";
						ALARM_SCCHANGE_MSG = "将自动补正设定为有效并解除手动补正设定！！\n\r是否将自动补正设定为有效？";
						SC_SETREAD_MSG = "被设定为自动补正功能";
						ALARM_SETREAD_MSG = "被设定为手动补正功能";
						SC_SET_MSG = "进行自动补正设定和现在为止的测定数据被初始化！ \n\r再次，需要初始测定";
						// ALAEM_SETREAD_MSG2 is the automatic-correction prompt and
						// SC_SETREAD_MSG2 the manual one, as in Japanese.
						ALAEM_SETREAD_MSG2 = "请按确定或适用键将自动补正设定为有效";
						SC_SETREAD_MSG2 = "请按确定或适用键将手动补正设定为有效";
						SC_OFFSET_MSG = "进行偏移量设定和现在为止的测定数据被初始化！ \n\r再次，需要初始测定";

						// 正常 (normal) and 异常 (abnormal) are the save-folder status words.
						SAVEFOLDER_OK = "正常";
						SAVEFOLDER_NG = "异常";

						SENSOR_ALARMAREA = "传感器";
						MAINMENUITEM_ALARMAREADRAW = "传感器报警区域表示(&S)";
						MAINMENUITEM_MAXVALUE_INAREA = "表示报警区域最大值";
						MAINMENUITEM_MINVALUE_INAREA = "表示报警区域最小值";

						SC_SYOKI_MSG = "初次测定";
						SC_ZISSOKU_VALUE = "实测值";
						SC_OFFSET_VALUE = "偏移量值";
						SC_MOVINGAVERAGEVAL = "移动平均值";
						SC_MAXSTR = "最大值";
						SC_MAXPOINTSTR = "最大值坐标";
						SC_SYOKISOKUTEI = "初次测定";
						SC_TIME = "时间";
						SC_ALARM = "报警";
						SC_TP_U = "TP-U";
						SC_SEMICORON = ":";

						// The MENU pair without 1 has no access letters, and the pair with 1 adds
						// A and M.
						MENU_AUTOCORRECT = "自动补正";
						MENU_MANUALCORRECT = "手动补正";
						MENU_AUTOCORRECT1 = "自动补正(&A)";
						MENU_MANUALCORRECT1 = "手动补正(&M)";

						TB_ALARMSETTING1 = "报警设定";
						TB_ALARMSETTING2 = "报警设定";
						TB_CHANGEALARM1 = "变化率报警";
						TB_CHANGEALARM2 = "变化率报警";
						GRP_CHANGERATEALARMOUTPUT1 = "接点输出报警条件";
						GRP_CHANGERATEALARMOUTPUT2 = "接点输出报警条件";
						RBN_CHANGERATEALARM1HI = "上升限";
						RBN_CHANGERATEALARM1LOW = "下降限";
						RBN_CHANGERATEALARM2HI = "上升限";
						RBN_CHANGERATEALARM2LOW = "下降限";
						GRP_CHANGERATEALARMSETTING1 = "参考值";
						GRP_CHANGERATEALARMSETTING2 = "参考值";
						RBN_CHANGERATEALARMMAX1 = "最大值";
						RBN_CHANGERATEALARMMIN1 = "最小值";
						RBN_CHANGERATEALARMMAX2 = "最大值";
						RBN_CHANGERATEALARMMIN2 = "最小值";
						// 变化值单位时间 labels the change-rate time window with 秒 (seconds) as its unit.
						// CHANGERATEFRAMETIME2 notes that alarm 1 and alarm 2 share it.
						CHANGERATEFRAMETIME = "变化值单位时间";
						CHANGERATEFRAMETIMEUNIT = "秒";
						CHANGERATEFRAMETIME2 = "报警1、报警2是共通的";
						GRP_ANALOGSETTING = "模拟输出设定";
						CB_CHANGEMAX = "最大值";
						CB_CHANGEMIN = "最小值";
						CB_CHANGEAVE = "平均值";
						CB_NOOUTPUT = "无输出";
						TRANSFLAG = "透明化";

						// The version-read failure is kept in two fields, the failure and the
						// retry request.
						MESSAGE_VER_READERR1 = "报警设定对象传感器的Ver读取失败。";
						MESSAGE_VER_READERR2 = "请确认与传感器的通信状态后，再次操作。";

						CH_AN_SETTINGERR1 = "不支持变化率报警、模拟输出设定的传感器。";
						CH_AN_SETTINGERR2 = "请变更设定项目后，再次进行设定。";

						// GRAPHARARMRESET asks for the alarm value to be set again, and
						// GRAPHENTRYERR reports an incorrect zone-difference setting.
						GRAPHARARMRESET = "请再设定警报价值";
						GRAPHENTRYERR = "区域差分的设定不正确";

                        // Ends the Chinese block and the first switch; control then always reaches
                        // the unit switch below.
                        break;
                    }

            }
        

            // Runs after the text switch and is keyed on the same language number. It writes only
            // RANGEUNIT and the two VALUE labels, which also depend on the temperature scale, so a
            // scale change needs another call before these three strings follow it.
            switch (inLangNumber) {
                case (int)Lang.Japanese:{
                        // selectedTemperatureScale is read here, not passed in, so it must already
                        // hold the new scale when the method is called. Only the Celsius and
                        // Fahrenheit cases assign anything; any other value leaves RANGEUNIT,
                        // VALUE1LABEL and VALUE2LABEL as they were.
                        switch (selectedTemperatureScale) {
                            // RANGEUNIT is the bare unit, and the VALUE labels put the same unit
                            // in brackets after the word for value. The bare unit is identical in
                            // every language case of this switch.
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "値[˚C]";
                                    VALUE2LABEL = "値[˚C]";
                                    break;
                                }
                            // The Fahrenheit case differs from the Celsius one only in the unit
                            // letter, F instead of C.
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "値[˚F]";
                                    VALUE2LABEL = "値[˚F]";
                                    break;
                                }
                        }
                        // The breaks inside the inner switch leave only that switch; this break
                        // ends the Japanese case of the outer one.
                        break;
                    }
                // Example: with selectedTemperatureScale equal to (int)TempScale.Fahrenheit, this
                // case sets RANGEUNIT to ˚F and both VALUE labels to Value[˚F]. With Celsius, the
                // same three become ˚C and Value[˚C].
                case (int)Lang.English:{
                        switch (selectedTemperatureScale) {
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "Value[˚C]";
                                    VALUE2LABEL = "Value[˚C]";
                                    break;
                                }
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "Value[˚F]";
                                    VALUE2LABEL = "Value[˚F]";
                                    break;
                                }
                        }
                        break;
                    }
                // The USA case assigns exactly the English unit strings, so an English wording
                // change has to be repeated here.
                case (int)Lang.USA:{
                        switch (selectedTemperatureScale) {
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "Value[˚C]";
                                    VALUE2LABEL = "Value[˚C]";
                                    break;
                                }
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "Value[˚F]";
                                    VALUE2LABEL = "Value[˚F]";
                                    break;
                                }
                        }
                        break;
                    }
                // German uses Wert as the word in front of the bracketed unit, giving Wert[˚C] or
                // Wert[˚F].
                case (int)Lang.German:{
                        switch (selectedTemperatureScale) {
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "Wert[˚C]";
                                    VALUE2LABEL = "Wert[˚C]";
                                    break;
                                }
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "Wert[˚F]";
                                    VALUE2LABEL = "Wert[˚F]";
                                    break;
                                }
                        }
                        break;
                    }
                // Italian puts Temp. in front of the bracketed unit instead of a word for value.
                case (int)Lang.Italia:{
                        switch (selectedTemperatureScale) {
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "Temp.[˚C]";
                                    VALUE2LABEL = "Temp.[˚C]";
                                    break;
                                }
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "Temp.[˚F]";
                                    VALUE2LABEL = "Temp.[˚F]";
                                    break;
                                }
                        }
                        break;
                    }
                // Same two-scale shape as the cases above; only the text in front of the bracketed
                // unit is specific to this case.
                case (int)Lang.France:{
                        switch (selectedTemperatureScale) {
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "****[˚C]";
                                    VALUE2LABEL = "****[˚C]";
                                    break;
                                }
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "****[˚F]";
                                    VALUE2LABEL = "****[˚F]";
                                    break;
                                }
                        }
                        break;
                    }

                // Same two-scale shape as the France case, with its own copies of the labels.
                case (int)Lang.Spain:{
                        switch (selectedTemperatureScale) {
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "****[˚C]";
                                    VALUE2LABEL = "****[˚C]";
                                    break;
                                }
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "****[˚F]";
                                    VALUE2LABEL = "****[˚F]";
                                    break;
                                }
                        }
                        break;
                    }


                // Korean puts 온도 (temperature) in front of the bracketed unit.
                case (int)Lang.ROK:{
                        switch (selectedTemperatureScale) {
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "온도[˚C]";
                                    VALUE2LABEL = "온도[˚C]";
                                    break;
                                }
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "온도[˚F]";
                                    VALUE2LABEL = "온도[˚F]";
                                    break;
                                }
                        }
                        break;
                    }

                // Chinese puts 温度 (temperature) in front of the bracketed unit, and this is the
                // last language the unit switch handles.
                case (int)Lang.China:{
                        switch (selectedTemperatureScale) {
                            case (int)TempScale.Celsius: {
                                    RANGEUNIT = "˚C";
                                    VALUE1LABEL = "温度[˚C]";
                                    VALUE2LABEL = "温度[˚C]";
                                    break;
                                }
                            case (int)TempScale.Fahrenheit: {
                                    RANGEUNIT = "˚F";
                                    VALUE1LABEL = "温度[˚F]";
                                    VALUE2LABEL = "温度[˚F]";
                                    break;
                                }
                        }
                        break;
                    }
            }//setStringClass/langNumber
        }
	}
}

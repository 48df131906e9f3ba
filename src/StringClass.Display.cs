/*
 * Holds the shared display settings of StringClass as static state: the current font, the chosen
 * temperature scale, language and decimal-point style, and the version text. setTempRange reads
 * selectedTemperatureScale and selectedLang and writes the unit and column-label strings, so both
 * selections must be set before it is called for the labels to match. setPoint replaces the
 * culture field ci from a point-style code passed in by the caller, and setFont replaces langFont.
 * All settings are static, so every user of the class sees the same values after any of these
 * calls.
 */
using System.Drawing;
using System.Globalization;

namespace TP_L
{
	public partial class StringClass
    {

		#region  ===== static parameter ====================================

		/// <summary>
		/// Starts in regular style, but any call to setFont replaces it with a bold font, since
		/// setFont always builds a bold Font.
		/// </summary>
		static public Font langFont=new Font("MS UI Gothic", 10, FontStyle.Regular);

		/// <summary>
		/// setFont does not update this name, so after a font change it can differ from the family
		/// actually held in langFont.
		/// </summary>
		static public string langStr="MS UI Gothic";
		
		/// <summary>
		/// The three selections are stored as plain ints matching the enum values below, which is
		/// why each switch casts its enum case labels to int before comparing.
		/// </summary>
		static public int selectedTemperatureScale = (int)TempScale.Celsius;
		static public int selectedLang   = (int)Lang.Japanese;
		static public int selectedPoint	 = (int)PointNumber.Period;
		
		static public string VERSIONNO = "Ver1.30";
		static public string VERSION  = VERSIONNO + " : 2011-2019 Example Instruments Ltd.";

		#region  ===== enum data ==========================================

		/// <summary>
		/// The numeric values are written out because the int selections above are compared against
		/// them; renumbering a member would change which branch a given stored int selects.
		/// </summary>
		public enum TempScale
		{
			Celsius=0,
			Fahrenheit=1
		};

		public enum Lang
		{
			Japanese=0,
			English=1,
			USA=2,
			German=3,
			Italia=4,

			ROK=5,
			China=6,
			France=7,
			Spain=8
		};

		public enum PointNumber
		{
			Period=0,
			Comma=1
		};

		#endregion 

		#endregion

		#region  ===== TempScale and Label =====================================



		// 警告発報値単位

		static public void setTempRange()
		{
			// A scale value other than 0 or 1 matches no case, so nothing is assigned and the unit
			// and label strings keep whatever they held before the call.
			switch (selectedTemperatureScale)
			{

				case (int)TempScale.Celsius       :

                    // There is no default branch: a language outside the listed cases leaves
                    // RANGEUNIT and both labels unchanged, yet the warning units below are still
                    // set. For example, scale 1 with language 3 (German) gives RANGEUNIT "˚F" and
                    // both labels "Wert[˚F]".
                    switch (selectedLang)
                    {
                        case (int)Lang.Japanese:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "値[˚C]";
                            VALUE2LABEL = "値[˚C]";

                            break;

                        case (int)Lang.English:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Value[˚C]";
                            VALUE2LABEL = "Value[˚C]";

                            break;

                        case (int)Lang.USA:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Value[˚C]";
                            VALUE2LABEL = "Value[˚C]";

                            break;

                        case (int)Lang.German:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Wert[˚C]";
                            VALUE2LABEL = "Wert[˚C]";

                            break;

                        case (int)Lang.Italia:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "Temp.[˚C]";
                            VALUE2LABEL = "Temp.[˚C]";

                            break;

                        case (int)Lang.France:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";

                            break;

                        case (int)Lang.Spain:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "****[˚C]";
                            VALUE2LABEL = "****[˚C]";

                            break;

                        case (int)Lang.ROK:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "온도[˚C]";
                            VALUE2LABEL = "온도[˚C]";

                            break;

                        case (int)Lang.China:

                            RANGEUNIT = "˚C";
                            VALUE1LABEL = "温度[˚C]";
                            VALUE2LABEL = "温度[˚C]";

                            break;
                    }

                    // 警告発報値単位に所設定
                    SC_WANING_VALUEL_UNIT = "˚C";
                    SC_STAN_VALUEL_UNIT = "˚C";

					break;

				// Mirrors the Celsius branch with the same label word for each language; only the
				// unit suffix changes to ˚F.
				case (int)TempScale.Fahrenheit    :

                    switch (selectedLang)
                    {
                        case (int)Lang.Japanese:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "値[˚F]";
                            VALUE2LABEL = "値[˚F]";

                            break;

                        case (int)Lang.English:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Value[˚F]";
                            VALUE2LABEL = "Value[˚F]";

                            break;

                        case (int)Lang.USA:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Value[˚F]";
                            VALUE2LABEL = "Value[˚F]";

                            break;

                        case (int)Lang.German:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Wert[˚F]";
                            VALUE2LABEL = "Wert[˚F]";

                            break;

                        case (int)Lang.Italia:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "Temp.[˚F]";
                            VALUE2LABEL = "Temp.[˚F]";

                            break;

                        case (int)Lang.France:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";

                            break;

                        case (int)Lang.Spain:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "****[˚F]";
                            VALUE2LABEL = "****[˚F]";

                            break;

                        case (int)Lang.ROK:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "온도[˚F]";
                            VALUE2LABEL = "온도[˚F]";

                            break;

                        case (int)Lang.China:

                            RANGEUNIT = "˚F";
                            VALUE1LABEL = "温度[˚F]";
                            VALUE2LABEL = "温度[˚F]";

                            break;
                    }

                    // 警告発報値単位に所設定
                    SC_WANING_VALUEL_UNIT = "˚F";
                    SC_STAN_VALUEL_UNIT = "˚F";

					break;
			}
		}

		#endregion

		#region  ===== 小数点　記号 ==========================================

		/// <summary>
		/// Works from its argument rather than from selectedPoint, so callers pass the selection
		/// themselves. Period maps to ja-JP, which formats 1.5 as "1.5"; Comma maps to fr-FR, which
		/// formats it as "1,5".
		/// </summary>
		public static void setPoint(int inPoint)
		{
			switch (inPoint)
			{
				case (int)StringClass.PointNumber.Period :

					ci     = new CultureInfo("ja-JP");

					break;

				case (int)StringClass.PointNumber.Comma  :

					ci     = new CultureInfo("fr-FR");

					break;

				default                          :
					// Any other code falls back to the machine's installed UI culture, so the
					// decimal sign then depends on the host system.
					ci = CultureInfo.InstalledUICulture;
					break;
			}
		}

		#endregion

		/// <summary>
		/// The size is in points, as the Font constructor takes it; the style is always bold,
		/// whatever style langFont held before.
		/// </summary>
		public static void setFont(string inFontName, float inFontSize)
		{
			langFont = new Font(inFontName, inFontSize, FontStyle.Bold);
		}

    }
}

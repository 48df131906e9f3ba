/*
 * Defines the user-scoped application settings that MainForm reads at startup: screen layout,
 * language, temperature unit, sensor addresses and UDP port. One synchronized instance is shared
 * through Default. Save rewrites every property before saving, so that values still at their
 * defaults get written too.
 */
namespace TP_L.Properties
{
    /// <summary>
    /// アプリケーション設定 (App.config の userSettings に保存)
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes through the indexer are locked,
        /// which lets the UI and other threads share Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono は既定値のままの設定を空の値で保存するので、保存の前にすべて設定し直す
        /// </summary>
        public override void Save()
        {
            // Assigning each value back through the indexer marks it as set, so base.Save writes
            // it explicitly instead of treating it as an untouched default.
            foreach (global::System.Configuration.SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        /// <summary>
        /// 画面の構成 0:スクリーニング設定なし 1:すべての設定 2:簡易表示
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int tpuFlag
        {
            get { return ((int)(this["tpuFlag"])); }
            set { this["tpuFlag"] = value; }
        }

        /// <summary>
        /// MainForm copies this into StringClass.selectedLang at startup and again after the
        /// language choice dialog closes.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int langSelect
        {
            get { return ((int)(this["langSelect"])); }
            set { this["langSelect"] = value; }
        }

        /// <summary>
        /// 温度単位 0:℃ 1:℉ 2:K
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int softUnit
        {
            get { return ((int)(this["softUnit"])); }
            set { this["softUnit"] = value; }
        }

        /// <summary>
        /// センサのIPアドレス (カンマ区切り、並び順がセンサ番号)
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1,127.0.0.1")]
        public string sensorIPAddress
        {
            get { return ((string)(this["sensorIPAddress"])); }
            set { this["sensorIPAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50001")]
        public int udpPort
        {
            get { return ((int)(this["udpPort"])); }
            set { this["udpPort"] = value; }
        }
    }
}

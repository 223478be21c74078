using System.Configuration;

namespace DORDANOR.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [UserScopedSetting, DefaultSettingValue("1000")]
        public int minUserPLUID {
            get { return ((int)(this["minUserPLUID"])); }
            set { this["minUserPLUID"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_Tare {
            get { return ((bool)(this["Enable_PLU_Tare"])); }
            set { this["Enable_PLU_Tare"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_MeasureWord {
            get { return ((bool)(this["Enable_PLU_MeasureWord"])); }
            set { this["Enable_PLU_MeasureWord"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_PcsSaveInWeight {
            get { return ((bool)(this["Enable_PLU_PcsSaveInWeight"])); }
            set { this["Enable_PLU_PcsSaveInWeight"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_FixedWeight {
            get { return ((bool)(this["Enable_PLU_FixedWeight"])); }
            set { this["Enable_PLU_FixedWeight"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Enable_PLU_PercentTare {
            get { return ((bool)(this["Enable_PLU_PercentTare"])); }
            set { this["Enable_PLU_PercentTare"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string txtfilePath {
            get { return ((string)(this["txtfilePath"])); }
            set { this["txtfilePath"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string txtfileFormat {
            get { return ((string)(this["txtfileFormat"])); }
            set { this["txtfileFormat"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool txtfileClear {
            get { return ((bool)(this["txtfileClear"])); }
            set { this["txtfileClear"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 9pt")]
        public global::System.Drawing.Font CustomFont {
            get { return ((global::System.Drawing.Font)(this["CustomFont"])); }
            set { this["CustomFont"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LangSocket {
            get { return ((string)(this["LangSocket"])); }
            set { this["LangSocket"] = value; }
        }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Server=localhost;Database=dordanor;User ID=dordanor;Password=dordanor")]
        public string DORDANORConnectionString {
            get { return ((string)(this["DORDANORConnectionString"])); }
        }
    }
}

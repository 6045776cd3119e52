using Welririx.Core.ConfigurationNew.Derived.Welririx8;

namespace Welririx.Core.BatchManager {
    /// <summary>
    /// The running server: the host calls Start with its settings file before anything else.
    /// </summary>
    public static class ServerApplication {
        public static void Start(string settingsFile) {
            ConfigContext = ConfigContext.LoadFromFile(settingsFile);
        }

        public static ConfigContext ConfigContext { get; private set; }

        public static Welririx8Config SysConfig {
            get { return ConfigContext.SysConfig; }
        }

        public static string AgencyName {
            get { return ConfigContext.AgencyName; }
        }

        public static int AgencyID {
            get { return ConfigContext.AgencyID; }
        }
    }
}

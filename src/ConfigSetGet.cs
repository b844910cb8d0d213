/*
 * Reads and writes appSettings entries through ConfigurationManager, using ConfigPath, which
 * CheckConfigPath sets to the executable path.
 */
using System.IO;
using System.Configuration;
using System.Windows.Forms;

namespace Sales_Stocks
{
    class ConfigSetGet
    {

        /// <summary>
        /// Stays empty until CheckConfigPath runs, so call that first.
        /// </summary>
        string ConfigPath = "";
        public string ReadSetting(string key)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigPath);

                KeyValueConfigurationCollection settings = config.AppSettings.Settings;
                // For a missing key the indexer yields null, so Value throws and the catch
                // supplies the error text.
                return settings[key].Value;
            }
            catch
            {
                // Callers get this text as though it were the stored value.
                return "Error reading app settings";
            }
        }

        public void CheckConfigPath()
        {
            ConfigPath = Application.ExecutablePath;
            if (!File.Exists(ConfigPath))
                File.Create(ConfigPath);
        }

        public void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigPath);
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                // Only changed settings are written; the refresh drops the cached section so later
                // reads see the new value.
                configFile.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch
            {
                // Failures are shown to the user, not rethrown.
                MessageBox.Show("Error writing app settings");
            }
        }
    }
}

/*
 * Loads and saves ConfigInfo with XmlSerializer as UTF-8 XML in ConfigInfo.xml beside the
 * executable. On read, a relative recording path is made absolute against the program directory.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using NetCallCenter.Common.Const;

namespace NetCallCenter.Common.Utils
{
    public class ConfigInfoUtil
    {
        /// <summary>
        /// 设置文件，与程序在同一目录
        /// </summary>
        private static string ConfigFile
        {
            // Application.StartupPath is the executable's folder rather than the working
            // directory, so the file is found however the program is launched.
            get { return Path.Combine(Application.StartupPath, "ConfigInfo.xml"); }
        }

        /// <summary>
        /// 读取设置信息；没有设置文件时使用默认值。相对的录音路径以程序目录为准。
        /// </summary>
        public static ConfigInfo ReadConfigInfo()
        {
            // A missing file is not an error; defaults are used. A malformed file makes
            // Deserialize throw.
            if (!File.Exists(ConfigFile))
            {
                return new ConfigInfo();
            }
            ConfigInfo configInfo;
            using (StreamReader sr = new StreamReader(ConfigFile, Encoding.UTF8))
            {
                configInfo = (ConfigInfo)new XmlSerializer(typeof(ConfigInfo)).Deserialize(sr);
            }
            // For example, "Records" becomes StartupPath\Records, while "D:\Rec" is kept as is. An
            // empty path is left empty.
            if (!string.IsNullOrEmpty(configInfo.RecordLoaclSavePath) && !Path.IsPathRooted(configInfo.RecordLoaclSavePath))
            {
                configInfo.RecordLoaclSavePath = Path.Combine(Application.StartupPath, configInfo.RecordLoaclSavePath);
            }
            return configInfo;
        }

        /// <summary>
        /// 保存设置信息
        /// </summary>
        public static void SaveConfigInfo(ConfigInfo configInfo)
        {
            // Passing false overwrites the whole file instead of appending to it.
            using (StreamWriter sw = new StreamWriter(ConfigFile, false, Encoding.UTF8))
            {
                new XmlSerializer(typeof(ConfigInfo)).Serialize(sw, configInfo);
            }
        }
    }
}

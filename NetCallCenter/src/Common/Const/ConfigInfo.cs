/*
 * Holds application settings in public fields: recording options as strings that default to empty,
 * an integer pick type that defaults to zero, and defaults for the display name and login image.
 */
using System.Xml.Serialization;

namespace NetCallCenter.Common.Const
{
        public class ConfigInfo
    {
        
        public ConfigInfo()
        { }

        public string IsAutoRecord = string.Empty;
        public string RecordLoaclSavePath=string.Empty;
        public string RecordIsSaveToNet=string.Empty;
        public int PickType;
     
        public string SoftName = "云阶梯呼叫中心";
        public string LoginBgImage = "CallCenter.png";

    }
}

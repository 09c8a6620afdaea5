using System;
using System.Web;
using System.Windows.Forms;

namespace NetCallCenter.Common.Utils
{
    public class PhoneUtil
    {
        /// <summary>
        /// 调用程序设置本地话机外呼
        /// </summary>
        public static void CallPhone(String strPhoneNum)
        {
        }
        //1 电话没有链接;0表示电话链接正常;
        public static int CheckPhoneState()
        {
            // This always returns 0, the connected value, so callers never see the unconnected
            // state 1.
            return 0;
        }
        /// <summary>
        /// 启动电话接口
        /// </summary>
        public static void InitPhoneDevice()
        {
        }
        
    }
}

/*
 * Static helpers that forward phone actions to the main form held in GlobalParams.s_frmF02Main.
 * Dialing and device start assume that form is set, while the state check tolerates null.
 */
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
            GlobalParams.s_frmF02Main.Dial(strPhoneNum);
        }
        //1 电话没有链接;0表示电话链接正常;
        public static int CheckPhoneState()
        {
            // A null form or a device that is not ready both give 1, so no exception is thrown.
            return GlobalParams.s_frmF02Main != null && GlobalParams.s_frmF02Main.IsPhoneDeviceReady ? 0 : 1;
        }
        /// <summary>
        /// 启动电话接口
        /// </summary>
        public static void InitPhoneDevice()
        {
            GlobalParams.s_frmF02Main.InitPhoneDevice();
        }
        
    }
}

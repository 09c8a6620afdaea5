/*
 * Provides regular-expression checks for phone numbers and for strings made only of digits.
 */
using System.Text.RegularExpressions;

namespace NetCallCenter.Common.Utils
{
    public class ValidateUtil
    {
        /// <summary>
        /// 是否为电话号码：手机号（11位，1开头）或固定电话（可带区号、分机号）
        /// </summary>
        public static bool IsPhone(string strValue)
        {
            // "13812345678" matches the mobile form and "010-12345678-123" the landline form. A
            // null value throws.
            return Regex.IsMatch(strValue, @"^1[3-9]\d{9}$")
                || Regex.IsMatch(strValue, @"^(0\d{2,3}-?)?[1-9]\d{6,7}(-\d{1,4})?$");
        }

        /// <summary>
        /// 是否全部为数字
        /// </summary>
        public static bool IsDigit(string strValue)
        {
            return Regex.IsMatch(strValue, @"^\d+$");
        }
    }
}

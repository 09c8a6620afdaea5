/*
 * Keeps the last login's company and operator numbers in a LoginHistory.txt file next to the
 * executable. SaveLoginHistoryInfo overwrites the file with two key=value lines, and
 * GetLoginHistoryInfo reads them back into its ref arguments. Any read failure yields two empty
 * strings, and any write failure is swallowed.
 */
using System;
using System.Text;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Windows;
using System.Web;
namespace NetCallCenter.Common.Utils
{
    public class LoginHistoryUtil
    {
        public string CompanyNo = string.Empty;
        public string OperatorNo = string.Empty;

        /// <summary>
        /// 读取上次登录的信息
        /// </summary>
        public void GetLoginHistoryInfo(ref string strCompanyNo, ref string strOperatorNo)
        {
            // Keys map to raw values. Hashtable.Add throws on a repeated key, so a file that lists
            // CompanyNo twice falls to the catch and both outputs become empty.
            Hashtable h = new Hashtable();
            try
            {
                string sLoginHistoryFile = Application.StartupPath + "\\LoginHistory.txt";
                if (!File.Exists(sLoginHistoryFile))
                {
                    strCompanyNo = string.Empty;
                    strOperatorNo = string.Empty;
                    return;
                }
                string sLine = string.Empty;
                string sType = string.Empty;
                string sValue = string.Empty;
                using (StreamReader sr = new StreamReader(sLoginHistoryFile, Encoding.UTF8))
                {
                    while ((sLine = sr.ReadLine()) != null)
                    {
                        // The '#' test runs on the untrimmed line, so a line counts as a comment
                        // only when '#' is in the first column.
                        if (!string.IsNullOrEmpty(sLine.Trim())
                            && !sLine.StartsWith("#") && sLine.IndexOf("=") >= 0)
                        {
                            // The line splits at the first '=' only: "CompanyNo=a=b" gives key
                            // "CompanyNo" and value "a=b". Spaces around the key are kept and
                            // become part of the key.
                            sType = sLine.Substring(0, sLine.IndexOf("="));
                            sValue = sLine.Substring(sLine.IndexOf("=") + 1);
                            h.Add(sType,sValue);
                        }
                    }
                }
                // A missing key gives null and ToString throws, which the catch turns into two
                // empty strings.
                strCompanyNo = h["CompanyNo"].ToString();
                strOperatorNo = h["OperatorNo"].ToString();
            }
            catch
            {
                strCompanyNo = string.Empty;
                strOperatorNo = string.Empty;
            }
        }

        /// <summary>
        /// 保存本次登录的信息
        /// </summary>
        public void SaveLoginHistoryInfo(string strCompanyNo, string strOperatorNo)
        {
            try
            {
                string sFile = Application.StartupPath + "\\LoginHistory.txt";
                using (StreamWriter sw = new StreamWriter(sFile, false, Encoding.UTF8))
                {
                        sw.WriteLine("CompanyNo=" + strCompanyNo);
                        sw.WriteLine("OperatorNo=" + strOperatorNo);
                }
            }
            catch
            {
            }
        }
    }
}

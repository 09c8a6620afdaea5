// Stand-in for the vendor's MemberService SOAP web service (part of stubs/): the operations,
// working on an in-memory copy of seed.xml.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using NetCallCenter.Common.Utils;
using NetCallCenter.MemberService;
using MemberInfo = NetCallCenter.MemberService.MemberInfo;

namespace MemberServiceStub
{
    /// <summary>
    /// 会员服务替身。方法名、参数名与 Web Reference 代理一致（Program 按名字调用）。
    /// 参数用 strDesKey 解密（strDesKey 为空时按明文），每次调用都校验企业编号、操作员和密码摘要：
    /// 校验失败时返回 WebServiceResult 的方法答 Code "1"，其余方法答 null。
    /// </summary>
    public class MemberServiceImpl
    {
        private const string LoginFailed = "公司编号、操作员或密码错误。";
        private readonly DataSet data = new DataSet();
        private readonly object sync = new object();

        public MemberServiceImpl(string seedFile)
        {
            data.ReadXml(seedFile, XmlReadMode.ReadSchema);
            // 日期列不随时区换算
            foreach (DataColumn column in data.Tables.Cast<DataTable>().SelectMany(t => t.Columns.Cast<DataColumn>()))
            {
                if (column.DataType == typeof(DateTime))
                {
                    column.DateTimeMode = DataSetDateTime.Unspecified;
                }
            }
        }

        public WebServiceResult OperatorLogin(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strTicks, string strDesKey)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => Ok("登录成功。", null)) ?? Fail(LoginFailed);
        }

        public Operator GetOperator(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => ToObject<Operator>(op));
        }

        public CompanyInfo GetCompanyInfo(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => ToObject<CompanyInfo>(Rows("Company", op).First()));
        }

        public DataTable GetStoreList(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => Copy("Store", "StoreList", Rows("Store", op), "Store_ID", "Store_Name", "IS_Share_Member_Info"));
        }

        public DataTable GetMemberGradeList(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => Copy("MemberGrade", "MemberGrade", Rows("MemberGrade", op), "Member_Grade_ID", "Grade_Name"));
        }

        public string GetCallCenterCurrentVersion()
        {
            lock (sync)
            {
                return data.Tables["Version"].Rows[0]["Current_Version"] as string;
            }
        }

        /// <summary>
        /// 按完整号码（手机或固话）查该门店可见的会员（见 Members）：表 MemberInfo（0 或 1 行）和该号码的通话记录表 CallHistory（新的在前）
        /// </summary>
        public DataSet GetMemberInfoByPhoneNo(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strPhoneNo, string strStoreId, string strDesKey)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op =>
            {
                string phone = Decrypt(strPhoneNo, strDesKey);
                DataSet result = new DataSet("MemberInfoByPhoneNo");
                result.Tables.Add(Copy("Member", "MemberInfo", Members(op, Decrypt(strStoreId, strDesKey)).Where(r => Equals(r["Mobile_No"], phone) || Equals(r["Tel"], phone)).Take(1)));
                result.Tables.Add(Copy("CallHistory", "CallHistory", Rows("CallHistory", op).Where(r => Equals(r["Phone_No"], phone))
                    .OrderByDescending(r => r["Call_Start_Time"] as DateTime? ?? DateTime.MinValue)));
                return result;
            });
        }

        /// <summary>
        /// 按号码、姓名或客户编号的一部分查该门店可见的会员
        /// </summary>
        public DataTable GetMemberInfoByNo(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strSearchValue, string strStoreId, string strDesKey)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op =>
            {
                string value = Decrypt(strSearchValue, strDesKey);
                string[] columns = { "Member_No", "Member_Name", "Mobile_No", "Tel" };
                return Copy("Member", "MemberInfo", Members(op, Decrypt(strStoreId, strDesKey)).Where(r => value != "" && columns.Any(c => (r[c] as string ?? "").Contains(value))), columns);
            });
        }

        /// <summary>
        /// 门店信息（含 IS_Share_Member_Info），没有该门店时为 null
        /// </summary>
        public DataTable GetStoreInfoById(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strStoreId, string strDesKey)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op =>
            {
                string storeId = Decrypt(strStoreId, strDesKey);
                DataRow[] stores = Rows("Store", op).Where(r => r["Store_ID"].ToString() == storeId).ToArray();
                return stores.Length == 0 ? null : Copy("Store", "StoreInfo", stores);
            });
        }

        public WebServiceResult AddMember(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, MemberInfo memberInfo)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => Add("Member", "Member_ID", memberInfo, op)) ?? Fail(LoginFailed);
        }

        public WebServiceResult UpdateMemberInfo(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, MemberInfo memberInfo)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => Update("Member", "Member_ID", memberInfo == null ? 0 : memberInfo.Member_ID, memberInfo, op)) ?? Fail(LoginFailed);
        }

        public WebServiceResult AddCallHistory(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, CallHistory callHistory)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => Add("CallHistory", "Call_History_ID", callHistory, op)) ?? Fail(LoginFailed);
        }

        public WebServiceResult UpdateCallHistory(string strAppKey, string strCompanyNo, string strOperatorNo, string strOperatorPassword, string strDesKey, CallHistory callHistory)
        {
            return Call(strCompanyNo, strOperatorNo, strOperatorPassword, strDesKey, op => Update("CallHistory", "Call_History_ID", callHistory == null ? 0 : callHistory.Call_History_ID, callHistory, op)) ?? Fail(LoginFailed);
        }

        /// <summary>
        /// 在锁内校验登录，成功时以操作员行执行 body，失败时返回 null
        /// </summary>
        private T Call<T>(string companyNo, string operatorNo, string password, string desKey, Func<DataRow, T> body) where T : class
        {
            lock (sync)
            {
                DataRow op = Login(companyNo, operatorNo, password, desKey);
                return op == null ? null : body(op);
            }
        }

        /// <summary>
        /// 新增一行（属于操作员的企业），编号取最大值 + 1，在 Result 中返回
        /// </summary>
        private WebServiceResult Add(string table, string idColumn, object item, DataRow op)
        {
            if (item == null)
            {
                return Fail("数据为空。");
            }
            DataTable rows = data.Tables[table];
            int id = rows.Rows.Cast<DataRow>().Select(r => (int)r[idColumn]).DefaultIfEmpty(0).Max() + 1;
            DataRow row = rows.NewRow();
            CopyValues(item, row);
            row[idColumn] = id;
            row["Company_ID"] = op["Company_ID"];
            rows.Rows.Add(row);
            return Ok("保存成功。", id.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 按编号更新操作员企业的一行
        /// </summary>
        private WebServiceResult Update(string table, string idColumn, int id, object item, DataRow op)
        {
            DataRow row = Rows(table, op).FirstOrDefault(r => (int)r[idColumn] == id);
            if (row == null || item == null)
            {
                return Fail("记录不存在。");
            }
            CopyValues(item, row, idColumn, "Company_ID");
            return Ok("保存成功。", id.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 解密企业编号、操作员编号和密码摘要并核对，成功时返回操作员行，否则返回 null
        /// </summary>
        private DataRow Login(string companyNo, string operatorNo, string password, string desKey)
        {
            try
            {
                companyNo = Decrypt(companyNo, desKey);
                operatorNo = Decrypt(operatorNo, desKey);
                password = Decrypt(password, desKey);
            }
            catch (Exception)
            {
                return null; // 不是用该密钥加密的参数（Base64 或 DES 解密失败）
            }
            DataRow company = data.Tables["Company"].Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Company_No"], companyNo));
            return company == null ? null : Rows("Operator", company).FirstOrDefault(r =>
                Equals(r["Operator_No"], operatorNo) && string.Equals(r["Password"] as string, password, StringComparison.OrdinalIgnoreCase));
        }

        private static string Decrypt(string value, string desKey)
        {
            return string.IsNullOrEmpty(desKey) ? value : StringUtil.DecryptString(value, desKey);
        }

        /// <summary>
        /// 表中与 owner 同一企业的行
        /// </summary>
        private IEnumerable<DataRow> Rows(string table, DataRow owner)
        {
            return data.Tables[table].Rows.Cast<DataRow>().Where(r => Equals(r["Company_ID"], owner["Company_ID"]));
        }

        /// <summary>
        /// 操作员企业中 storeId 门店的会员，以及共享会员信息（IS_Share_Member_Info 为 1）的会员
        /// </summary>
        private IEnumerable<DataRow> Members(DataRow op, string storeId)
        {
            return Rows("Member", op).Where(r => r["Store_ID"].ToString() == storeId || Equals(r["IS_Share_Member_Info"], 1));
        }

        /// <summary>
        /// 把行复制到名为 name 的新表（只取 columns 列，未给出时取全部列）
        /// </summary>
        private DataTable Copy(string source, string name, IEnumerable<DataRow> rows, params string[] columns)
        {
            DataTable table = data.Tables[source].Clone();
            table.TableName = name;
            foreach (DataColumn column in data.Tables[source].Columns)
            {
                if (columns.Length > 0 && !columns.Contains(column.ColumnName))
                {
                    table.Columns.Remove(column.ColumnName);
                }
                else
                {
                    table.Columns[column.ColumnName].ColumnMapping = MappingType.Element;
                }
            }
            foreach (DataRow row in rows)
            {
                table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => row[c.ColumnName]).ToArray());
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// 实体的同名属性写入行；null 和 MinValue（实体的“未设置”）写为 DBNull，
        /// 但已有行中未设置的日期（如修改会员时的 Reg_Date）保持原值
        /// </summary>
        private static void CopyValues(object item, DataRow row, params string[] skip)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo property = item.GetType().GetProperty(column.ColumnName);
                if (property == null || skip.Contains(column.ColumnName))
                {
                    continue;
                }
                object value = property.GetValue(item, null);
                if (DateTime.MinValue.Equals(value) && row.RowState != DataRowState.Detached)
                {
                    continue;
                }
                bool unset = value == null || value.Equals(int.MinValue) || value.Equals(double.MinValue) || value.Equals(DateTime.MinValue);
                row[column] = unset ? DBNull.Value : Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 由行的同名列填出对象
        /// </summary>
        private static T ToObject<T>(DataRow row) where T : new()
        {
            T item = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => row.Table.Columns.Contains(p.Name) && !row.IsNull(p.Name)))
            {
                property.SetValue(item, row[property.Name], null);
            }
            return item;
        }

        private static WebServiceResult Ok(string message, string result)
        {
            return new WebServiceResult { Code = "0", Message = message, Result = result };
        }

        private static WebServiceResult Fail(string message)
        {
            return new WebServiceResult { Code = "1", Message = message };
        }
    }
}

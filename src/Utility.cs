/*
 * Static helpers for the VIP module. CreateRandomPassword draws a random six-digit password and
 * hashes it through CreateMd5Password together with the card number. Other helpers fill a combo
 * box from a table's first column and build a log filter dataset. The remaining methods forward
 * unchanged to the shared Dorvitec utility classes.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;

using Dorvitec.Common;
using Dorvitec.Generic;
using DevExpress.XtraEditors.Repository;

namespace CalveDex
{
	internal class Utility
	{
        /// <summary>
        /// 初始化密码
        /// </summary>
        /// <param name="vip"></param>
        /// <param name="pswNotMd5">未进行MD5加密前密码</param>
        /// <returns>初始化MD5加密后的密码</returns>
        public static string CreateRandomPassword(string vip, ref string pswNotMd5)
        {
            string _pwdString = "";
            RNGCryptoServiceProvider rNum = new RNGCryptoServiceProvider();
            byte[] randomBytes = new byte[4];
            rNum.GetBytes(randomBytes);
            // Four random bytes form a uint. Modulo 899999 gives 0 to 899998, and adding 100000
            // gives 100000 to 999998, so the result always has six digits. For example, 1000000 %
            // 899999 = 100001, giving 200001.
            _pwdString = (100000 + BitConverter.ToUInt32(randomBytes, 0) % 899999).ToString();
            // The plain password goes back through the ref parameter, while the return value holds
            // only its hash.
            pswNotMd5 = _pwdString;
            // isDefault is false here, so the generated digits are hashed rather than the default
            // password.
            return CreateMd5Password(vip, _pwdString, false);
        }

        /// <summary>
        /// 加密产生加密密码如输入密码为空则为888888
        /// </summary>
        /// <param name="vip">VIP卡号</param>
        /// <param name="pswString">明文密码</param>
        /// <param name="isDefault">是否缺省密码，0：以输入的密码方式产生加密密码，1：以888888产生加密密码</param>
        /// <returns>加密密码</returns>
        public static string CreateMd5Password(string vip, string pswString, bool isDefault)
        {
            string _sourcePsw = pswString;
            if (isDefault)
            {//以888888产生加密密码
                _sourcePsw = "888888";
            }
            // The trimmed card number is prefixed to the password, so the same password under
            // different cards hashes differently. A null vip throws here. pswString may be null
            // only when isDefault is true, because it is then ignored.
            return GenericObject.ToMd5(vip.Trim() + _sourcePsw.Trim(), 32);
        }

        /// <summary>
        /// 以数据表第一列初始化下拉框选项
        /// </summary>
        /// <param name="riCbo"></param>
        /// <param name="dataSource"></param>
        public static void InitRepositoryItemComboBox(RepositoryItemComboBox riCbo,
            DataTable dataSource)
        {
            // Clearing first makes each call replace the list. An empty table leaves it empty, and
            // cell values, including DBNull, are added unconverted.
            riCbo.Items.Clear();
            object[] items = new object[dataSource.Rows.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = dataSource.Rows[i][0];
            }
            riCbo.Items.AddRange(items);
        }

        /// <summary>
        /// 取得日志筛选条件的DataSet
        /// </summary>
        /// <param name="user"></param>
        /// <param name="vipNo"></param>
        /// <param name="vipName"></param>
        /// <param name="SMStype"></param>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataSet GetLogDt(string user, string vipNo, string vipName,
                        string SMStype, string customer_ID)
        {
            // Filters are appended to the first table of the shared filter dataset in this fixed
            // order, one call per name.
            DataSet ds = Dorvitec.Common.Utility.GetFilterDataSet();
            DataTable dt = ds.Tables[0];

            Dorvitec.Common.Utility.AddFilter("User", user, dt);
            Dorvitec.Common.Utility.AddFilter("Vip", vipNo, dt);
            Dorvitec.Common.Utility.AddFilter("VipName", vipName, dt);
            Dorvitec.Common.Utility.AddFilter("SmsType", SMStype, dt);
            Dorvitec.Common.Utility.AddFilter("Customer_ID", customer_ID, dt);
            return ds;
        }

        /// <summary>
        /// The message and filter methods below add no logic; each passes its arguments straight to
        /// the shared utility class.
        /// </summary>
        public static void ShowMessage(string text, string caption)
        {
            Dorvitec.Common.Utility.ShowMessage(text, caption);
        }

        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Dorvitec.Common.Utility.ShowMessage(text, caption, buttons, icon);
        }

        public static DataSet GetFilterDataSet()
        {
            return Dorvitec.Common.Utility.GetFilterDataSet();
        }

        public static void AddFilter(string name, object value, DataTable filterTable)
        {
            Dorvitec.Common.Utility.AddFilter(name, value, filterTable);
        }

        public static DateTime GetFromDateByOptions(DateTime requestedFrom)
        {
            return Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(requestedFrom);
        }
	}
}

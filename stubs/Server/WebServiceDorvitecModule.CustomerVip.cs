// The application server's replacement: the member operations of the "module" web service
// (Dorvitec.Generic.WebServiceDorvitecModule) and their data classes
// (Dorvitec.Generic.WsDorvitecModule), answered from the store's CustomerVip table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Dorvitec.Generic.WsDorvitecModule;
using Dorvitec.Server;

namespace Dorvitec.Generic.WsDorvitecModule
{
    /// <summary>
    /// Mirrors member records between the CustomerVip classes and the store's CustomerVip table by
    /// reflection over every property except ObjectState, renaming the few columns listed in
    /// _VipColumns. SaveCustomerVip2 chooses insert, update or delete from ObjectState, and the
    /// list query writes "" or the type's default wherever a column holds DBNull.
    /// </summary>
    public enum ObjectState { None, Null, New, View, Add, Modify, Delete }

    /// <summary>A member; each property is the CustomerVip column of its name (see WebServiceDorvitecModule).</summary>
    public class CustomerVip
    {
        public string VipId { get; set; }
        public string EncryptVIP { get; set; }
        public string VipName { get; set; }
        public string EngName { get; set; }
        public DateTime BeginDate { get; set; }
        public decimal Discount { get; set; }
        public string CustomerId { get; set; }
        public DateTime ExpireDate { get; set; }
        public DateTime InputDate { get; set; }
        public string VipGrade { get; set; }
        public string Group { get; set; }
        public DateTime BirthDate { get; set; }
        public string IdCard { get; set; }
        public string Sex { get; set; }
        public string Tel { get; set; }
        public string MobileTel { get; set; }
        public string Work { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Height { get; set; }
        public string Weight { get; set; }
        public string LeiBie { get; set; }
        public string ShoeSize { get; set; }
        public string WaistLine { get; set; }
        public string Earning { get; set; }
        public string FrockSize { get; set; }
        public string DownSize { get; set; }
        public string Information { get; set; }
        public string RgUser { get; set; }
        public string JbUser { get; set; }
        public string PayCardUser { get; set; }
        public string UseStatus { get; set; }
        public string HisIntegral { get; set; }
        public string Imprest { get; set; }
        public string Remark { get; set; }
        public string Passwords { get; set; }
        public string OldVip { get; set; }
        public DateTime LossReportTime { get; set; }
        public string FeedBackMode { get; set; }
        public string PostalCode { get; set; }
        public ObjectState ObjectState { get; set; }
    }

    /// <summary>Member query criteria; Flag: 1 scrapped, 0 not scrapped, 2 all.</summary>
    public class CustomerVipFilter
    {
        public string VipId { get; set; }
        public string VipName { get; set; }
        public string Sex { get; set; }
        public string CustomerId { get; set; }
        public string Discount { get; set; }
        public string Group { get; set; }
        public string IdCard { get; set; }
        public string Height { get; set; }
        public string Information { get; set; }
        public string MobileTel { get; set; }
        public string Tel { get; set; }
        public string Address { get; set; }
        public string Remark { get; set; }
        public string OldVip { get; set; }
        public string BusinessManID { get; set; }
        public string BusinessManName { get; set; }
        public string Email { get; set; }
        public int Flag { get; set; }
        public DateTime BeginBeginDate { get; set; }
        public DateTime EndBeginDate { get; set; }
        public DateTime BeginExpireDate { get; set; }
        public DateTime EndExpireDate { get; set; }
        public DateTime BeginBirthDate { get; set; }
        public DateTime EndBirthDate { get; set; }
        public DateTime BeginLossReportTime { get; set; }
        public DateTime EndLossReportTime { get; set; }
    }
}

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecModule
    {
        /// <summary>The store column of a CustomerVip property where it is not the property's name.</summary>
        private static readonly Dictionary<string, string> _VipColumns = new Dictionary<string, string>
        {
            { "VipId", "Vip" }, { "VipName", "Name" }, { "CustomerId", "Customer_ID" }, { "InputDate", "Input_Date" }, { "PostalCode", "PostCode" }
        };

        private static IEnumerable<PropertyInfo> VipFields()
        {
            return typeof(CustomerVip).GetProperties().Where(p => p.Name != "ObjectState");
        }

        private static string ColumnOf(PropertyInfo field)
        {
            string column;
            return _VipColumns.TryGetValue(field.Name, out column) ? column : field.Name;
        }

        /// <summary>
        /// Inserts (Add; the store numbers the card when autoNumber), updates (Modify: all but the
        /// password) or deletes (Delete: by VipId) the member. Returns its card number. A member
        /// added without a password gets the default one, 888888 (see CalveDex Utility.CreateMd5Password).
        /// </summary>
        public string SaveCustomerVip2(CustomerVip vip, bool autoNumber)
        {
            DataRow row = Store.Row("CustomerVip", "Vip", vip.VipId);
            bool insert = vip.ObjectState != ObjectState.Modify && vip.ObjectState != ObjectState.Delete;
            if (!insert && row == null) return Fail("卡号不存在：" + vip.VipId, "");
            if (vip.ObjectState == ObjectState.Delete)
            {
                row.Delete();
                return Done(vip.VipId);
            }
            string vipId = vip.VipId;
            if (insert)
            {
                if (autoNumber) vipId = Store.NextNumber("Vip");
                else if (row != null) return Fail("卡号已经存在：" + vipId, "");
                row = Store.Table("CustomerVip").NewRow();
                row["Posted"] = true;
            }
            row.BeginEdit();
            try
            {
                foreach (PropertyInfo field in VipFields())
                {
                    if (field.Name == "Passwords" && !insert) continue;
                    object value = field.GetValue(vip, null);
                    row[ColumnOf(field)] = value == null || value.Equals(DateTime.MinValue) ? DBNull.Value : value;
                }
                row["Vip"] = vipId;
                if (insert && string.IsNullOrEmpty(vip.Passwords)) row["Passwords"] = GenericObject.ToMd5(vipId.Trim() + "888888", 32);
                row.EndEdit();
            }
            catch (ArgumentException e)
            {
                row.CancelEdit();
                return Fail(e.Message, "");
            }
            if (insert) row.Table.Rows.Add(row);
            return Done(vipId);
        }

        /// <summary>The members of the filter's card (all when it names none).</summary>
        public CustomerVip[] GetCustomerVipListByFilter2(string userId, CustomerVipFilter filter)
        {
            DataRow[] rows = string.IsNullOrEmpty(filter.VipId) ? Store.Table("CustomerVip").Select() : Store.Rows("CustomerVip", "Vip", filter.VipId);
            return List(rows.Select(row =>
            {
                CustomerVip vip = new CustomerVip();
                foreach (PropertyInfo field in VipFields())
                {
                    object value = row[ColumnOf(field)];
                    field.SetValue(vip, value != DBNull.Value ? Convert.ChangeType(value, field.PropertyType)
                        : field.PropertyType == typeof(string) ? "" : Activator.CreateInstance(field.PropertyType), null);
                }
                return vip;
            }).ToArray());
        }

        /// <summary>Whether a member other than excludeVip has the number: telType 1 the mobile, 3 the phone.</summary>
        public bool IsExistsVipByTel(string tel, int telType, string excludeVip)
        {
            return Done(Store.Rows("CustomerVip", telType == 1 ? "MobileTel" : "Tel", tel)
                .Any(r => !string.Equals(Convert.ToString(r["Vip"]).Trim(), excludeVip.Trim(), StringComparison.OrdinalIgnoreCase)));
        }
    }
}

/*
 * Holds one staff member of a point-of-sale company: codes, name, contact, pass values, discount
 * limits, deduction rates and bonus plan links. All are plain settable properties with no checks
 * or logic.
 */
namespace DrasaRia.DataModel
{
    public class PosStaffMaster
    {
        public string createBy { get; set; }
        public string createTime { get; set; }
        public string updateBy { get; set; }
        public string updateTime { get; set; }
        public string createById { get; set; }
        public string createByDeptId { get; set; }
        public string remark { get; set; }
        public string id { get; set; }
        public string compCode { get; set; }
        public string parentCompCode { get; set; }
        public string staffCode { get; set; }
        public string staffName { get; set; }
        public string staffPwd { get; set; }
        public string telNo { get; set; }
        public string cashierCommission { get; set; }
        /// <summary>
        /// Nullable like most numeric fields here, so an unset flag stays null instead of 0, and
        /// callers must handle null before comparing.
        /// </summary>
        public int? disabled { get; set; }
        public int? minDiscount { get; set; }
        public string staffTypeNo { get; set; }
        /// <summary>
        /// The three rates are nullable decimals with no range check, so any value, negative or
        /// above 1, is stored as given.
        /// </summary>
        public decimal? salesDeductRate { get; set; }
        public decimal? rechargeDeductRate { get; set; }
        public decimal? itemTimesDeductRate { get; set; }
        public int? openIcPass { get; set; }
        public string commonCommission { get; set; }
        public string icPass { get; set; }
        public string crmXcxOpenId { get; set; }
        public decimal? minDiscountValue { get; set; }
        public int? isSys { get; set; }
        public int? isDelete { get; set; }
        public string qxPass { get; set; }
        public string isQrAuthor { get; set; }
        public string define1 { get; set; }
        public string define2 { get; set; }
        public string salesmanBonusPlanId { get; set; }
        public string deliverymanBonusPlanId { get; set; }
        public string staffWarkType { get; set; }
        public string staffWarkTypeName { get; set; }
        /// <summary>
        /// Role ids are held as one string, and no splitting or parsing happens in this class.
        /// </summary>
        public string staffRoleIdList { get; set; }
        public string expiretionTime { get; set; }
        public string deptId { get; set; }
        public string storeauthGroupId { get; set; }
        }
}

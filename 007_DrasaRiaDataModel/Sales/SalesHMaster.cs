/*
 * Holds the header of one sales or return document, with its detail lines in lstSalesDetail as
 * SalesDetailMaster objects. Nearly every member is a plain get/set over a private field or an
 * auto-property. Totals such as salesQty, salesAmt, costAmt and payAmt are stored as given;
 * nothing here sums them from the detail lines or keeps them in step. The one computed member,
 * salesTypeName, turns the salesType code into a display label on each read.
 */
using System;
using System.Collections.Generic;

namespace Drasaria.DataModel.Sales
{
    /// <summary>
    /// SalesHMaster:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class SalesHMaster
    {
        /// <summary>
        /// Empty constructor. lstSalesDetail stays null until assigned, so a list must be created
        /// before lines are added. Non-nullable decimals and lineNo start at 0, and everything else
        /// starts null.
        /// </summary>
        public SalesHMaster()
        {

        }

        #region Model
        /// <summary>
        /// Backing fields, one per property. The accessors copy values straight through with no
        /// checks, so null, empty or negative values are kept.
        /// </summary>
        private string _id;
        private string _parentcompcode;
        private string _compcode;
        /// <summary>
        /// Backing field for salesNo; no format or uniqueness check is made.
        /// </summary>
        private string _salesNo;
        /// <summary>
        /// Set on a return to point at the original sale; nothing here checks that it matches
        /// orgSalesNo or that the original exists.
        /// </summary>
        private string _orgsalesid;
        private string _orgsalesno;
        private string _dayserialnum;
        /// <summary>
        /// Read directly by salesTypeName, so whatever is stored here decides the label.
        /// </summary>
        private string _salestype;
        private string _salesdate;
        private string _salestime;
        /// <summary>
        /// _salesqty, _retailamt, _costamt, _salesamt and _payamt are non-nullable and default to
        /// 0. The decimal? fields default to null, and C# arithmetic with a null operand yields
        /// null.
        /// </summary>
        private decimal _salesqty;
        private decimal? _freeqty;
        private decimal _retailamt;
        private decimal _costamt;
        /// <summary>
        /// Header total kept apart from the lines; SalesDetailMaster.ShopSalesAmt values are not
        /// added up into it here.
        /// </summary>
        private decimal _salesamt;
        private decimal? _profitamt;
        private decimal? _untaxsalesamt;
        /// <summary>
        /// Stays null on any header that is never given an original amount; no link to orgSalesId
        /// is enforced.
        /// </summary>
        private decimal? _orgsalesamt;
        private decimal? _outputtaxttlamt;
        private decimal? _singlettldiscamt;
        private decimal? _fullorderttldiscamt;
        private decimal? _tatalfeeamt;
        /// <summary>
        /// JSON held as a plain string; nothing here parses it or checks it against tatalFeeAmt.
        /// </summary>
        private string _feeinfo;
        private string _custid;
        private string _custcode;
        private string _custname;
        private string _custphone;
        private string _custaddress;
        /// <summary>
        /// Cashier id, code, name and phone are four independent strings; setting one does not fill
        /// or check the others.
        /// </summary>
        private string _cashierid;
        private string _cashiercode;
        private string _cashiername;
        private string _cashierphone;
        private string _ordersource;
        private string _orderstatus;
        /// <summary>
        /// Nullable status; any int or null is stored.
        /// </summary>
        private int? _processtatus;
        private string _outstoreid;
        /// <summary>
        /// Any int or null is accepted, not just 1 or 0.
        /// </summary>
        private int? _verifystatus;
        private string _verifyby;
        private string _verifybycode;
        private string _verifybyname;
        private string _verifytime;
        private string _verifyreson;
        /// <summary>
        /// Nullable and independent of payAmt; nothing here relates the two.
        /// </summary>
        private decimal? _accountpayamt;
        private string _accountid;
        private string _subjectid;
        private string _subjectname;
        /// <summary>
        /// Like _feeinfo, a JSON string not parsed or reconciled with payAmt, paidAmt or unpaidAmt.
        /// </summary>
        private string _payinfo;
        private decimal _payamt;
        private decimal? _unpaidamt;
        private decimal? _paidamt;
        private string _outstatus;
        private string _orgtransno;
        /// <summary>
        /// Nullable count; it is not incremented anywhere in this class, so callers update it.
        /// </summary>
        private int? _printnum;
        private string _remark;
        private string _createtime;
        private string _createby;
        private string _updatetime;
        private string _updateby;
        private string _contactname;
        private string _contactTel;
        private string _billingdate;
        private string _deliverymanid;
        private string _deliverymanname;
        private string _custusername;
        private string _custxcxopenid;
        private string _createbyid;
        private int? _splablepiecesqty;
        private int? _splablesackqty;
        private string _userdefined1;
        private string _userdefined2;
        private string _userdefined3;
        private string _userdefined4;
        private string _createbydeptid;
        private string _operbrandid;
        private string _deptid;
        private string _deliverdate;
        private string _splablelogisticsname;
        private string _splablelogisticsno;
        private string _splablesenddate;
        private string _splablesender;
        /// <summary>
        /// Nullable snapshot value; nothing here updates it after a sale.
        /// </summary>
        private decimal? _balance;
        #endregion

        /// <summary>
        ///  
        /// </summary>
        public string id
        {
            // No uniqueness or non-empty check. Details refer to a header through their own
            // salesId, which is not kept in sync with this value.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 主商编
        /// </summary>
        public string parentCompCode
        {
            set { _parentcompcode = value; }
            get { return _parentcompcode; }
        }
        /// <summary>
        /// 商编
        /// </summary>
        public string compCode
        {
            set { _compcode = value; }
            get { return _compcode; }
        }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string salesNo
        {
            set { _salesNo = value; }
            get { return _salesNo; }
        }
        /// <summary>
        /// 原销售单ID
        /// </summary>
        public string orgSalesId
        {
            set { _orgsalesid = value; }
            get { return _orgsalesid; }
        }
        /// <summary>
        /// 原单号
        /// </summary>
        public string orgSalesNo
        {
            set { _orgsalesno = value; }
            get { return _orgsalesno; }
        }
        /// <summary>
        /// 当日序号
        /// </summary>
        public string daySerialNum
        {
            set { _dayserialnum = value; }
            get { return _dayserialnum; }
        }
        /// <summary>
        /// 销售类型
        /// </summary>
        public string salesType
        {
            // Setting salesType immediately changes salesTypeName, which reads the same field.
            set { _salestype = value; }
            get { return _salestype; }
        }
        /// <summary>
        /// 销售日期
        /// </summary>
        public string salesDate
        {
            set { _salesdate = value; }
            get { return _salesdate; }
        }
        /// <summary>
        /// 销售时间
        /// </summary>
        public string salesTime
        {
            set { _salestime = value; }
            get { return _salestime; }
        }
        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal salesQty
        {
            // Header quantity is stored separately from lstSalesDetail; adding or removing lines
            // does not update it.
            set { _salesqty = value; }
            get { return _salesqty; }
        }
        /// <summary>
        /// 赠送数量
        /// </summary>
        public decimal? freeQty
        {
            set { _freeqty = value; }
            get { return _freeqty; }
        }
        /// <summary>
        /// 零售金额
        /// </summary>
        public decimal retailAmt
        {
            set { _retailamt = value; }
            get { return _retailamt; }
        }
        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal costAmt
        {
            set { _costamt = value; }
            get { return _costamt; }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        public decimal salesAmt
        {
            // Not recalculated from lstSalesDetail or from any discount or fee fields; holds only
            // what was last set.
            set { _salesamt = value; }
            get { return _salesamt; }
        }
        /// <summary>
        /// 毛利额，未税成交金额-未税成本额
        /// </summary>
        public decimal? profitAmt
        {
            set { _profitamt = value; }
            get { return _profitamt; }
        }
        /// <summary>
        /// 未税成交金额
        /// </summary>
        public decimal? untaxSalesAmt
        {
            set { _untaxsalesamt = value; }
            get { return _untaxsalesamt; }
        }
        /// <summary>
        /// 原单成交金额,退单时才有
        /// </summary>
        public decimal? orgSalesAmt
        {
            // Nullable, so a sale header can leave it unset while a return fills it.
            set { _orgsalesamt = value; }
            get { return _orgsalesamt; }
        }
        /// <summary>
        /// 销项税金额
        /// </summary>
        public decimal? outputTaxTtlAmt
        {
            set { _outputtaxttlamt = value; }
            get { return _outputtaxttlamt; }
        }
        /// <summary>
        /// 单品优惠总金额
        /// </summary>
        public decimal? singleTtlDiscAmt
        {
            set { _singlettldiscamt = value; }
            get { return _singlettldiscamt; }
        }
        /// <summary>
        /// 整单优惠总金额
        /// </summary>
        public decimal? fullOrderTtlDiscAmt
        {
            set { _fullorderttldiscamt = value; }
            get { return _fullorderttldiscamt; }
        }
        /// <summary>
        /// 附加费用总金额
        /// </summary>
        public decimal? tatalFeeAmt
        {
            // Total of extra fees; not checked against feeInfo.
            set { _tatalfeeamt = value; }
            get { return _tatalfeeamt; }
        }
        /// <summary>
        /// 附加费用明细信息,json格式
        /// </summary>
        public string feeInfo
        {
            // Free-form string; no JSON validation is done on set.
            set { _feeinfo = value; }
            get { return _feeinfo; }
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string custId
        {
            set { _custid = value; }
            get { return _custid; }
        }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string custCode
        {
            set { _custcode = value; }
            get { return _custcode; }
        }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string custName
        {
            set { _custname = value; }
            get { return _custname; }
        }
        /// <summary>
        /// 客户手机
        /// </summary>
        public string custPhone
        {
            set { _custphone = value; }
            get { return _custphone; }
        }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string custAddress
        {
            set { _custaddress = value; }
            get { return _custaddress; }
        }
        /// <summary>
        /// 收银员ID
        /// </summary>
        public string cashierId
        {
            set { _cashierid = value; }
            get { return _cashierid; }
        }
        /// <summary>
        /// 收银员工号
        /// </summary>
        public string cashierCode
        {
            set { _cashiercode = value; }
            get { return _cashiercode; }
        }
        /// <summary>
        /// 收银员姓名
        /// </summary>
        public string cashierName
        {
            set { _cashiername = value; }
            get { return _cashiername; }
        }
        /// <summary>
        /// 收银员手机
        /// </summary>
        public string cashierPhone
        {
            set { _cashierphone = value; }
            get { return _cashierphone; }
        }
        /// <summary>
        /// 订单来源类型
        /// </summary>
        public string orderSource
        {
            set { _ordersource = value; }
            get { return _ordersource; }
        }
        /// <summary>
        /// 订单状态
        /// </summary>
        public string orderStatus
        {
            set { _orderstatus = value; }
            get { return _orderstatus; }
        }
        /// <summary>
        /// 订单处理状态
        /// </summary>
        public int? procesStatus
        {
            // Any int or null is stored; no state transitions are checked.
            set { _processtatus = value; }
            get { return _processtatus; }
        }
        /// <summary>
        /// 出库店仓
        /// </summary>
        public string outStoreId
        {
            set { _outstoreid = value; }
            get { return _outstoreid; }
        }
        /// <summary>
        /// 审核状态,1审核,0未审核
        /// </summary>
        public int? verifyStatus
        {
            // No check on values or on consistency with verifyBy and verifyTime.
            set { _verifystatus = value; }
            get { return _verifystatus; }
        }
        /// <summary>
        /// 审核人ID
        /// </summary>
        public string verifyBy
        {
            set { _verifyby = value; }
            get { return _verifyby; }
        }
        /// <summary>
        /// 审核人工号
        /// </summary>
        public string verifyByCode
        {
            set { _verifybycode = value; }
            get { return _verifybycode; }
        }
        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string verifyByName
        {
            set { _verifybyname = value; }
            get { return _verifybyname; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public string verifyTime
        {
            set { _verifytime = value; }
            get { return _verifytime; }
        }
        /// <summary>
        /// 审核通过原因
        /// </summary>
        public string verifyReson
        {
            set { _verifyreson = value; }
            get { return _verifyreson; }
        }
        /// <summary>
        /// 账户需支付的金额
        /// </summary>
        public decimal? accountPayAmt
        {
            // Nullable and not checked against payAmt or accountId.
            set { _accountpayamt = value; }
            get { return _accountpayamt; }
        }
        /// <summary>
        /// 账户ID
        /// </summary>
        public string accountId
        {
            set { _accountid = value; }
            get { return _accountid; }
        }
        /// <summary>
        /// 结算方式ID
        /// </summary>
        public string subjectId
        {
            set { _subjectid = value; }
            get { return _subjectid; }
        }
        /// <summary>
        /// 结算方式名称
        /// </summary>
        public string subjectName
        {
            set { _subjectname = value; }
            get { return _subjectname; }
        }
        /// <summary>
        /// 支付的明细信息，json格式
        /// </summary>
        public string payInfo
        {
            set { _payinfo = value; }
            get { return _payinfo; }
        }
        /// <summary>
        /// 实际支付金额总和(快照)
        /// </summary>
        public decimal payAmt
        {
            // payAmt is non-nullable, while unpaidAmt and paidAmt are nullable. No rule here keeps
            // payAmt equal to paidAmt plus unpaidAmt or to salesAmt.
            set { _payamt = value; }
            get { return _payamt; }
        }
        /// <summary>
        /// 未支付金额总计
        /// </summary>
        public decimal? unpaidAmt
        {
            // Nullable; stays null until a caller assigns it, even when payAmt is set.
            set { _unpaidamt = value; }
            get { return _unpaidamt; }
        }
        /// <summary>
        /// 已支付总计
        /// </summary>
        public decimal? paidAmt
        {
            set { _paidamt = value; }
            get { return _paidamt; }
        }
        /// <summary>
        /// 出库状态,N未出,P部分出,E已出
        /// </summary>
        public string outStatus
        {
            // Any string is accepted; the N, P and E codes are not enforced.
            set { _outstatus = value; }
            get { return _outstatus; }
        }
        /// <summary>
        /// 外部系统交易流水号
        /// </summary>
        public string orgTransNo
        {
            set { _orgtransno = value; }
            get { return _orgtransno; }
        }
        /// <summary>
        /// 打印总次数(含补打次数)
        /// </summary>
        public int? printNum
        {
            // Nullable; a null here is not treated as 0 by this class.
            set { _printnum = value; }
            get { return _printnum; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string createBy
        {
            set { _createby = value; }
            get { return _createby; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updateTime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        /// <summary>
        /// 更新人ID
        /// </summary>
        public string updateBy
        {
            set { _updateby = value; }
            get { return _updateby; }
        }
        /// <summary>
        /// 联系人名
        /// </summary>
        public string contactName
        {
            set { _contactname = value; }
            get { return _contactname; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string contactTel
        {
            set { _contactTel = value; }
            get { return _contactTel; }
        }
        /// <summary>
        /// 开票日期
        /// </summary>
        public string billingDate
        {
            set { _billingdate = value; }
            get { return _billingdate; }
        }
        /// <summary>
        /// 送货员ID(信用卡pos状态)
        /// </summary>
        public string deliverymanId
        {
            set { _deliverymanid = value; }
            get { return _deliverymanid; }
        }
        /// <summary>
        /// 送货员姓名(信用卡pos状态)
        /// </summary>
        public string deliverymanName
        {
            set { _deliverymanname = value; }
            get { return _deliverymanname; }
        }
        /// <summary>
        /// 用于小程序会员登录账号
        /// </summary>
        public string custUserName
        {
            set { _custusername = value; }
            get { return _custusername; }
        }
        /// <summary>
        /// 下单客户
        /// </summary>
        public string custXcxOpenId
        {
            set { _custxcxopenid = value; }
            get { return _custxcxopenid; }
        }
        /// <summary>
        /// 创建人ID 外键维护
        /// </summary>
        public string createById
        {
            // Separate from createBy; setting one does not fill the other.
            set { _createbyid = value; }
            get { return _createbyid; }
        }
        /// <summary>
        /// 标签件数
        /// </summary>
        public int? spLablePiecesQty
        {
            set { _splablepiecesqty = value; }
            get { return _splablepiecesqty; }
        }
        /// <summary>
        /// 标签包数
        /// </summary>
        public int? spLableSackQty
        {
            set { _splablesackqty = value; }
            get { return _splablesackqty; }
        }
        /// <summary>
        /// 自定义1
        /// </summary>
        public string userDefined1
        {
            set { _userdefined1 = value; }
            get { return _userdefined1; }
        }
        /// <summary>
        /// 自定义2
        /// </summary>
        public string userDefined2
        {
            set { _userdefined2 = value; }
            get { return _userdefined2; }
        }
        /// <summary>
        /// 自定义3
        /// </summary>
        public string userDefined3
        {
            set { _userdefined3 = value; }
            get { return _userdefined3; }
        }
        /// <summary>
        /// 自定义4
        /// </summary>
        public string userDefined4
        {
            set { _userdefined4 = value; }
            get { return _userdefined4; }
        }
        /// <summary>
        /// 制单人所属部门
        /// </summary>
        public string createByDeptId
        {
            set { _createbydeptid = value; }
            get { return _createbydeptid; }
        }

        /// <summary>
        /// 经营品牌ID
        /// </summary>
        public string operBrandId
        {
            set { _operbrandid = value; }
            get { return _operbrandid; }
        }
        /// <summary>
        /// 部门id
        /// </summary>
        public string deptId
        {
            set { _deptid = value; }
            get { return _deptid; }
        }
        /// <summary>
        /// 送货日期
        /// </summary>
        public string deliverDate
        {
            set { _deliverdate = value; }
            get { return _deliverdate; }
        }
        /// <summary>
        /// 物流公司
        /// </summary>
        public string spLableLogisticsName
        {
            set { _splablelogisticsname = value; }
            get { return _splablelogisticsname; }
        }
        /// <summary>
        /// 物流单号
        /// </summary>
        public string spLableLogisticsNo
        {
            set { _splablelogisticsno = value; }
            get { return _splablelogisticsno; }
        }
        /// <summary>
        /// 寄件日期
        /// </summary>
        public string spLableSendDate
        {
            set { _splablesenddate = value; }
            get { return _splablesenddate; }
        }
        /// <summary>
        /// 寄件人
        /// </summary>
        public string spLableSender
        {
            set { _splablesender = value; }
            get { return _splablesender; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string bizType { get; set; }
        /// <summary>
        /// 会员余额
        /// </summary>
        public decimal? balance
        {
            // Nullable; null means no balance was recorded rather than a zero balance.
            set { _balance = value; }
            get { return _balance; }
        }

        /// <summary>
        /// Backing field declared beside its property rather than in the Model region; it behaves
        /// like the others.
        /// </summary>
        private string _outStoreName;
        /// <summary>
        /// 店仓名称
        /// </summary>
        public string outStoreName
        {
            get { return _outStoreName; }
            set { _outStoreName = value; }
        }

        /// <summary>
        /// 销售单明细list
        /// </summary>
        public List<SalesDetailMaster> lstSalesDetail { get; set; }

        /// <summary>
        /// POS机代码
        /// </summary>
        public string posId { get; set; }

        /// <summary>
        /// 交接班ID
        /// </summary>
        public string handoverId { get; set; }

        /// <summary>
        /// 找零金额
        /// </summary>
        public decimal changeAmt { get; set; }

        /// <summary>
        /// 四舍五入的差额
        /// </summary>
        public decimal roundAmt { get; set; }

        /// <summary>
        /// 销售类型 S 销售单 R 退货单
        /// </summary>
        public string salesTypeName
        {
            // Recomputed on each read, with no setter or field of its own.
            get
            {
                // The null check comes first, so a null salesType does not throw on ToUpper.
                // Because of ToUpper, "s" and "S" both give 销售单.
                if (_salestype != null && _salestype.ToUpper() == "S")
                {
                    return "销售单";
                }
                else
                {
                    // Every other value gives 退货单, including null, empty and any code other than
                    // S. Example: salesType "R" or "X" both read 退货单.
                    return "退货单";
                }
            }
        }

        /*以下为接口增加属性,不用于保存到数据库表*/
        /// <summary>
        /// 行号
        /// </summary>
        public int lineNo { get; set; }

    }


}

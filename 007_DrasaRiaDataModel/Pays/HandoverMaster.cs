/*
 * Holds one daily handover record for a store and POS: who handled and who posted it, the time
 * span, and dozens of totals, many amounts paired with a ticket or quantity count. Every member is
 * a get/set property over a private field with no logic, so no total is computed, summed or
 * checked against another here; whatever fills the record must keep them consistent. Amounts are
 * non-nullable decimals and counts non-nullable ints, so each starts at 0 on a new instance and an
 * unset total reads as zero. Most times and dates are strings; only startTime is a DateTime.
 */
using System;

namespace DrasaRia.DataModel.Pays
{
    /// <summary>
    /// 门店交款日结表
    /// </summary>
    public class HandoverHMaster
    {
        /// <summary>
        /// id is a string key with no default; a new instance has null until a caller assigns one.
        /// </summary>
        private string _id;
        /// <summary>
        /// 主键ID
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _compcode;
        /// <summary>
        /// 公司代码
        /// </summary>
        public string compCode
        {
            get { return _compcode; }
            set { _compcode = value; }
        }

        private string _parentcompcode;
        /// <summary>
        /// 总部代码
        /// </summary>
        public string parentCompCode
        {
            get { return _parentcompcode; }
            set { _parentcompcode = value; }
        }

        /// <summary>
        /// storeId, posId and storeName are independent strings; storeName is not looked up from
        /// storeId here, so a caller that changes the store must set both.
        /// </summary>
        private string _storeid;
        /// <summary>
        /// 门店Id
        /// </summary>
        public string storeId
        {
            get { return _storeid; }
            set { _storeid = value; }
        }

        /// <summary>
        /// handoverCode is a separate string from id; nothing here generates it or ties it to id,
        /// storeId or handoverDate.
        /// </summary>
        private string _handovercode;
        /// <summary>
        /// 交款编号
        /// </summary>
        public string handoverCode
        {
            get { return _handovercode; }
            set { _handovercode = value; }
        }

        private string _posid;
        /// <summary>
        /// POSID
        /// </summary>
        public string posId
        {
            get { return _posid; }
            set { _posid = value; }
        }

        /// <summary>
        /// staffId, staffCode and staffName are stored side by side rather than as one reference,
        /// and the posting staff has its own trio further down; none is filled from another.
        /// </summary>
        private string _staffid;
        /// <summary>
        /// 处理人ID
        /// </summary>
        public string staffId
        {
            get { return _staffid; }
            set { _staffid = value; }
        }

        private string _staffcode;
        /// <summary>
        /// 处理人编码
        /// </summary>
        public string staffCode
        {
            get { return _staffcode; }
            set { _staffcode = value; }
        }

        private string _staffname;
        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string staffName
        {
            get { return _staffname; }
            set { _staffname = value; }
        }

        /// <summary>
        /// startTime is a DateTime and so defaults to DateTime.MinValue when unset, while endTime,
        /// postingTime and handoverDate are strings; comparing start and end means parsing endTime
        /// first, in whatever format the writer used.
        /// </summary>
        private DateTime _starttime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime startTime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }

        private string _endtime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string endTime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }

        /// <summary>
        /// postingTime and the posting staff fields describe the posting step and are separate from
        /// the handler's staff fields; setting one group does not set the other.
        /// </summary>
        private string _postingtime;
        /// <summary>
        /// 过账时间
        /// </summary>
        public string postingTime
        {
            get { return _postingtime; }
            set { _postingtime = value; }
        }

        /// <summary>
        /// handoverDate is kept apart from startTime and endTime; nothing here checks that it falls
        /// within that span.
        /// </summary>
        private string _handoverdate;
        /// <summary>
        /// 日结日期
        /// </summary>
        public string handoverDate
        {
            get { return _handoverdate; }
            set { _handoverdate = value; }
        }

        /// <summary>
        /// ttlAmt is stored, not derived: it is not recomputed from ttlCash, ttlSalesAmt or the
        /// other totals, so changing one of those leaves it unchanged.
        /// </summary>
        private decimal _ttlamt;
        /// <summary>
        /// 实交合计
        /// </summary>
        public decimal ttlAmt
        {
            get { return _ttlamt; }
            set { _ttlamt = value; }
        }

        private decimal _ttlsalesamt;
        /// <summary>
        /// 销售实收
        /// </summary>
        public decimal ttlSalesAmt
        {
            get { return _ttlsalesamt; }
            set { _ttlsalesamt = value; }
        }

        /// <summary>
        /// The Returnt spelling is part of the property names ttlReturntAmt and ttlReturntTicket,
        /// so code that binds by name must match it exactly.
        /// </summary>
        private decimal _ttlreturntamt;
        /// <summary>
        /// 退货金额
        /// </summary>
        public decimal ttlReturntAmt
        {
            get { return _ttlreturntamt; }
            set { _ttlreturntamt = value; }
        }

        private decimal _ttlrechargeamt;
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal ttlRechargeAmt
        {
            get { return _ttlrechargeamt; }
            set { _ttlrechargeamt = value; }
        }

        private decimal _ttlfreeamt;
        /// <summary>
        /// 优惠合计
        /// </summary>
        public decimal ttlFreeAmt
        {
            get { return _ttlfreeamt; }
            set { _ttlfreeamt = value; }
        }

        /// <summary>
        /// status, isDelete and isUpload are plain ints that default to 0 and accept any value; no
        /// codes for status are defined in this class.
        /// </summary>
        private int _status;
        /// <summary>
        /// 状态
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _isdelete;
        /// <summary>
        /// 是否已删除
        /// </summary>
        public int isDelete
        {
            get { return _isdelete; }
            set { _isdelete = value; }
        }

        private int _isupload;
        /// <summary>
        /// 是否已上传
        /// </summary>
        public int isUpload
        {
            get { return _isupload; }
            set { _isupload = value; }
        }

        /// <summary>
        /// Two audit sets exist: createdTime, createdBy, lastUpdateTime and lastUpdateBy here, and
        /// createTime, createBy, updateTime and updateBy near the end; they are separate fields, so
        /// writing one set leaves the other untouched.
        /// </summary>
        private string _createdtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createdTime
        {
            get { return _createdtime; }
            set { _createdtime = value; }
        }

        private string _createdby;
        /// <summary>
        /// 创建人
        /// </summary>
        public string createdBy
        {
            get { return _createdby; }
            set { _createdby = value; }
        }

        private string _lastupdatetime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public string lastUpdateTime
        {
            get { return _lastupdatetime; }
            set { _lastupdatetime = value; }
        }

        private string _lastupdateby;
        /// <summary>
        /// 修改人
        /// </summary>
        public string lastUpdateBy
        {
            get { return _lastupdateby; }
            set { _lastupdateby = value; }
        }

        private decimal _ttlvoidamt;
        /// <summary>
        /// 作废合计
        /// </summary>
        public decimal ttlVoidAmt
        {
            get { return _ttlvoidamt; }
            set { _ttlvoidamt = value; }
        }

        /// <summary>
        /// postingStaffId is separated from its code and name, which are declared further down; the
        /// three are set independently.
        /// </summary>
        private string _postingstaffid;
        /// <summary>
        /// 过账人ID
        /// </summary>
        public string postingStaffId
        {
            get { return _postingstaffid; }
            set { _postingstaffid = value; }
        }

        /// <summary>
        /// define1 to define4 are unlabelled string slots with no processing here; their meaning is
        /// set entirely by the code that writes and reads them.
        /// </summary>
        private string _define1;
        public string define1
        {
            get { return _define1; }
            set { _define1 = value; }
        }

        private string _define2;
        public string define2
        {
            get { return _define2; }
            set { _define2 = value; }
        }

        private string _define3;
        public string define3
        {
            get { return _define3; }
            set { _define3 = value; }
        }

        private string _define4;
        public string define4
        {
            get { return _define4; }
            set { _define4 = value; }
        }

        /// <summary>
        /// pettyCash is stored separately from ttlCash; neither is added to or subtracted from the
        /// other here.
        /// </summary>
        private decimal _pettycash;
        /// <summary>
        /// 备用金
        /// </summary>
        public decimal pettyCash
        {
            get { return _pettycash; }
            set { _pettycash = value; }
        }


        private string _postingstaffcode;
        /// <summary>
        /// 过账人编码
        /// </summary>
        public string postingStaffCode
        {
            get { return _postingstaffcode; }
            set { _postingstaffcode = value; }
        }

        private string _postingstaffname;
        /// <summary>
        /// 过账人姓名
        /// </summary>
        public string postingStaffName
        {
            get { return _postingstaffname; }
            set { _postingstaffname = value; }
        }

        /// <summary>
        /// Ticket counts are ints and amounts decimals with no link between a count and its amount,
        /// so for example ttlSalesTicket can be 0 while ttlSalesAmt is 150.00 unless the writer
        /// keeps them in step.
        /// </summary>
        private int _ttlsalesticket;
        /// <summary>
        /// 销售笔数
        /// </summary>
        public int ttlSalesTicket
        {
            get { return _ttlsalesticket; }
            set { _ttlsalesticket = value; }
        }

        private int _ttlreturntticket;
        /// <summary>
        /// 退货笔数
        /// </summary>
        public int ttlReturntTicket
        {
            get { return _ttlreturntticket; }
            set { _ttlreturntticket = value; }
        }

        private int _ttlvoidticket;
        /// <summary>
        /// 作废笔数
        /// </summary>
        public int ttlVoidTicket
        {
            get { return _ttlvoidticket; }
            set { _ttlvoidticket = value; }
        }

        private int _ttlrechargeticket;
        /// <summary>
        /// 充值笔数
        /// </summary>
        public int ttlRechargeTicket
        {
            get { return _ttlrechargeticket; }
            set { _ttlrechargeticket = value; }
        }

        /// <summary>
        /// ttlCash is one stored figure, not a sum of payment lines; this class holds no list of
        /// payments to derive it from.
        /// </summary>
        private decimal _ttlcash;
        /// <summary>
        /// 现金合计
        /// </summary>
        public decimal ttlCash
        {
            get { return _ttlcash; }
            set { _ttlcash = value; }
        }

        /// <summary>
        /// isSyn holds its state as a string code, so the values from its label must be compared as
        /// text, e.g. "2" not 2, and null or empty matches none of them.
        /// </summary>
        private string _issyn;
        /// <summary>
        /// 是否已同步（0=不需要同步，1=本部到门店，2=门店到本部，3=POS到门店，4=门店到POS）
        /// </summary>
        public string isSyn
        {
            get { return _issyn; }
            set { _issyn = value; }
        }

        /// <summary>
        /// ttlTimesAmt with ttlTimesTicket and ttlTimesConsumeAmt with ttlTimesConsumeTicket are
        /// two separate amount-and-count pairs and are not derived from each other.
        /// </summary>
        private decimal _ttltimesamt;
        /// <summary>
        /// 次卡充值合计
        /// </summary>
        public decimal ttlTimesAmt
        {
            get { return _ttltimesamt; }
            set { _ttltimesamt = value; }
        }

        private int _ttltimesticket;
        /// <summary>
        /// 次卡充值笔数合计
        /// </summary>
        public int ttlTimesTicket
        {
            get { return _ttltimesticket; }
            set { _ttltimesticket = value; }
        }


        private string _storename;
        /// <summary>
        /// 门店名称
        /// </summary>
        public string storeName
        {
            get { return _storename; }
            set { _storename = value; }
        }


        private decimal _ttltimesconsumeamt;
        /// <summary>
        /// 次卡合计
        /// </summary>
        public decimal ttlTimesConsumeAmt
        {
            get { return _ttltimesconsumeamt; }
            set { _ttltimesconsumeamt = value; }
        }

        private int _ttltimesconsumeticket;
        /// <summary>
        /// 次卡笔数合计
        /// </summary>
        public int ttlTimesConsumeTicket
        {
            get { return _ttltimesconsumeticket; }
            set { _ttltimesconsumeticket = value; }
        }

        /// <summary>
        /// ttlTurnoverAmt is stored as given rather than summed from the sales, return or other
        /// totals here.
        /// </summary>
        private decimal _ttlturnoveramt;
        /// <summary>
        /// 营业额
        /// </summary>
        public decimal ttlTurnoverAmt
        {
            get { return _ttlturnoveramt; }
            set { _ttlturnoveramt = value; }
        }

        /// <summary>
        /// ttlAdvanceAmt has no matching count property, unlike most totals in this class.
        /// </summary>
        private decimal _ttladvanceamt;
        /// <summary>
        /// 包厢预存合计
        /// </summary>
        public decimal ttlAdvanceAmt
        {
            get { return _ttladvanceamt; }
            set { _ttladvanceamt = value; }
        }

        private decimal _ttlincamt;
        /// <summary>
        /// 入库合计
        /// </summary>
        public decimal ttlIncAmt
        {
            get { return _ttlincamt; }
            set { _ttlincamt = value; }
        }

        private int _ttlincticket;
        /// <summary>
        /// 入库笔数合计
        /// </summary>
        public int ttlIncTicket
        {
            get { return _ttlincticket; }
            set { _ttlincticket = value; }
        }

        private int _ttlszticket;
        /// <summary>
        /// 上账笔数合计
        /// </summary>
        public int ttlSzTicket
        {
            get { return _ttlszticket; }
            set { _ttlszticket = value; }
        }

        private decimal _ttlszamt;
        /// <summary>
        /// 上账金额合计
        /// </summary>
        public decimal ttlSzAmt
        {
            get { return _ttlszamt; }
            set { _ttlszamt = value; }
        }

        private int _ttlhkticket;
        /// <summary>
        /// 还款笔数合计
        /// </summary>
        public int ttlHkTicket
        {
            get { return _ttlhkticket; }
            set { _ttlhkticket = value; }
        }

        private decimal _ttlhkamt;
        /// <summary>
        /// 还款合计
        /// </summary>
        public decimal ttlHkAmt
        {
            get { return _ttlhkamt; }
            set { _ttlhkamt = value; }
        }

        /// <summary>
        /// inputAmt is kept apart from ttlAmt; nothing here compares the two or stores their
        /// difference.
        /// </summary>
        private decimal _inputamt;
        /// <summary>
        /// 输入合计
        /// </summary>
        public decimal inputAmt
        {
            get { return _inputamt; }
            set { _inputamt = value; }
        }

        /// <summary>
        /// ttlBusinessIn is a separate decimal and is not added into ttlTurnoverAmt or ttlAmt here.
        /// </summary>
        private decimal _ttlbusinessin;
        /// <summary>
        /// 营业外收入
        /// </summary>
        public decimal ttlBusinessIn
        {
            get { return _ttlbusinessin; }
            set { _ttlbusinessin = value; }
        }

        /// <summary>
        /// ttlSalesFreeAmt, ttlFreeAmt and ttlDiscoutAmt are three separate decimals; none is a sum
        /// of the others here, and ttlSalesFreeQty, declared further down, is the count kept beside
        /// them.
        /// </summary>
        private decimal _ttlsalesfreeamt;
        /// <summary>
        /// 销售优惠
        /// </summary>
        public decimal ttlSalesFreeAmt
        {
            get { return _ttlsalesfreeamt; }
            set { _ttlsalesfreeamt = value; }
        }

        /// <summary>
        /// Each voucher type has its own amount and count pair; ttlYdjAmt and ttlYhjAmt are kept
        /// apart and are not combined into ttlFreeAmt or ttlDiscoutAmt here.
        /// </summary>
        private decimal _ttlydjamt;
        /// <summary>
        /// 美团兑换券金额合计
        /// </summary>
        public decimal ttlYdjAmt
        {
            get { return _ttlydjamt; }
            set { _ttlydjamt = value; }
        }

        private int _ttlydjticket;
        /// <summary>
        /// 美团兑换券消费计数
        /// </summary>
        public int ttlYdjTicket
        {
            get { return _ttlydjticket; }
            set { _ttlydjticket = value; }
        }

        private decimal _ttlyhjamt;
        /// <summary>
        /// 优惠卷金额合计
        /// </summary>
        public decimal ttlYhjAmt
        {
            get { return _ttlyhjamt; }
            set { _ttlyhjamt = value; }
        }

        private int _ttlyhjticket;
        /// <summary>
        /// 优惠卷消费计数
        /// </summary>
        public int ttlYhjTicket
        {
            get { return _ttlyhjticket; }
            set { _ttlyhjticket = value; }
        }

        private int _ttlsalesfreeqty;
        /// <summary>
        /// 优惠笔数合计
        /// </summary>
        public int ttlSalesFreeQty
        {
            get { return _ttlsalesfreeqty; }
            set { _ttlsalesfreeqty = value; }
        }

        /// <summary>
        /// The Discout spelling is part of the property name ttlDiscoutAmt and must be matched
        /// exactly by anything that binds by name.
        /// </summary>
        private decimal _ttldiscoutamt;
        /// <summary>
        /// 折扣合计
        /// </summary>
        public decimal ttlDiscoutAmt
        {
            get { return _ttldiscoutamt; }
            set { _ttldiscoutamt = value; }
        }

        private decimal _ttlgwkamt;
        /// <summary>
        /// 挂网款合计
        /// </summary>
        public decimal ttlGwkAmt
        {
            get { return _ttlgwkamt; }
            set { _ttlgwkamt = value; }
        }

        private int _ttlgwkticket;
        /// <summary>
        /// 挂网款笔数合计
        /// </summary>
        public int ttlGwkTicket
        {
            get { return _ttlgwkticket; }
            set { _ttlgwkticket = value; }
        }

        /// <summary>
        /// ttlOrderAmt and ttlOrderTicket follow the same pairing and default to 0 like every other
        /// total.
        /// </summary>
        private decimal _ttlorderamt;
        /// <summary>
        /// 预约合计
        /// </summary>
        public decimal ttlOrderAmt
        {
            get { return _ttlorderamt; }
            set { _ttlorderamt = value; }
        }

        private int _ttlorderticket;
        /// <summary>
        /// 预约笔数合计
        /// </summary>
        public int ttlOrderTicket
        {
            get { return _ttlorderticket; }
            set { _ttlorderticket = value; }
        }

        /// <summary>
        /// The card fee and stored-value card totals each pair a decimal amount with an int
        /// quantity; the quantity is not used to compute the amount here.
        /// </summary>
        private decimal _ttlcustcardfeeamt;
        /// <summary>
        /// 客户卡工本费发卡工本费合计
        /// </summary>
        public decimal ttlCustCardFeeAmt
        {
            get { return _ttlcustcardfeeamt; }
            set { _ttlcustcardfeeamt = value; }
        }

        private int _ttlcustcardfeeqty;
        /// <summary>
        /// 客户卡工本费发卡工本费开卡数
        /// </summary>
        public int ttlCustCardFeeQty
        {
            get { return _ttlcustcardfeeqty; }
            set { _ttlcustcardfeeqty = value; }
        }

        private decimal _ttlprecardamt;
        /// <summary>
        /// 储值卡发卡售卡合计
        /// </summary>
        public decimal ttlPrecardAmt
        {
            get { return _ttlprecardamt; }
            set { _ttlprecardamt = value; }
        }

        private int _ttlprecardqty;
        /// <summary>
        /// 储值卡发卡售卡发卡数合计
        /// </summary>
        public int ttlPrecardQty
        {
            get { return _ttlprecardqty; }
            set { _ttlprecardqty = value; }
        }

        /// <summary>
        /// openQxNum is a plain int with no increment method; the writer sets its final value.
        /// </summary>
        private int _openqxnum;
        /// <summary>
        /// 开钱箱次数
        /// </summary>
        public int openQxNum
        {
            get { return _openqxnum; }
            set { _openqxnum = value; }
        }

        /// <summary>
        /// custReturnAmt and custProAmt are further independent totals; neither feeds ttlAmt or
        /// ttlTurnoverAmt inside this class.
        /// </summary>
        private decimal _custreturnamt;
        /// <summary>
        /// 返厂退款金额合计
        /// </summary>
        public decimal custReturnAmt
        {
            get { return _custreturnamt; }
            set { _custreturnamt = value; }
        }

        private decimal _custproamt;
        /// <summary>
        /// 抵用金额合计
        /// </summary>
        public decimal custProAmt
        {
            get { return _custproamt; }
            set { _custproamt = value; }
        }


        /// <summary>
        /// remark is free text with no length limit or check here.
        /// </summary>
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// createTime starts the second audit set; it is not kept equal to createdTime above.
        /// </summary>
        private string _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        private string _createby;
        /// <summary>
        /// 创建人
        /// </summary>
        public string createBy
        {
            get { return _createby; }
            set { _createby = value; }
        }

        private string _updatetime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public string updateTime
        {
            get { return _updatetime; }
            set { _updatetime = value; }
        }

        private string _updateby;
        /// <summary>
        /// 修改人
        /// </summary>
        public string updateBy
        {
            get { return _updateby; }
            set { _updateby = value; }
        }


        /// <summary>
        /// sysUpdateTime is a third time string next to updateTime and lastUpdateTime; nothing here
        /// keeps them equal or ordered.
        /// </summary>
        private string _sysupdatetime;
        /// <summary>
        /// 系统更新时间
        /// </summary>
        public string sysUpdateTime
        {
            get { return _sysupdatetime; }
            set { _sysupdatetime = value; }
        }

    }
}

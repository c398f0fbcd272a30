namespace DrasaRia.DataModel.Items
{
    /// <summary>
    /// 商品类目表
    /// </summary>
    public class CategoryMaster
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 公司代码
        /// </summary>
        public string compCode { get; set; }

        /// <summary>
        /// 总公司代码
        /// </summary>
        public string parentCompCode { get; set; }

        /// <summary>
        /// 类目编码
        /// </summary>
        public string cateCode { get; set; }

        /// <summary>
        /// 类目名称
        /// </summary>
        public string cateName { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string pyCode { get; set; }

        /// <summary>
        /// 父类目ID
        /// </summary>
        public string pCateId { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        public int isDelete { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int sortNo { get; set; }

        /// <summary>
        /// 是否线上显示
        /// </summary>
        public int isOnlineShow { get; set; }

        /// <summary>
        /// 线上排序
        /// </summary>
        public int onlineSortNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 是否系统出厂
        /// </summary>
        public int isSys { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 创建用户
        /// </summary>
        public string createBy { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 修改用户
        /// </summary>
        public string updateBy { get; set; }

        /// <summary>
        /// Like createTime and updateTime, this is a plain string, so nothing here parses or checks
        /// its format, and sorting on it is text ordering unless callers parse it. It is a field
        /// separate from updateTime, and neither is set from the other in this class. The flags
        /// above, such as isDelete, isOnlineShow and isSys, are plain ints that read 0 when never
        /// set.
        /// </summary>
        public string sysUpdateTime { get; set; }

        /// <summary>
        /// 处理状态(0 未处理 1 已处理)
        /// </summary>
        public int processingStatus { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string createById { get; set; }

        /// <summary>
        /// 创建人部门ID
        /// </summary>
        public string createByDeptId { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { set; get; }

    }
}

/*
 * Stores one suspended sale as a serializable row. The whole content of the sale is kept as a
 * single JSON string in suspendJson, alongside a suspend number, an ordering value, a delete mark
 * and audit fields. No parsing or validation happens here, so the code that writes suspendJson
 * defines the shape that readers must expect.
 */
using System;

namespace DrasaRia.DataModel.Sales
{
    /// <summary>
    /// 挂单主表
    /// </summary>
    [Serializable()]
    public class SuspendMaster
    {
        private string _id;
        /// <summary>
        /// 主键,记录未上传锁记录状态
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Nullable, so a row that was never given an order reads null, not 0. Any sort by this
        /// value has to place null rows explicitly.
        /// </summary>
        private int? _sortno;
        /// <summary>
        /// 挂起顺序
        /// </summary>
        public int? sortNo
        {
            get { return _sortno; }
            set { _sortno = value; }
        }
        /// <summary>
        /// Opaque text to this class: the setter accepts any string, including null or invalid
        /// JSON.
        /// </summary>
        private string _suspendjson;
        /// <summary>
        /// 挂起json
        /// </summary>
        public string suspendJson
        {
            get { return _suspendjson; }
            set { _suspendjson = value; }
        }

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
        /// 更新时间
        /// </summary>
        public string updateTime
        {
            get { return _updatetime; }
            set { _updatetime = value; }
        }
        private string _updateby;
        /// <summary>
        /// 更新人
        /// </summary>
        public string updateBy
        {
            get { return _updateby; }
            set { _updateby = value; }
        }
        private string _suspendno;
        /// <summary>
        /// 挂单单号
        /// </summary>
        public string suspendNo
        {
            get { return _suspendno; }
            set { _suspendno = value; }
        }
        /// <summary>
        /// Nullable like sortNo, so an unset row reads null and is neither 0 nor 1.
        /// </summary>
        private int? _isdelete;
        /// <summary>
        /// 删除标记
        /// </summary>
        public int? isDelete
        {
            get { return _isdelete; }
            set { _isdelete = value; }
        }
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}

/*
 * Reads and writes POS configuration in two ways: company and store parameters kept in the SQLite
 * tables pos_compparam and pos_compstoreparam, and electronic-scale settings kept in an INI file.
 * GetList and GetStoreParamList return raw DataSets, which DataTableToList turns into ParamMaster
 * objects. AddParam and AddStoreParam build and run their insert at once, while UpdateParam and
 * UpdateStoreParam only build a DBSQLCommand for the caller to execute. The scale settings are
 * static properties backed by the static _IniFilePath. Only the constructor assigns that path, so
 * a ParamDAL must be constructed before any of those properties is read or written.
 */
using DrasaRia.Common;
using DrasaRia.DataModel.Sys;
using DrasaRia.Global;
using DrasaRia.TData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;


namespace DrasaRia.DataDAL.Sys
{
    /// <summary>
    /// The INI path fields it fills are static, so every instance and every static scale property
    /// share one file location, and the last constructor run decides it.
    /// </summary>
    public class ParamDAL
    {
        /// <summary>
        /// 对list进行转换数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<ParamMaster> DataTableToList(DataTable dt)
        {
            // The method returns an empty list, not null, when dt is null or has no rows, so
            // callers can iterate the result without checking it.
            List<ParamMaster> modelList = new List<ParamMaster>();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    DataRow dr = dt.Rows[n];
                    ParamMaster model = new ParamMaster();
                    // Id, compCode, parentCompCode, ParamKey, ParamValue and ParamType are read
                    // without a Columns.Contains check, so any table passed in must have these
                    // columns or the DataRow indexer throws; a DBNull value just leaves the
                    // model's default in place.
                    if (dr["Id"] != DBNull.Value)
                    {
                        model.Id = dr["Id"].ToString();
                    }
                    if (dr["compCode"] != DBNull.Value)
                    {
                        model.compCode = dr["compCode"].ToString();
                    }
                    if (dr["parentCompCode"] != DBNull.Value)
                    {
                        model.parentCompCode = dr["parentCompCode"].ToString();
                    }
                    // Only the guarded columns may be missing, which lets the same method map
                    // tables that have storeId and tables that do not.
                    if (dt.Columns.Contains("storeId"))
                    {
                        if (dr["storeId"] != DBNull.Value)
                        {
                            model.storeId = dr["storeId"].ToString();
                        }
                    }
                    if (dr["ParamKey"] != DBNull.Value)
                    {
                        model.ParamKey = dr["ParamKey"].ToString();
                    }
                    if (dr["ParamValue"] != DBNull.Value)
                    {
                        model.ParamValue = dr["ParamValue"].ToString();
                    }
                    if (dr["ParamType"] != DBNull.Value)
                    {
                        model.ParamType = dr["ParamType"].ToString();
                    }
                    if (dt.Columns.Contains("IsUpload"))
                    {
                        if (dr["IsUpload"] != DBNull.Value)
                        {
                            // The row value is turned into text first and then parsed by
                            // DataParse.GetInt, because the model holds IsUpload as an int.
                            model.IsUpload = DataParse.GetInt(dr["IsUpload"].ToString());
                        }
                    }
                    if (dt.Columns.Contains("LastUpdateTime"))
                    {
                        if (dr["LastUpdateTime"] != DBNull.Value)
                        {
                            model.LastUpdateTime = dr["LastUpdateTime"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("define1"))
                    {
                        if (dr["define1"] != DBNull.Value)
                        {
                            model.define1 = dr["define1"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("define2"))
                    {
                        if (dr["define2"] != DBNull.Value)
                        {
                            model.define2 = dr["define2"].ToString();
                        }
                    }
                    if (dt.Columns.Contains("LastUpdateBy"))
                    {
                        if (dr["LastUpdateBy"] != DBNull.Value)
                        {
                            model.LastUpdateBy = dr["LastUpdateBy"].ToString();
                        }
                    }
                    // Every mapped row is marked DataState.New, even though it was read from an
                    // existing table.
                    model.ObjectState = DataState.New;
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获取配置项
        /// </summary>
        public DataSet GetList(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * ");
            strSql.Append(" FROM pos_compparam ");
            // WHERE 1=1 lets strWhere be appended as-is, so it must start with its own
            // conjunction, e.g. " AND ParamKey=@ParamKey", and the matching values go in
            // parameter.
            strSql.Append(" WHERE 1=1 ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            // The DataSet comes straight from the shared SQLHelper; the table inside it can be
            // passed to DataTableToList to get ParamMaster objects.
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }

        /// <summary>
        /// 获取门店配置项
        /// </summary>
        public DataSet GetStoreParamList(string strWhere, SQLiteParameter[] parameter)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * ");
            // The statement is built the same way as in GetList, but it reads the store table,
            // whose rows also carry storeId.
            strSql.Append(" FROM pos_compstoreparam ");
            strSql.Append(" WHERE 1=1 ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(strWhere);
            }
            return SQLHelper.GetInstance().GetSQLHelper().ExecuteDataSet(strSql.ToString(), parameter);
        }

        // 修改公司配置模式
        public DBSQLCommand UpdateParam(ParamMaster model)
        {
            // Only the statement is built here; the caller decides when to execute the returned
            // command, for example together with other commands.
            DBSQLCommand ret = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pos_compparam set ");
            strSql.Append(" ParamValue = @ParamValue , ");
            strSql.Append(" UpdateTime = @LastUpdateTime , ");
            // The model's LastUpdate values go into the UpdateTime and UpdateBy columns, and
            // isUpload is set back to 0 on every change so the row is marked as not uploaded
            // again.
            strSql.Append(" UpdateBy = @LastUpdateBy, isUpload=0  ");
            // Both ParamKey and ParamType must match, so a key stored under another type is left
            // alone; if nothing matches, the update changes no rows and raises no error.
            strSql.Append(" where ParamKey = @ParamKey AND ParamType = @ParamType ");

            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@ParamKey", DbType.String,100),
                    new SQLiteParameter("@ParamValue", DbType.String,200),
                    new SQLiteParameter("@ParamType", DbType.String,50),
                    new SQLiteParameter("@LastUpdateTime", DbType.String,19),
                    new SQLiteParameter("@LastUpdateBy", DbType.String,50)};
            // Values are assigned by array index, so this order must stay in step with the
            // declarations above (0 key, 1 value, 2 type, 3 time, 4 user).
            parameters[0].Value = model.ParamKey;
            parameters[1].Value = model.ParamValue;
            parameters[2].Value = model.ParamType;
            // The time comes from Utils.CurrentDateTimeToString when the command is built, and
            // model.LastUpdateTime is not used.
            parameters[3].Value = Utils.CurrentDateTimeToString;
            parameters[4].Value = model.LastUpdateBy;

            ret.Sql = strSql.ToString();
            ret.Parameters = parameters;

            return ret;

        }

        //添加公司配置参数
        public void AddParam(ParamMaster model)
        {
            StringBuilder strSql = new StringBuilder();
            // The company code from the global SysConfig store info is used both as @CompCode and
            // as the prefix of the row id.
            string storeId = SysConfig.GetInstance().G_StoreInfo.compCode;
            string parentCompCode = SysConfig.GetInstance().G_StoreInfo.parentCompCode;
            // INSERT ... SELECT ... WHERE NOT EXISTS turns the insert into a no-op when a row with
            // the same paramKey already exists, whatever its type or company, so calling it twice
            // does not duplicate a key. New rows start with isUpload 0.
            strSql.Append("INSERT INTO pos_compparam(id,parentCompCode,compCode,paramKey,paramValue,paramType,isUpload) select @Id, @ParentCompCode, @CompCode, @ParamKey, @ParamValue, @ParamType, 0  WHERE NOT EXISTS(SELECT 1 FROM pos_compparam where paramKey = @ParamKey);");
            // Id is the company code followed by the key. For example, compCode "C01" and ParamKey
            // "PayMode" give "C01PayMode"; a null part adds nothing to the string.
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@Id", storeId + model.ParamKey),
                    new SQLiteParameter("@ParentCompCode", parentCompCode ?? string.Empty),
                    new SQLiteParameter("@CompCode", storeId ?? string.Empty),
                    new SQLiteParameter("@ParamKey", model.ParamKey ?? string.Empty),
                    new SQLiteParameter("@ParamValue", model.ParamValue ?? string.Empty),
                    new SQLiteParameter("@ParamType", model.ParamType ?? string.Empty)};
            // The insert runs here, unlike the Update methods, which only return a command.
            SQLHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(strSql.ToString(), parameters);

        }


        /// <summary>
        /// 更新门店参数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DBSQLCommand UpdateStoreParam(ParamMaster model)
        {

            DBSQLCommand ret = new DBSQLCommand();
            StringBuilder strSql = new StringBuilder();
            // The command matches UpdateParam but targets pos_compstoreparam. Its where clause
            // does not include storeId, so rows are matched by ParamKey and ParamType alone.
            strSql.Append("update pos_compstoreparam  set ");
            strSql.Append(" ParamValue = @ParamValue , ");
            strSql.Append(" UpdateTime = @LastUpdateTime , ");
            strSql.Append(" UpdateBy = @LastUpdateBy, isUpload=0  ");
            strSql.Append(" where ParamKey = @ParamKey AND ParamType = @ParamType ");

            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@ParamKey", DbType.String,100),
                    new SQLiteParameter("@ParamValue", DbType.String,200),
                    new SQLiteParameter("@ParamType", DbType.String,50),
                    new SQLiteParameter("@LastUpdateTime", DbType.String,19),
                    new SQLiteParameter("@LastUpdateBy", DbType.String,50)};
            parameters[0].Value = model.ParamKey;
            parameters[1].Value = model.ParamValue;
            parameters[2].Value = model.ParamType;
            // As in UpdateParam, the current time replaces model.LastUpdateTime.
            parameters[3].Value = Utils.CurrentDateTimeToString;
            parameters[4].Value = model.LastUpdateBy;

            ret.Sql = strSql.ToString();
            ret.Parameters = parameters;

            return ret;

        }
        //添加门店参数
        public void AddStoreParam(ParamMaster model)
        {
            StringBuilder strSql = new StringBuilder();
            // Here the store's id, not its compCode, becomes both @StoreId and the id prefix, so
            // store rows get ids of the form store id + key.
            string storeId = SysConfig.GetInstance().G_StoreInfo.id;
            string compCode = SysConfig.GetInstance().G_StoreInfo.compCode;
            string parentCompCode = SysConfig.GetInstance().G_StoreInfo.parentCompCode;
            // The existence check looks only at paramKey, not storeId or compCode, so a key
            // already in the table for any store blocks the insert.
            strSql.Append("INSERT INTO pos_compstoreparam (id,parentCompCode,compCode,storeId,paramKey,paramValue,paramType,isUpload) select @Id, @ParentCompCode, @CompCode, @StoreId, @ParamKey, @ParamValue, @ParamType, 0  WHERE NOT EXISTS(SELECT 1 FROM pos_compstoreparam where paramKey = @ParamKey);");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@Id", storeId + model.ParamKey),
                    new SQLiteParameter("@ParentCompCode", parentCompCode ?? string.Empty),
                    new SQLiteParameter("@CompCode", compCode ?? string.Empty),
                    new SQLiteParameter("@StoreId", storeId ?? string.Empty),
                    new SQLiteParameter("@ParamKey", model.ParamKey ?? string.Empty),
                    new SQLiteParameter("@ParamValue", model.ParamValue ?? string.Empty),
                    new SQLiteParameter("@ParamType", model.ParamType ?? string.Empty)};
            // The insert runs at once through the shared SQLHelper.
            SQLHelper.GetInstance().GetSQLHelper().ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #region 获取一般配置文件参数
        /// <summary>
        /// 文件名
        /// </summary>
        static string _strFileName = "ElecSetting.ini";
        /// <summary>
        /// 就秤地址
        /// </summary>
        static string _LinkElecScale = "LinkElecScale";
        /// <summary>
        /// 品牌秤
        /// </summary>
        static string _LinkElecBrand = "LinkElecBrand";
        /// <summary>
        /// 端口
        /// </summary>
        static string _LinkElecScalePort = "LinkElecScalePort";
        /// <summary>
        /// 波特率
        /// </summary>
        static string _LinkElecScaleBaudRate = "LinkElecScaleBaudRate";
        /// <summary>
        /// 小数点
        /// </summary>
        static string _LinkElecScaleXS = "LinkElecScaleXS";
        /// <summary>
        /// 累加重量
        /// </summary>
        static string _LinkElecAccum = "LinkElecAccum";
        /// <summary>
        /// 默认开启称重窗口
        /// </summary>
        static string _LinkElecOpenWin = "LinkElecOpenWin";
        /// <summary>
        /// 默认开启确认窗口
        /// </summary>
        static string _LinkElecAutoConfirm = "LinkElecAutoConfirm";
        /// <summary>
        /// 磅报送时间间隔
        /// </summary>
        static string _LinkElecTimeInterval = "LinkElecTimeInterval";
        /// <summary>
        /// 稳定重量
        /// </summary>
        static string _LinkStableWeight = "LinkStableWeight";
        /// <summary>
        /// 连接秤的通道
        /// </summary>
        static string _LinkChannel = "LinkChannel";
        /// <summary>
        /// 上报交易类型
        /// </summary>
        static string _LinkElecScaleTransType = "LinkElecScaleTransType";

        /// <summary>
        /// 称重设置节点
        /// </summary>
        static string _ElecSetting = "ElecSetting";

        /// <summary>
        /// 文件路径
        /// </summary>
        static string _INiFilesPath = "Config";
        /// <summary>
        /// 文件路径
        /// </summary>
        static string _FilePath { get; set; }
        /// <summary>
        /// 配置文件路径
        /// </summary>
        static string _IniFilePath { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ParamDAL()
        {
            // Any exception in this block, including the one thrown in the inner catch, reaches
            // the caller as ApplicationException("文件不存在").
            try
            {
                // The Config folder is resolved through ConfigDAL and created when it does not
                // exist, so the INI file can be made inside it.
                _FilePath = ConfigDAL.GetFilesPath(_INiFilesPath);
                if (!System.IO.Directory.Exists(_FilePath)) System.IO.Directory.CreateDirectory(_FilePath);
                // This sets the static path that every scale property below reads; nothing else in
                // the class assigns it.
                _IniFilePath = ConfigDAL.GetFullPath(_INiFilesPath, _strFileName);
                System.IO.FileInfo ObjIni = new System.IO.FileInfo(_IniFilePath);
                // A missing file is created empty with Encoding.Default, so later profile reads
                // and writes find an existing file.
                if (!ObjIni.Exists)
                {
                    System.IO.StreamWriter strwitePos = new System.IO.StreamWriter(_IniFilePath, false, System.Text.Encoding.Default);
                    try
                    {
                        strwitePos.Write("");
                        strwitePos.Close();
                    }
                    catch
                    {
                        // This message never reaches the caller, because the outer catch replaces
                        // it with its own.
                        throw new ApplicationException("Ini文件不存在");
                    }
                    finally
                    {

                    }
                }
            }
            catch
            {
                throw new ApplicationException("文件不存在");
            }
            finally
            {

            }
        }

        //最大长度
        private const int MAX_LEN = 250;
        /// <summary>
        ///  就秤地址
        /// </summary>
        public static string LinkElecScale
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The key LinkElecScale is read from section ElecSetting into a buffer of MAX_LEN
                // (250) characters, with an empty string as the default when the key or file entry
                // is absent.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecScale, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                // The value is written under the same section and key; every scale property below
                // follows this get/set pattern with its own key name.
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecScale, value, _IniFilePath);
            }

        }



        /// <summary>
        /// 品牌秤
        /// </summary>
        public static string LinkElecBrand
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The brand is returned as stored text, and an unset key yields an empty string.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecBrand, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecBrand, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 端口
        /// </summary>
        public static string LinkElecScalePort
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The port is kept as free text; turning it into a port name or number is left to
                // the caller.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecScalePort, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecScalePort, value, _IniFilePath);
            }
        }


        /// <summary>
        /// 波特率
        /// </summary>
        public static string LinkElecScaleBaudRate
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The baud rate is returned as a string, so callers must parse it, and an empty
                // result means the key was never written.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecScaleBaudRate, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecScaleBaudRate, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 小数点
        /// </summary>
        public static string LinkElecScaleXS
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The value is read from the same ElecSetting section, and there is no default
                // beyond the empty string.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecScaleXS, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecScaleXS, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 累加重量
        /// </summary>
        public static string LinkElecAccum
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // Like the other flags, the accumulate setting is stored and returned as text, not
                // as a bool.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecAccum, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecAccum, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 默认开启称重窗口
        /// </summary>
        public static string LinkElecOpenWin
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The value is returned as text; an empty string means the key was never set.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecOpenWin, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecOpenWin, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 默认开启确认按钮
        /// </summary>
        public static string LinkElecAutoConfirm
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The value is returned as text, with an empty string when the key is missing.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecAutoConfirm, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecAutoConfirm, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 上报交易类型
        /// </summary>
        public static string LinkElecScaleTransType
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The value is read under the key LinkElecScaleTransType of the same section.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecScaleTransType, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecScaleTransType, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 磅连接上报时间间隔
        /// </summary>
        public static string LinkElecTimeInterval
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The interval is returned unparsed; an unset key gives an empty string, not zero.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkElecTimeInterval, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkElecTimeInterval, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 稳定重量倍数
        /// </summary>
        public static string LinkStableWeight
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                // The value is read as text like the other scale settings.
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkStableWeight, "", temp, MAX_LEN, _IniFilePath);
                return temp.ToString();
            }
            set
            {
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkStableWeight, value, _IniFilePath);
            }
        }

        /// <summary>
        /// 连接通道
        /// </summary>
        public static string LinkChannel
        {
            get
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(MAX_LEN);
                ConfigDAL.GetPrivateProfileString(_ElecSetting, _LinkChannel, "", temp, MAX_LEN, _IniFilePath);
                string val = temp.ToString();
                // An empty or missing value falls back to "1". For example, a file without
                // LinkChannel reports channel "1", and because the fallback is not written back,
                // the file stays unchanged until the setter runs.
                if (string.IsNullOrEmpty(val)) val += "1";
                return val;
            }
            set
            {
                // Writing an empty string here makes the getter report "1" again.
                ConfigDAL.WritePrivateProfileString(_ElecSetting, _LinkChannel, value, _IniFilePath);
            }
        }

        #endregion
    }
}

/*
 * Forwards int and decimal conversion of any object to DataParse without further handling.
 */
using DrasaRia.TData;

namespace DrasaRia.Common
{
    /// <summary>
    /// 数据转换(失败返回0)
    /// </summary>
    public static class ConvertData
    {
        public static int GetIntValue(object value)
        {
            return DataParse.GetInt(value);
        }

        public static decimal GetDecimalValue(object value)
        {
            return DataParse.GetDecimal(value);
        }
    }
}

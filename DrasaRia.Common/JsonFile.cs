/*
 * Wraps Newtonsoft.Json for one element type T. It parses a JSON string into a T, and writes
 * either a single T or a List<T> back to JSON text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DrasaRia.Common
{
    /// <summary>
    /// JSON序列化/反序列化
    /// </summary>
    public class JsonFile<T>
    {
        public T GetInstanceByStr(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public string GetJsonString(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public string GetListToJson(List<T> list)
        {
            return JsonConvert.SerializeObject(list);
        }
    }
}

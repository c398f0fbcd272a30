/*
 * Makes a deep copy by writing the object with BinaryFormatter into a memory stream and reading it
 * back, so the whole object graph must be serializable; a null input returns default(T).
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DrasaRia.Common.CommonClone
{
    /// <summary>
    /// 深拷贝([Serializable]对象)
    /// </summary>
    public static class ObjClone<T>
    {
        public static T DeepClone(T obj)
        {
            if (obj == null) return default(T);
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, obj);
                // Rewinds the stream so Deserialize reads from the first byte that Serialize
                // wrote.
                ms.Position = 0;
                return (T)bf.Deserialize(ms);
            }
        }
    }
}

/*
 * MgrCompList has no members; SystemSettings holds one string key and value.
 */
namespace DrasaRia.DataModel
{
    public class MgrCompList
    {
    }

    public class SystemSettings
    {
        public string paramKey { get; set; }
        public string paramValue { get; set; }
    }
}

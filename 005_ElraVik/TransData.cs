/*
 * Carries one DataTable in a read-write property, initially null.
 */
using System.Data;

namespace ElraVik
{
    public class TransData
    {
        public DataTable updateData
        {
            get;
            set;
        }
    }
}

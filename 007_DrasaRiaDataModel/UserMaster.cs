/*
 * Holds a user's login name, password, store, company and staff codes; isDelete starts at 0 until
 * set.
 */
namespace DrasaRia.DataModel
{
    public class UserMaster
    {

        public string userName { get; set; }
        public string passWord { get; set; }
        public string storeId { get; set; }
        public string compCode { get; set; }
        public string parentCompCode { get; set; }
        public string staffCode { get; set; }
        public int isDelete { get; set; } = 0;
    }
}

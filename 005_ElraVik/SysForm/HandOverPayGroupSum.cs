/*
 * Holds one payment method's code, name and decimal amount as properties.
 */
namespace ElraVik.SysForm
{
    class HandOverPay  //交班支付实体类
    {
        public string payCode { get; set; }
        public string payName { get; set; }
        public decimal payAmt { get; set; }
    }
}

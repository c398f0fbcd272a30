namespace DrasaRia.API.ManagerOrder
{
    /// <summary>
    /// 云端订单管理命名空间(Login引用,客户端未使用其成员;空命名空间不会输出到程序集)
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.Global.ClassPub
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

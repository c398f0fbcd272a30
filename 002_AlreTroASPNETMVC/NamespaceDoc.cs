namespace DrasaRia.DataBLL.SysBLL
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.DataBLL.Setting
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.DataBLL.MemberShip
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.DataBLL.Base
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

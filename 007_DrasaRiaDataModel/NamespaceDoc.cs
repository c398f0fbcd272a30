namespace DrasaRia.DataModel.Vip
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.DataModel.SysModels
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.DataModel.SP
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.DataModel.Global
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.DataModel.Commons
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.DataModel.Card
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

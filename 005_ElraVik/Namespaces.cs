// 以下命名空间仅被 using 引用（CommonFormSet.cs、CommonSales.cs），其中无类型
namespace ElraVik.Cache { }
namespace ElraVik.Controls { }

// 以下命名空间由界面代码 using 引用
namespace DrasaRia.Pay.CardPay { static class NamespaceHolder { } }
namespace DrasaRia.Pay.WxCertificate { static class NamespaceHolder { } }

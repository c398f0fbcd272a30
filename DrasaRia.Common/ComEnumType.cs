/*
 * Shared enums for settings and states, mostly nested in ComEnumType, with ChangeEnum at namespace
 * level. Several enums give two names to one value, so those names compare and cast as equal.
 * ToString on such a value may print either name. The two empty NamespaceDoc classes only make the
 * Composite and Enum namespaces exist.
 */
namespace DrasaRia.Common
{
    /// <summary>
    /// 公共枚举
    /// </summary>
    public static class ComEnumType
    {
        /// <summary>
        /// 会员储值支付方式(对应参数BaseNoValueAd: 0/1/2)
        /// </summary>
        public enum CustPayType
        {
            CashPayAmt = 0,
            SalPayAmt = 1,
            AllPayAmt = 2
        }

        /// <summary>
        /// 电子秤是否累计称重
        /// </summary>
        public enum ElecAccum
        {
            N = 0,
            Y = 1,
            /// <summary>
            /// YES is the same value as Y (1).
            /// </summary>
            YES = Y
        }

        /// <summary>
        /// 电子秤自动确认
        /// </summary>
        public enum ElecAutoConfirm
        {
            N = 0,
            Y = 1
        }

        /// <summary>
        /// 电子秤品牌
        /// </summary>
        public enum ElecBrandType
        {
            /// <summary>
            /// Members are numbered from 0 in declaration order, so inserting or reordering changes
            /// the numeric value of later brands.
            /// </summary>
            AB,
            DJ,
            DH,
            DHTCS,
            YZH,
            TLD,
            TLD1,
            TLD2,
            TLD3,
            ZKYT,
            YT,
            YS,
            LF,
            Ts,
            Lk,
            Gtm,
            SANDI,
            IX13,
            XINGYE,
            JADAN,
            VOGORA,
            NEWCENTECH,
            ZKINGTECH
        }

        /// <summary>
        /// 电子秤取重是否弹出独立窗体(SameWin:同一窗体,即不弹出)
        /// </summary>
        public enum ElecOpenWin
        {
            N = 0,
            Y = 1,
            /// <summary>
            /// SameWin equals N (0), so "same window" and "no popup" are one value.
            /// </summary>
            SameWin = N
        }

        /// <summary>
        /// 连接通道类型
        /// </summary>
        public enum LinkChannelType
        {
            Scale
        }

        /// <summary>
        /// 计量方式 P-件,Z-重量,S-散称,J-计价
        /// </summary>
        public enum MeasureFlagType
        {
            P = 0,
            Z = 1,
            S = 2,
            J = 3,
            /// <summary>
            /// Aliases: COMMON is P (0); SCALE, Heavy and SubWeight are all Z (1); SERTACH is S
            /// (2); SERTACHTAG is J (3).
            /// </summary>
            COMMON = P,
            SCALE = Z,
            SERTACH = S,
            SERTACHTAG = J,
            Heavy = Z,
            SubWeight = Z
        }

        /// <summary>
        /// 销售状态
        /// </summary>
        public enum SalesStatusEnum
        {
            /// <summary>
            /// Offline is 0 and RETURN is 1 implicitly; BaoLiu aliases 0 and ShangJia is set to 3,
            /// so no member has the value 2.
            /// </summary>
            Offline,
            RETURN,
            BaoLiu = Offline,
            ShangJia = 3
        }

        /// <summary>
        /// 是否稳定取重
        /// </summary>
        public enum StableWeight
        {
            N = 0,
            Y = 1
        }

        /// <summary>
        /// 电子秤应答模式
        /// </summary>
        public enum TransType
        {
            /// <summary>
            /// AUTO is 0 and ASK is 1 by position.
            /// </summary>
            AUTO,
            ASK
        }

        /// <summary>
        /// 移动支付类型
        /// </summary>
        public enum YdPayType
        {
            WxPay = 0,
            ZfbPay = 1,
            /// <summary>
            /// WechatPay is the same value as WxPay (0).
            /// </summary>
            WechatPay = WxPay
        }
    }

    /// <summary>
    /// 找零方式
    /// </summary>
    public enum ChangeEnum
    {
        /// <summary>
        /// 快速消费
        /// </summary>
        KuaiSuXiaoFei,
        /// <summary>
        /// 收银找零
        /// </summary>
        ShouYinZhaoLing,
        /// <summary>
        /// 挂账
        /// </summary>
        GuiZhang
    }
}

namespace DrasaRia.Common.Composite
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DrasaRia.Common.Enum
{
    /// <summary>
    /// 占位:命名空间被using引用但无成员,程序集中须有类型命名空间才存在
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DALVIRIX.Common.Model
{
    //业务字段类型
    public enum DalvirixFieldType
    {
        /// <summary>
        /// Field kinds are numbered from 1 upward. A zero value therefore matches no kind.
        /// </summary>
        Str = 1,
        IntStr = 2,
        DoubleStr = 3,
        RickStr = 4,
        Date = 5,
        DateTime = 6,
        YearMonth = 7,
        SingleList = 8,
        MultipleList = 9,
        Int = 10,
        ShowButton = 11,
        Image = 12,
        SingleGridList = 13,
        MultipleGridList = 14,
        Label = 15,
        /// <summary>
        /// This member has no explicit number and follows Label, so it takes the value 16.
        /// </summary>
        Double,
    }

    /// <summary>
    /// 采集状态
    /// </summary>
    public enum PythonCollectStatus
    {
        /// <summary>
        /// 采集中
        /// </summary>
        Collecting = 0,

        /// <summary>
        /// 采集完成
        /// </summary>
        Success=1,

        /// <summary>
        /// 采集失败
        /// </summary>
        Failed =2
    }

    //代理类型
    public enum ProxyTypeEnum
    {
        /// <summary>
        /// Proxy types are numbered from 1, so an unset value of zero is not a valid type.
        /// </summary>
        HTTP = 1,

        HTTPS = 2,

        SOCKS5 = 3
    }

    //上云平台类型
    public enum GoodsOnCloudPlatform
    {
        /// <summary>
        /// 淘宝
        /// </summary>
        Taobao = 1,

        /// <summary>
        /// 天猫
        /// </summary>
        Tianmao = 2,

        /// <summary>
        /// 拼多多
        /// </summary>
        Pinduoduo = 3,

        /// <summary>
        /// 京东
        /// </summary>
        Jingdong = 4,

        /// <summary>
        /// 抖音
        /// </summary>
        Douyin = 5,

        /// <summary>
        /// 1688
        /// </summary>
        Ali1688 = 6,

        /// <summary>
        /// 不支持
        /// </summary>
        Unsupport = 99,

        /// <summary>
        /// 无数据
        /// </summary>
        NotAvailable = 100
    }
}

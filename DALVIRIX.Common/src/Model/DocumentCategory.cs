namespace DALVIRIX.Common.Model
{
    /// <summary>
    /// Category of a stored document. The numbers are explicit, so entries can be reordered without
    /// changing stored values, but an existing number must never be reused for another category.
    /// </summary>
    public enum DocumentCategory
    {
        /// <summary>
        /// 品牌库资质
        /// </summary>
        BrandLibrary = 1,

        /// <summary>
        /// 营业执照
        /// </summary>
        BusinessLicense = 2,

        /// <summary>
        /// 人员信息
        /// </summary>
        StaffInfo = 3,

        /// <summary>
        /// 售后证据
        /// </summary>
        AntiEvidence = 4,

        /// <summary>
        /// 退款凭证
        /// </summary>
        DirectCompensation = 5,

        /// <summary>
        /// 质量反馈
        /// </summary>
        QualityFeedback = 6,

        /// <summary>
        /// 回复话术
        /// </summary>
        ReplyScript = 7,

        /// <summary>
        /// 商品
        /// </summary>
        Commodity = 8,

        /// <summary>
        /// 账户提现
        /// </summary>
        ApplyCash = 9,

        /// <summary>
        /// 系统公告
        /// </summary>
        Announcement = 10,

        /// <summary>
        /// 其他
        /// </summary>
        Others = 11
    }
}

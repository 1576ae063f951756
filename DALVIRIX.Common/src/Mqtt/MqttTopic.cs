namespace DALVIRIX.Common.Mqtt
{
    /// <summary>
    /// Topics start at 1 and each unnamed member takes the previous value plus one, so Announcement
    /// is 2 and Warehousing is 5. Inserting a member in the middle shifts every topic after it.
    /// </summary>
    public enum MqttTopic
    {
        /// <summary>
        /// The member name is used as written. Renaming it breaks any code or data that refers to
        /// it by name.
        /// </summary>
        Defaul = 1,
        Announcement,//系统公告
        ApplyCash,//账户提现
        Outbound,//出库管理
        Warehousing//入库管理
    }
}

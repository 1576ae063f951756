using System.Collections.Generic;

namespace DALVIRIX.Common.Catalog.Shops
{
    /// <summary>
    /// 更新/创建用户对应的店铺请求
    /// </summary>
    public class CreateOrUpdateUserShopsRequest
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 店铺ID列表
        /// </summary>
        public List<string> ShopIds { get; set; }
    }
}

/*
 * Checks that CacheApi keeps the default user name, page, link and common caches, the bank,
 * page-config and express lists, and pictures. Most values are read back through a second
 * CacheApi, so they must outlast the instance that wrote them. The constructor first requires the
 * user cache folder to lie under LocalFolders.Local, so a test stops before writing anything if
 * the cache would land elsewhere.
 */
using DALVIRIX.API.Caching;
using DALVIRIX.Common.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;

namespace DALVIRIX.Tests
{
    public class CacheApiTests
    {
        private readonly CacheApi _cache;

        public CacheApiTests()
        {
            Assert.StartsWith(LocalFolders.Local, DALVIRIX.Common.Tool.DalvirixTool.GetDalvirixUserCacheFolder());
            _cache = new CacheApi();
        }

        [Fact]
        public void UserPageLinkAndCommonCachesAreReadBackFromTheirFiles()
        {
            _cache.SetDefaultUserName("13800000000");
            Assert.Equal("13800000000", new CacheApi().GetDefaultUserName());

            Assert.Empty(_cache.GetPageCacheByKey("orders"));
            _cache.UpdatePageCacheByKey("orders", new Dictionary<string, object> { { "pageSize", 20L } });
            _cache.UpdatePageCacheByKey("orders", new Dictionary<string, object>());
            // The empty update leaves pageSize in place, so updates merge keys rather than replace
            // the page's dictionary; the expected value is a long, and a boxed int read back would
            // not compare equal to 20L.
            Assert.Equal(20L, new CacheApi().GetPageCacheByKey("orders")["pageSize"]);

            _cache.UpdateLinkCacheByKeyValue("jd", "https://a");
            _cache.UpdateLinkCacheByKeyValue("jd", "https://b");
            // The second write for jd replaces the first, and a key never written reads as an
            // empty string, not null.
            Assert.Equal(("https://b", ""), (_cache.GetLinkCacheByKey("jd"), _cache.GetLinkCacheByKey("tb")));

            _cache.UpdateCommonCacheByKeyValue("theme", "dark");
            _cache.UpdateCommonCacheByKeyValue("lang", "zh");
            _cache.UpdateCommonCacheByKeyValue("theme", "light");
            Assert.Equal(("light", "zh", ""), (_cache.GetCommonCacheByKey("theme"), _cache.GetCommonCacheByKey("lang"), _cache.GetCommonCacheByKey("none")));
        }

        [Fact]
        public void BankInfosPageConfigsAndExpressInfosAreReadBack()
        {
            _cache.UpdateUserBankInfos(new List<UserBankInfo> { new UserBankInfo("u1", "6222", "张三", "工商银行") });
            _cache.UpdatePageConfigInfos(new List<PageConfigInfo> { new PageConfigInfo("orders", 50, true) });
            _cache.UpdateShopExpressInfos(new List<ShopExpressInfo> { new ShopExpressInfo("s1", "杭州", "李四", "13800000001") });

            var cache = new CacheApi();
            Assert.Equal("工商银行", cache.GetUserBankInfos()[0].OpeningBank);
            Assert.Equal(50, cache.GetPageConfigInfos()[0].TakeCount);
            Assert.Equal("13800000001", cache.GetShopExpressInfos()[0].SenderPhone);
        }

        [Fact]
        public void PicturesAreSavedFromBase64StreamAndImageAndReadBack()
        {
            var bytes = new byte[] { 1, 2, 3, 4 };
            _cache.SavePicByBase64String(DocumentCategory.Commodity, "p1", "main.jpg", Convert.ToBase64String(bytes));
            Assert.Equal(bytes, _cache.GetPicStreamByName(DocumentCategory.Commodity, "p1", "main.jpg").ToArray());
            Assert.Equal(bytes, _cache.GetPicStreamByNameWithouExt(DocumentCategory.Commodity, "p1", "main").ToArray());
            // The extensionless lookup must match the whole stem, so "mai" finds nothing beside
            // main.jpg, and owner p2 does not see p1's file.
            Assert.Null(_cache.GetPicStreamByNameWithouExt(DocumentCategory.Commodity, "p1", "mai"));
            Assert.Null(_cache.GetPicStreamByName(DocumentCategory.Commodity, "p2", "main.jpg"));

            var stream = new MemoryStream(bytes);
            _cache.SavePicByStream("stream.bin", stream);
            Assert.Equal(bytes, File.ReadAllBytes(_cache.GetPicPathByName("stream.bin")));
            // SavePicByStream closes the stream it is given.
            Assert.Throws<ObjectDisposedException>(() => stream.ReadByte());

            using (var image = new Bitmap(3, 2))
            {
                _cache.SavePicByStream("image.png", image);
            }
            // Image.FromFile keeps the file open until disposal, hence the using around the size
            // check.
            using (var saved = Image.FromFile(_cache.GetPicPathByName("image.png")))
            {
                Assert.Equal((3, 2), (saved.Width, saved.Height));
            }
            // An unknown picture gives an empty path, not null.
            Assert.Equal(string.Empty, _cache.GetPicPathByName("absent.png"));
        }
    }
}

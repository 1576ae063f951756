/*
 * Pins the behavior of DalvirixTool's static helpers case by case. It covers validators, text
 * parsing and encoding, capital-amount wording, order-value and search-key formatting, clean-up of
 * folders and files, file availability and MAC addresses. The constructor requires
 * LocalFolders.Root to exist. Several tests then create and delete real files and folders under it
 * and under fixed C:\DALVIRIX paths.
 */
using DALVIRIX.Common;
using DALVIRIX.Common.Tool;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace DALVIRIX.Tests
{
    public class DalvirixToolTests
    {
        public DalvirixToolTests()
        {
            Assert.True(Directory.Exists(LocalFolders.Root));
        }

        [Fact]
        public void ValidationsAcceptWellFormedValuesOnly()
        {
            // Surrounding spaces are accepted, but a domain with no dot is not.
            Assert.True(DalvirixTool.ValidateEmail(" ops@shop.example.com "));
            Assert.False(DalvirixTool.ValidateEmail("ops@shop"));
            Assert.True(DalvirixTool.ValidatePhone("13812345678-1234"));
            Assert.True(DalvirixTool.ValidatePhone("(0571)87654321"));
            // An extension is allowed, but the extension 0000 is refused.
            Assert.False(DalvirixTool.ValidatePhone("13812345678-0000"));
            Assert.True(DalvirixTool.ValidateJdOrderNo("212345678901"));
            Assert.True(DalvirixTool.ValidateJdOrderNo("6123456789012345678"));
            // A 12-digit number starting with 2 and a 19-digit one starting with 6 pass; a leading
            // 1 or 13 digits fail.
            Assert.False(DalvirixTool.ValidateJdOrderNo("112345678901"));
            Assert.False(DalvirixTool.ValidateJdOrderNo("2123456789012"));

            Assert.True(DalvirixTool.ValidateIdCard("11010519491231002X"));
            // Each refused number differs from the valid one in one part: check character 1 for X,
            // region 99, or month 13.
            Assert.False(DalvirixTool.ValidateIdCard("110105194912310021"));
            Assert.False(DalvirixTool.ValidateIdCard("99010519491231002X"));
            Assert.False(DalvirixTool.ValidateIdCard("110105194913310028"));
            DateTime birth = default;
            int age = 0, gender = -1;
            DalvirixTool.ValidateIdCard("11010519491231002X", ref birth, ref age, ref gender);
            Assert.Equal((new DateTime(1949, 12, 31), 0), (birth, gender));
            // The seventeenth digit here is 2 and the expected gender is 0; age depends on the day
            // the test runs, so only a range is checked.
            Assert.InRange(age, 76, 78);
        }

        [Fact]
        public void IntelligentRecognitionSplitsNamePhoneAndAddress()
        {
            DalvirixTool.IntelligentRecognition("收货人：张三，手机号13812345678，地址：浙江省杭州市西湖区文三路100号", out var name, out var phone, out var address);

            // The labels and the punctuation after them are dropped from each part.
            Assert.Equal(("张三", "13812345678", "浙江省杭州市西湖区文三路100号"), (name, phone, address));
        }

        [Fact]
        public void TextToolsHashEncodeCutAndConvert()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", DalvirixTool.GenerateMd5Str("abc"));
            // Spaces become +, & becomes %26, and 中 becomes its UTF-8 bytes in lowercase hex.
            Assert.Equal("a+b%26%e4%b8%ad", DalvirixTool.DalvirixUrlEncode("a b&中"));
            // A limit of 6 keeps two of the three Chinese characters; TruncateToMaxLength passes
            // null through.
            Assert.Equal("中文", DalvirixTool.GetLimitedStr("中文字", 6));
            Assert.Equal(("abc", null), (DalvirixTool.TruncateToMaxLength("abcdef", 3), DalvirixTool.TruncateToMaxLength(null, 3)));
            Assert.Equal("https://img.alicdn.com/bao/uploaded/i1/123/abc.jpg", DalvirixTool.TaobaoPicUrl("https://gd1.alicdn.com/imgextra/i1/123/abc.jpg"));
            Assert.Equal("中文", DalvirixTool.HexToCn("\\u4e2d\\u6587"));
            // Only the text before a slash is kept, unless the name starts with the slash.
            Assert.Equal(("旗舰店", "/旗舰店"), (DalvirixTool.HandleShopName("旗舰店/京东"), DalvirixTool.HandleShopName("/旗舰店")));

            var sn = DalvirixTool.GenerateSn(DalvirixSnType.GoodsOnCloud);
            Assert.Equal(20, sn.Length);
            Assert.StartsWith("40" + DateTime.Now.ToString("yyMMdd"), sn);
            Assert.StartsWith("00", DalvirixTool.GenerateSn());
        }

        [Fact]
        public void CapitalAmountsKeepOneZeroForARunOfZeros()
        {
            // The zero hundreds and tens of 1005.50 give one 零, the minus sign of -100000.01 is
            // not written, and 10^13 gives 溢出.
            Assert.Equal("壹仟零伍元伍角整", DalvirixTool.CmycurD(1005.50M));
            Assert.Equal("壹拾万元零壹分", DalvirixTool.CmycurD(-100000.01M));
            Assert.Equal("壹亿元整", DalvirixTool.CmycurD(100000000M));
            Assert.Equal("壹亿壹仟万元整", DalvirixTool.CmycurD(110000000M));
            Assert.Equal("零元整", DalvirixTool.CmycurD(0M));
            Assert.Equal("溢出", DalvirixTool.CmycurD(10000000000000M));
        }

        [Fact]
        public void FormatsOrderValuesProductIdsAndKeys()
        {
            Assert.Equal(("N2", "yyyy/MM/dd HH:mm:ss", ""), (DalvirixTool.GetColumnFormat(3), DalvirixTool.GetColumnFormat(4), DalvirixTool.GetColumnFormat(9)));
            // A range gives its upper bound, with 万 multiplying by 10000 (1~2万 is 20000); ￥ and %
            // are stripped, and a bare 5 gives 0.
            Assert.Equal((20000F, 12.5F, 20F, 0F), (DalvirixTool.GetOrderVal("1~2万"), DalvirixTool.GetOrderVal("￥12.5"), DalvirixTool.GetOrderVal("10~20%"), DalvirixTool.GetOrderVal("5")));

            Assert.True(DalvirixTool.TryGetJdProductId("https://item.jd.com/10021762.html?x=1", out var id));
            Assert.Equal("10021762", id);
            Assert.False(DalvirixTool.TryGetJdProductId("https://item.notjd.com/10021762.html", out _));
            // Only item.jd.com links yield an id, the digits before .html.
            Assert.False(DalvirixTool.TryGetJdProductId("not a url", out _));

            // Parts are joined with ###; a null or empty string becomes _NULL_STR_, a null list
            // _EMPTY_LIST_, and list items are joined with ||.
            Assert.Equal("1###_NULL_STR_###_EMPTY_LIST_###hot###_NULL_STR_", DalvirixTool.GetSearchTermUniqueStringKey("1", "", null, "hot", null));
            Assert.Equal("1###杯###0101||0102###_NULL_STR_###c", DalvirixTool.GetSearchTermUniqueStringKey("1", "杯", new List<string> { "0101", "0102" }, null, "c"));
            Assert.True(DalvirixTool.ObjectIsEqual(null, null));
            Assert.True(DalvirixTool.ObjectIsEqual(5, 5));
            Assert.False(DalvirixTool.ObjectIsEqual("a", null));
        }

        [Fact]
        public void CleanUpEmptiesTempAndFilesAndRemovesOldLogsOnly()
        {
            var tempFile = Path.Combine(DalvirixTool.GetTargetFolder(), "sub", "a.tmp");
            Directory.CreateDirectory(Path.GetDirectoryName(tempFile));
            File.WriteAllText(tempFile, "x");
            var cachedFile = Path.Combine(DalvirixTool.GetDalvirixFilesCacheFolder(), "b.xlsx");
            File.WriteAllText(cachedFile, "x");
            LogTool.Debug("clean-up test");
            var logFolder = @"C:\DALVIRIX\Logs";
            var oldLog = Path.Combine(logFolder, DateTime.Now.AddDays(-11).ToString("yyyyMMdd") + ".hsmslog");
            var recentLog = Path.Combine(logFolder, DateTime.Now.AddDays(-9).ToString("yyyyMMdd") + ".hsmslog");
            File.WriteAllText(oldLog, "old");
            File.WriteAllText(recentLog, "recent");

            DalvirixTool.RemoveDalvirixTempFiles();

            Assert.False(File.Exists(tempFile));
            Assert.False(Directory.Exists(Path.GetDirectoryName(tempFile)));
            Assert.False(File.Exists(cachedFile));
            // A log eleven days old is removed and one nine days old kept, so the cut-off lies
            // between.
            Assert.False(File.Exists(oldLog));
            Assert.True(File.Exists(recentLog));
        }

        [Fact]
        public void FoldersAndFileAvailability()
        {
            Assert.True(Directory.Exists(DalvirixTool.GetDalvirixWebView2ServerFolder("s1")));
            DalvirixTool.RemoveDalvirixWebView2ServerFolder();
            // The getter creates the s1 folder and the remove call takes it away.
            Assert.False(Directory.Exists(Path.Combine(LocalFolders.Local, "DALVIRIX", "WebView2", "Server", "s1")));

            Assert.Equal(Path.Combine(LocalFolders.Root, "profile", "Downloads"), DalvirixTool.GetTargetFolder("user"));
            Assert.Equal(Path.GetTempPath(), DalvirixTool.GetTargetFolder("temp"));
            Assert.Equal(@"C:\DALVIRIX\Temp", DalvirixTool.GetTargetFolder("other"));

            var file = Path.Combine(LocalFolders.Root, "busy.txt");
            // A missing file counts as unavailable, as does one held with FileShare.None; after
            // the stream closes it is available.
            Assert.False(DalvirixTool.CheckFileAvailable(file));
            using (var busy = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                Assert.False(DalvirixTool.CheckFileAvailable(file));
            }
            Assert.True(DalvirixTool.CheckFileAvailable(file));
        }

        [Fact]
        public void MacAddressIsTheFirstOfAllAddresses()
        {
            var all = DalvirixTool.GetAllMacAddresses();
            if (all.Count == 0)
            {
                // With no address found, GetMacAddress throws instead of returning empty.
                Assert.Throws<DalvirixException>(() => DalvirixTool.GetMacAddress());
                return;
            }
            Assert.Equal(all[0], DalvirixTool.GetMacAddress());
            // Each address is 12 uppercase hex digits with no separators.
            Assert.All(all, mac => Assert.Matches("^[0-9A-F]{12}$", mac));
        }
    }
}

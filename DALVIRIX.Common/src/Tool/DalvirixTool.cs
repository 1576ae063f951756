/*
 * Static helpers used across the program: folder paths created on demand, cleanup of temp, log and
 * cache files, network adapter addresses, input validators, regex extraction of a name, phone and
 * address from free text, and string, money and serial-number conversions. The folder getters
 * chain through GetFolder and CreateDirectory, so every path they return already exists on disk.
 * RemoveDalvirixTempFiles drives cleanup by calling DeleteAllFiles and RemovePass10DayLogs in
 * separate try blocks, so one failing step does not stop the others. Two Random fields are shared
 * state: GenerateSn uses SnRandom under a lock, and GetRandomInt uses _random.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Text;
using System.Web;

using System.Net.NetworkInformation;

namespace DALVIRIX.Common.Tool
{
    public static class DalvirixTool
    {
        /// <summary>
        /// Fixed absolute path on drive C, independent of the user; GetTempFolder creates it
        /// lazily, but RemoveDalvirixTempFiles only checks that it exists.
        /// </summary>
        private const string DalvirixTempFolder = @"C:\DALVIRIX\Temp";
        /// <summary>
        /// Internal rather than private, so other code in this assembly can read it;
        /// RemovePass10DayLogs scans only the top level of this folder.
        /// </summary>
        internal const string DalvirixLogFolder = @"C:\DALVIRIX\Logs";

        /// <summary>
        /// The form with a four-digit hyphen suffix is listed first, so a number like 11 digits
        /// plus "-1234" is captured whole instead of stopping at the 11 digits.
        /// </summary>
        private const string PhonePattern = @"(1[3-9]\d{9}\-\d{4})|(1[3-9]\d{9})";
        /// <summary>
        /// None of the order-number patterns is anchored; ValidateJdOrderNo relies on its length
        /// check to make a match cover the whole string.
        /// </summary>
        private const string JdOrderNoPattern = @"([2-3]\d{11})";
        private const string JdOrderNoPatternBy16 = @"([2-3]\d{15})";
        private const string DyOrderNoPattern = @"([6-7]\d{18})";
        /// <summary>
        /// A listed surname followed by zero to four CJK characters; the first match anywhere in
        /// the text wins, so any earlier word starting with a listed character is taken as the
        /// name.
        /// </summary>
        private const string NamePattern = @"(王|李|张|刘|陈|杨|黄|赵|吴|周|徐|孙|马|朱|胡|郭|何|高|林|罗|郑|梁|谢|宋|唐|许|韩|冯|邓|曹|彭|曾|肖|田|董|袁|潘|于|蒋|蔡|余|杜|叶|程|苏|魏|吕|丁|任|沈|姚|卢|姜|崔|钟|谭|陆|汪|范|金|石|廖|贾|夏|韦|傅|方|白|邹|孟|熊|秦|邱|江|尹|薛|闫|段|雷|侯|龙|史|黎|贺|顾|毛|郝|龚|邵|万|钱|覃|武|戴|孔|汤|庞|樊|兰|殷|施|陶|洪|翟|安|颜|倪|严|牛|温|芦|季|俞|章|鲁|葛|伍|申|尤|毕|聂|柴|焦|向|柳|邢|岳|齐|沿|梅|莫|庄|辛|管|祝|左|涂|谷|祁|时|舒|耿|牟|卜|路|詹|关|苗|凌|费|纪|靳|盛|童|欧|甄|项|曲|成|游|阳|裴|席|卫|查|屈|鲍|位|覃|霍|翁|隋|植|甘|景|薄|单|包|司|柏|宁|柯|阮|桂|闵|欧阳|解|强|丛|华|车|冉|房|边|辜|吉|饶|刁|瞿|戚|丘|古|米|池|滕|晋|苑|邬|臧|畅|宫|来|嵺|苟|全|褚|廉|简|娄|盖|符|奚|木|穆|党|燕|郎|邸|冀|谈|姬|屠|连|郜|晏|栾|郁|商|蒙|计|喻|揭|窦|迟|宇|敖|糜|鄢|冷|卓|花|艾|蓝|都|巩|稽|井|练|仲|乐|虞|卞|封|竺|冼|原|官|衣|楚|佟|栗|匡|宗|应|台|巫|鞠|僧|桑|荆|谌|银|扬|明|沙|薄|伏|岑|习|胥|保|和|蔺|水|云|昌|凤|酆|常|皮|康|元|平|萧|湛|禹|无|贝|茅|麻|危|骆|支|咎|经|裘|缪|干|宣|贲|杭|诸|钮|嵇|滑|荣|荀|羊|於|惠|家|芮|羿|储|汲|邴|松|富|乌|巴|弓|牧|隗|山|宓|蓬|郗|班|仰|秋|伊|仇|暴|钭|厉|戎|祖|束|幸|韶|蓟|印|宿|怀|蒲|鄂|索|咸|籍|赖|乔|阴|能|苍|双|闻|莘|贡|逢|扶|堵|宰|郦|雍|却|璩|濮|寿|通|扈|郏|浦|尚|农|别|阎|充|慕|茹|宦|鱼|容|易|慎|戈|庚|终|暨|居|衡|步|满|弘|国|文|寇|广|禄|阙|东|殴|殳|沃|利|蔚|越|夔|隆|师|厍|晃|勾|融|訾|阚|那|空|毋|乜|养|须|丰|巢|蒯|相|后|红|权逯|盖益|桓|公|万俟|司马|上官|夏侯|诸葛|闻人|东方|赫连|皇甫|尉迟|公羊|澹台|公冶|宗政|濮阳|淳于|单于|太叔|申屠|公孙|仲孙|轩辕|令狐|钟离|宇文|长孙|慕容|鲜于|闾丘|司徒|司空|亓官|司寇|仉|督|子车|颛孙|端木|巫马|公西|漆雕|乐正|壤驷|公良|拓跋|夹谷|宰父|谷粱|法|汝|钦|段干|百里|东郭|南门|呼延|归海|羊舌|微生|帅|缑|亢|况|郈|琴|梁丘|左丘|东门|西门|佘|佴|伯|赏|南宫|墨|哈|谯|呀|浩|小|笪|年|爱|仝|代)[\u4E00-\u9FA5]{0,4}";
        /// <summary>
        /// A run of letters, digits or CJK ending in one of the unit characters, optional
        /// whitespace, then 1 to 40 more address characters including hyphens and both comma forms.
        /// </summary>
        private const string AddressPattern = @"([\u4E00-\u9FA5A-Za-z0-9_]+(省|市|区|县|镇|村|道|路|街|号|楼|栋|单元))(\s)*[\u4E00-\u9FA5A-Za-z0-9\-\,\，]{1,40}";
        /// <summary>
        /// Prepended by TaobaoPicUrl to the tail it keeps from the input URL.
        /// </summary>
        private const string TbPicUrlPrefix = "https://img.alicdn.com/bao/uploaded/";

        /// <summary>
        /// Directory.CreateDirectory does nothing when the folder exists, so calling this on every
        /// request is harmless and guarantees the returned folder is present.
        /// </summary>
        private static string GetTempFolder()
        {
            Directory.CreateDirectory(DalvirixTempFolder);
            return DalvirixTempFolder;
        }

        #region Folder

        private static string GetDalvirixLocalAppDataFolder()
        {
            // The per-user cache root, under LocalApplicationData\DALVIRIX. The Temp and Logs folders
            // are fixed paths on C: instead.
            return CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DALVIRIX"));

        }

        /// <summary>
        /// Each getter below rebuilds and creates the whole chain from LocalApplicationData
        /// downwards on every call, so callers never need their own existence checks.
        /// </summary>
        private static string GetDalvirixCacheFolder()
        {
            return GetFolder(GetDalvirixLocalAppDataFolder(), "Cache");
        }

        public static string GetDalvirixUserCacheFolder()
        {
            return GetFolder(GetDalvirixCacheFolder(), "User");
        }

        public static string GetDalvirixShopCacheFolder()
        {
            return GetFolder(GetDalvirixCacheFolder(), "Shop");
        }

        public static string GetDalvirixPageCacheFolder()
        {
            return GetFolder(GetDalvirixCacheFolder(), "Page");
        }

        public static string GetDalvirixLinkCacheFolder()
        {
            return GetFolder(GetDalvirixCacheFolder(), "Link");
        }

        public static string GetDalvirixPicCacheFolder()
        {
            return GetFolder(GetDalvirixCacheFolder(), "Pic");
        }

        public static string GetDalvirixFilesCacheFolder()
        {
            return GetFolder(GetDalvirixCacheFolder(), "Files");
        }

        public static string GetDalvirixWebView2Folder()
        {
            return GetFolder(GetDalvirixLocalAppDataFolder(), "WebView2");
        }

        /// <summary>
        /// childFolder is joined with a forward slash; Windows accepts mixed separators, and nested
        /// values such as "a/b" create every level.
        /// </summary>
        public static string GetDalvirixWebView2Folder(string childFolder)
        {
            return GetFolder(GetDalvirixLocalAppDataFolder(), $"WebView2/{childFolder}");
        }

        public static string GetDalvirixWebView2ServerFolder(string serverId)
        {
            return GetFolder(GetDalvirixLocalAppDataFolder(), $"WebView2/Server/{serverId}");
        }

        /// <summary>
        /// GetFolder creates the Server folder first, so DeleteDirectory always finds it and
        /// removes it recursively; the net result is that the folder and all per-server subfolders
        /// are gone.
        /// </summary>
        public static void RemoveDalvirixWebView2ServerFolder()
        {
            DeleteDirectory(GetFolder(GetDalvirixLocalAppDataFolder(), "WebView2/Server/"));
        }

        private static string GetFolder(string parent, string child)
        {
            return CreateDirectory(Path.Combine(parent, child));
        }

        /// <summary>
        /// Returns the path exactly as given, not a normalised or absolute form, so callers get
        /// back what they passed in.
        /// </summary>
        private static string CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// A missing path counts as success and returns true; each failure type is logged with its
        /// own message and returns false instead of throwing.
        /// </summary>
        public static bool DeleteDirectory(string path)
        {
            try
            {
                // 检查目录是否存在
                if (Directory.Exists(path))
                {
                    // 强制删除目录及其所有内容
                    Directory.Delete(path, recursive: true);  // recursive: true 表示递归删除
                }
                return true; // 删除成功
            }
            catch (DirectoryNotFoundException ex)
            {
                LogTool.Error($"目录不存在: {ex.Message}");
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                LogTool.Error($"权限不足: {ex.Message}");
                return false;
            }
            catch (IOException ex)
            {
                LogTool.Error($"IO错误（文件可能被占用）: {ex.Message}");
                return false;
            }
            catch (System.Security.SecurityException ex)
            {
                LogTool.Error($"安全策略拒绝访问: {ex.Message}");
                return false;
            }
            catch (Exception ex)
            {
                LogTool.Error($"未知错误: {ex.Message}");
                return false;
            }
        }

        #endregion

        #region 文件管理

        /// <summary>
        /// Only "temp" and "user" are recognised. Null, any other value, or a chosen folder that
        /// does not exist all fall back to the fixed DALVIRIX Temp folder.
        /// </summary>
        public static string GetTargetFolder(string target = null)
        {
            string folder;
            if (target == "temp")
            {
                folder = Path.GetTempPath();
                if (Directory.Exists(folder))
                {
                    return folder;
                }
            }
            else if (target == "user")
            {
                // Prefers the Downloads subfolder of the user profile, then the profile itself; if
                // neither exists the request drops through to the fixed Temp folder.
                folder = Environment.GetEnvironmentVariable("USERPROFILE");
                string desktop = Path.Combine(folder, "Downloads");
                if (Directory.Exists(desktop))
                {
                    return desktop;
                }
                if (Directory.Exists(folder))
                {
                    return folder;
                }
            }
            return GetTempFolder();
        }

        /// <summary>
        /// 检查文件是否可用
        /// </summary>
        /// <param name="filePath">文件完整路径</param>
        /// <returns>true-可用，false-不可用（文件不存在/被占用）</returns>
        public static bool CheckFileAvailable(string filePath)
        {
            // A true result only holds at the moment of the check: the exclusive stream is closed
            // as soon as the using block ends, so another process can take the file right after.
            try
            {
                // 检查文件是否存在
                if (!File.Exists(filePath))
                {
                    return false;
                }
                // 尝试以独占方式打开文件
                using (FileStream stream = new FileStream(
                    filePath,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.None))  // FileShare.None表示独占，不允许其他进程访问
                {
                    // 能打开说明文件未被其他进程占用
                    return true;
                }
            }
            catch
            {
                // 打开失败（如文件被占用）则不可用
                return false;
            }
        }

        /// <summary>
        /// 删除Temp文件夹下所有文件;
        /// 删除Log文件夹下10天前的日志;
        /// 删除Cache/Files文件夹下所有文件
        /// </summary>
        public static void RemoveDalvirixTempFiles()
        {
            // Each of the three cleanups has its own try block, so a failure in the temp folder
            // does not stop log pruning or cache cleanup.
            if (Directory.Exists(DalvirixTempFolder))
            {
                try
                {
                    DeleteAllFiles(DalvirixTempFolder, true);
                }
                catch (Exception ex)
                {
                    DalvirixUnexpectedException.Silence(ex);
                }
            }

            if (Directory.Exists(DalvirixLogFolder))
            {
                try
                {
                    RemovePass10DayLogs();
                }
                catch (Exception ex)
                {
                    DalvirixUnexpectedException.Silence(ex);
                }
            }

            // GetDalvirixFilesCacheFolder creates the folder, so this existence check passes and
            // the folder survives emptied rather than being removed.
            string cacheFilesFolder = GetDalvirixFilesCacheFolder();
            if (Directory.Exists(cacheFilesFolder))
            {
                try
                {
                    DeleteAllFiles(cacheFilesFolder, true);
                }
                catch (Exception ex)
                {
                    DalvirixUnexpectedException.Silence(ex);
                }
            }
        }

        /// <summary>
        /// Throws for a blank path or a missing folder; those checks sit outside the try block, so
        /// callers see those two exceptions, while errors during deletion are only logged.
        /// </summary>
        private static void DeleteAllFiles(string directoryPath, bool recursive = false)
        {
            if (string.IsNullOrWhiteSpace(directoryPath))
            {
                throw new ArgumentException("目录路径不能为空");
            }

            if (!Directory.Exists(directoryPath))
            {
                throw new DirectoryNotFoundException($"目录不存在: {directoryPath}");
            }

            try
            {
                var searchOption = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;

                // Files are deleted in parallel. Inside the lambda only access denials and in-use
                // files (low 16 bits of HResult equal to 0x20) are caught per file; any other
                // exception ends the loop, reaches the outer catch wrapped by Parallel.ForEach,
                // and is logged there.
                System.Threading.Tasks.Parallel.ForEach(
                    Directory.EnumerateFiles(directoryPath, "*.*", searchOption),
                    file =>
                    {
                        try
                        {
                            // The read-only flag is cleared first because File.Delete fails on
                            // read-only files; every other attribute bit is kept.
                            var attributes = File.GetAttributes(file);
                            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                            {
                                File.SetAttributes(file, attributes & ~FileAttributes.ReadOnly);
                            }

                            File.Delete(file);
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            HandleException(ex, $"无权限删除文件: {file}");
                        }
                        catch (IOException ex) when ((ex.HResult & 0xFFFF) == 0x20)
                        {
                            HandleException(ex, $"文件正在使用中: {file}");
                        }
                    });

                // Only direct subfolders are examined, and only after all files are gone.
                // GetFileSystemEntries also counts folders, so a subfolder holding only an empty
                // subfolder is kept; for a/b with files only, b ends empty and a is kept.
                if (recursive)
                {
                    foreach (var subDir in Directory.EnumerateDirectories(directoryPath))
                    {
                        if (Directory.GetFileSystemEntries(subDir).Length == 0)
                        {
                            Directory.Delete(subDir);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, "删除文件过程中发生未知错误");
            }
        }

        private static void HandleException(Exception ex, string message)
        {
            LogTool.Error($"{message} - {ex.Message}");
        }

        /// <summary>
        /// Log names are expected to be a yyyyMMdd number plus the .hsmslog extension. Integers of
        /// that form sort the same way as the dates, so "result &lt; check" selects logs older than
        /// ten days; names that do not parse as an integer are never deleted.
        /// </summary>
        private static void RemovePass10DayLogs()
        {
            DirectoryInfo dir = new DirectoryInfo(DalvirixLogFolder);
            int check = int.Parse(DateTime.Now.AddDays(-10).ToString("yyyyMMdd"));
            foreach (FileInfo file in dir.GetFiles())
            {
                // The extension is lower-cased first, so ".HSMSLOG" also matches.
                if (file.Extension.ToLower() == ".hsmslog")
                {
                    if (int.TryParse(file.Name.Replace(file.Extension, ""), out int result) && result < check)
                    {
                        file.Delete();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取网卡Mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            // Returns the first interface in the order the system lists them whose physical
            // address is non-empty, as hex digits with no separators; throws DalvirixException
            // when no interface has one.
            NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();
            string macAddress = string.Empty;
            foreach (NetworkInterface ni in nis)
            {
                if (macAddress == string.Empty)
                {
                    macAddress = ni.GetPhysicalAddress().ToString();
                    if (!string.IsNullOrEmpty(macAddress))
                    {
                        return macAddress;
                    }
                }
            }
            throw new DalvirixException(DalvirixErrorCode.UnexpectedError, "Null Mac Address");
        }

        /// <summary>
        /// 获取所有 Mac 地址
        /// </summary>
        /// <returns></returns>
        public static List<string> GetAllMacAddresses()
        {
            // Collects every non-empty physical address in enumeration order; returns an empty
            // list rather than throwing when there are none.
            NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();
            List<string> list = new List<string>();
            foreach (NetworkInterface ni in nis)
            {
                string mac = ni.GetPhysicalAddress().ToString();
                if (!string.IsNullOrEmpty(mac))
                {
                    list.Add(mac);
                }
            }
            return list;
        }

        public static bool ValidateEmail(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                return false;
            }
            // Only surrounding whitespace is forgiven; the anchored pattern wants a letter or
            // digit at each end of the local part and a final label of 2 to 9 letters.
            email = email.Trim();
            string regex = @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$";
            return Regex.IsMatch(email, regex);
        }

        public static bool ValidatePhone(string phone)
        {
            if (string.IsNullOrEmpty(phone))
                return false;
            // This check runs before trimming and overrides the regex: an 11-digit mobile number
            // with the suffix "-0000" matches the third alternative but is still rejected.
            if (phone.Contains("-0000"))
                return false;
            phone = phone.Trim();
            // Three anchored alternatives: a 7 to 8 digit landline with an optional 3 to 4 digit
            // area code in parentheses or followed by a hyphen; an 11-digit number starting 13 to
            // 19; or that 11-digit number plus a hyphen and four digits.
            string regex = @"^(\(\d{3,4}\)|\d{3,4}-)?\d{7,8}$|^(13|14|15|16|17|18|19)\d{9}$|^(13|14|15|16|17|18|19)\d{9}\-\d{4}$";
            return Regex.IsMatch(phone, regex);
        }

        #region 正则匹配
        /// <summary>
        /// 验证京东单号是否正确<para />
        /// 预售订单单号无规律(数字大概19位)<para />
        /// 现货/尾款(17位)单号规律[1，2开头]年月日时分秒毫秒1-4位随机数<para />
        /// 09月02日新增商品详情单号，固定在现货/尾款订单号后增加4位固定的数字，所以公式变为：<para />
        /// 现货/尾款(21位)<para />
        /// </summary>
        /// <param name="jdOrderNo"></param>
        /// <returns></returns>
        public static bool ValidateJdOrderNo(string jdOrderNo)
        {
            if (string.IsNullOrEmpty(jdOrderNo))
            {
                return false;
            }
            // Length is taken before trimming, so a value padded with spaces lands in a different
            // branch or none. Only lengths 12, 16 and 19 are accepted, and because each pattern
            // spans exactly that length, the match must cover the whole string.
            int length = jdOrderNo.Length;
            if (length == 12)
            {
                return Regex.IsMatch(jdOrderNo.Trim(), JdOrderNoPattern);
            }
            else if (length == 16)
            {
                return Regex.IsMatch(jdOrderNo.Trim(), JdOrderNoPatternBy16);
            }
            else if (length == 19)
            {
                return Regex.IsMatch(jdOrderNo.Trim(), DyOrderNoPattern);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The pattern is used as given, so without ^ and $ it only needs to match somewhere inside
        /// source.
        /// </summary>
        public static bool RegexValidation(string source, string pattern)
        {
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(pattern))
            {
                return false;
            }
            return Regex.IsMatch(source, pattern);
        }

        public static bool ValidateIdCard(string idCard)
        {
            if (string.IsNullOrEmpty(idCard))
            {
                return false;
            }
            idCard = idCard.Trim();
            // Eighteen characters: seventeen digits, then a digit or an uppercase X; a lowercase x
            // fails here even though the checksum comparison below lower-cases.
            string regex = @"^\d{17}(?:\d|X)$";

            if (!Regex.IsMatch(idCard, regex))
                return false;

            string prov = idCard.Remove(2);

            // The first two digits must appear in this fixed list; prov is all digits, so it
            // cannot match across the x separators.
            if ("11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91".IndexOf(prov) == -1)
                return false;

            DateTime dt;
            // The inserts run right to left: "-" goes in at index 6 first, so index 4 still points
            // between year and month, turning yyyyMMdd into yyyy-MM-dd before parsing.
            if (!DateTime.TryParse(idCard.Substring(6, 8).Insert(6, "-").Insert(4, "-"), out dt))
                return false;

            string[] aryVerify = "1,0,x,9,8,7,6,5,4,3,2".Split(new char[] { ',' });
            string[] aryFactor = "7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2".Split(new char[] { ',' });
            char[] aryIdcard = idCard.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                // Each of the first 17 digits is multiplied by its factor and summed; sum mod 11
                // indexes aryVerify to give the expected check character. Example: a sum of 100
                // leaves remainder 1, so the 18th character must be "0".
                sum += int.Parse(aryFactor[i]) * int.Parse(aryIdcard[i].ToString());
            }
            int result;
            Math.DivRem(sum, 11, out result);
            if (aryVerify[result] != idCard.Substring(17, 1).ToLower())
                return false;
            return true;
        }

        /// <summary>
        /// When the number is invalid the ref arguments are left exactly as passed in. Age is whole
        /// days divided by 365, so 7300 days gives 20; gender is the digit at index 16 mod 2, so 1
        /// for odd and 0 for even.
        /// </summary>
        public static void ValidateIdCard(string idCard, ref DateTime dtBirth, ref int oldY, ref int gender)
        {
            if (ValidateIdCard(idCard))
            {
                string bir = idCard.Substring(6, 8).Insert(6, "-").Insert(4, "-");
                dtBirth = DateTime.Parse(bir);
                TimeSpan dtSpan = DateTime.Now - dtBirth;
                oldY = dtSpan.Days / 365;
                gender = int.Parse(idCard.Substring(16, 1)) % 2;
            }
        }

        /// <summary>
        /// Phone and name are searched in the raw text; only the address search uses the cleaned
        /// copy. The address then loses spaces and both comma forms, and any text equal to the
        /// found phone is cut out of it.
        /// </summary>
        public static void IntelligentRecognition(string source, out string name, out string phone, out string address)
        {
            name = string.Empty;
            phone = string.Empty;
            address = string.Empty;
            if (string.IsNullOrEmpty(source))
            {
                return;
            }
            // 正则抽取电话号码
            phone = FindByPattern(source, PhonePattern);
            // 正则抽取姓名（右匹配、朴素贝叶斯暂时作罢）
            name = FindByPattern(source, NamePattern);
            // 正则抽取地址
            source = ReplaceSpecialCharacter(source);
            address = FindByPattern(source, AddressPattern);

            if (address != string.Empty)
            {
                address = address.Replace(" ", string.Empty).Replace(",", string.Empty).Replace("，", string.Empty);
                if (!string.IsNullOrEmpty(phone))
                {
                    address = address.Replace(phone, string.Empty);
                }
            }
        }

        /// <summary>
        /// Removes brackets, a few symbols and several label words, so the address pattern is not
        /// broken by them; matching is plain substring replacement in the listed order.
        /// </summary>
        private static string ReplaceSpecialCharacter(string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return string.Empty;
            }
            string[] charArr = new string[] { "_", "——", "（", "）", "(", ")", "#", "<", ">", "《", "》", "&", "~", "手机号", "地址", "收货" };
            foreach (string str in charArr)
            {
                source = source.Replace(str, string.Empty);
            }
            return source;
        }

        /// <summary>
        /// Returns only the first match, or group 1 of it when useGroup1 is set, and an empty
        /// string rather than null when nothing matches.
        /// </summary>
        public static string FindByPattern(string source, string pattern, bool useGroup1 = false)
        {
            Match match = Regex.Match(source, pattern);

            if (match.Success)
            {
                if (useGroup1)
                {
                    return match.Groups[1].Value;
                }
                else
                {
                    return match.Value;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects every non-overlapping match in order; no match gives an empty list.
        /// </summary>
        public static List<string> FindListByPattern(string source, string pattern)
        {
            MatchCollection matches = Regex.Matches(source, pattern);

            List<string> list = new List<string>();
            foreach (Match m in matches)
            {
                list.Add(m.Value);
            }
            return list;
        }
        #endregion

        #region 字符串操作操作

        /// <summary>
        /// Hashes the UTF-8 bytes and formats each byte as two lowercase hex digits, so the result
        /// is always 32 characters.
        /// </summary>
        public static string GenerateMd5Str(string source)
        {
            MD5 md5 = MD5.Create();//实例化一个md5对像
                                   // 加密字符串
            byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(source));
            // 将加密后的字节数组转换成字符串
            string str = "";
            foreach (byte t in data)
            {
                str += t.ToString("x2");//一个x表示4位二进制，转化为1位16进制，2个x表示转化为8位2进制，2位16进制
            }
            return str;
        }

        /// <summary>
        /// A null encoding falls back to UTF-8, so CJK text becomes %XX sequences of its UTF-8
        /// bytes.
        /// </summary>
        public static string DalvirixUrlEncode(string source, Encoding encoding = null)
        {
            return HttpUtility.UrlEncode(source, encoding ?? Encoding.UTF8);
        }

        /// <summary>
        /// Multiplies (byte + 1) over all 16 GUID bytes in a long, subtracts the current tick count
        /// and formats the result as uppercase hex. Only a 15-digit result is padded, by appending
        /// "0" at the end; other lengths are returned as they are.
        /// </summary>
        public static string GuidTo16String(Guid id)
        {
            long i = 1L;
            foreach (var b in id.ToByteArray())
                i *= (b + 1);
            string id16 = string.Format("{0:x}", i - DateTime.Now.Ticks).ToUpper();
            if (id16.Length == 15)
            {
                id16 += "0";
            }
            return id16;
        }

        /// <summary>
        /// The limit counts UTF-8 bytes, not characters: a CJK character takes 3 bytes, so a limit
        /// of 6 keeps two of them. Null, empty or a non-positive limit return the input unchanged.
        /// </summary>
        public static string GetLimitedStr(string source, int limit)
        {
            if (!string.IsNullOrEmpty(source) && limit > 0)
            {
                byte[] @sbyte = Encoding.UTF8.GetBytes(source);
                if (@sbyte.Length > limit)
                {
                    byte[] dbyte = new byte[limit];
                    Array.Copy(@sbyte, 0, dbyte, 0, limit);
                    return Encoding.UTF8.GetString(dbyte);
                }
            }
            return source;
        }

        /// <summary>
        /// Any exception, including null input or a relative string the Uri constructor rejects,
        /// gives false.
        /// </summary>
        public static bool CheckUrl(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                return uri.IsAbsoluteUri;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 淘宝商品图片地址转换
        /// </summary>
        /// <param name="oldUrl"></param>
        /// <returns></returns>
        public static string TaobaoPicUrl(string oldUrl)
        {
            if (!string.IsNullOrEmpty(oldUrl))
            {
                char[] charArr = oldUrl.ToCharArray();
                int i = 0;
                int index = 0;
                for (int j = 0; j < charArr.Length; j++)
                {
                    if (charArr[j] == '/')
                    {
                        i++;
                        if (i == 4)
                        {
                            index = j;
                        }
                    }
                }
                oldUrl = oldUrl.Substring(index + 1);
                return TbPicUrlPrefix + oldUrl;
            }
            return oldUrl;
        }

        public static string HexToCn(string hexStr)
        {
            if (!string.IsNullOrEmpty(hexStr))
            {
                return Regex.Unescape(hexStr);
            }
            return string.Empty;
        }

        private static readonly Random SnRandom = new Random();

        /// <summary>
        /// 根据时间和随机数生成单号
        /// </summary>
        /// <param name="dalvirixSnType"></param>
        /// <returns></returns>
        public static string GenerateSn(DalvirixSnType dalvirixSnType = DalvirixSnType.Default)
        {
            // The result is a 2-digit type prefix, 12 time digits (yyMMddHHmmss) and a 6-digit
            // random part, 20 characters in all. One shared Random serves every call, because a new
            // one per call is seeded from the clock, so calls close together would repeat it.
            string timeStr = DateTime.Now.ToString("yy-MM-dd-HH-mm-ss").Replace("-", string.Empty);
            string rdStr;
            // Random is not safe for concurrent use, so callers on different threads take turns on
            // the shared instance; Next with an upper bound of 1000000 always yields exactly six
            // digits.
            lock (SnRandom) { rdStr = SnRandom.Next(100000, 1000000).ToString(); }
            return GetSnType(dalvirixSnType) + timeStr + rdStr;
        }

        /// <summary>
        /// DalvirixSnType.Default and any value not listed map to "00".
        /// </summary>
        private static string GetSnType(DalvirixSnType dalvirixSnType)
        {
            switch (dalvirixSnType)
            {
                case DalvirixSnType.ApplyCash: return "10";
                case DalvirixSnType.Commodity: return "20";
                case DalvirixSnType.Outbound: return "30";
                case DalvirixSnType.Warehousing: return "32";
                case DalvirixSnType.CommodityTransfer: return "34";
                case DalvirixSnType.GoodsOnCloud: return "40";
                default: return "00";
            }
        }

        /// <summary>
        /// Keeps the text before the first '/'; a slash at index 0 or no slash returns the name
        /// unchanged. Example: "A/B" gives "A".
        /// </summary>
        public static string HandleShopName(string shopName)
        {
            if (!string.IsNullOrEmpty(shopName))
            {
                int index = shopName.IndexOf('/');
                if (index > 0)
                {
                    return shopName.Substring(0, index);
                }
            }
            return shopName;
        }

        /// <summary>
        /// Converts the absolute value, rounded to two decimals, to uppercase Chinese money text,
        /// so the sign is dropped. Values of 10^13 or more give more than 15 digits once multiplied
        /// by 100 and return "溢出".
        /// </summary>
        public static string CmycurD(decimal num)
        {
            string str1 = "零壹贰叁肆伍陆柒捌玖";            //0-9所对应的汉字
            string str2 = "万仟佰拾亿仟佰拾万仟佰拾元角分"; //数字位所对应的汉字
            string str5 = "";                               //从原num值中取出的值
            string str6 = "";                               //数字的字符串形式
            string str7 = "";                               //人民币大写金额形式
            int i;                                          //循环变量
            int j;                                          //num的值乘以100的字符串长度
            string ch1;                                     //数字的汉语读法
            string ch2 = "";                                //数字位的汉字读法
            int nzero = 0;                                  //用来计算连续的零值是几个
            int temp;                                       //从原num值中取出的值

            num = Math.Round(Math.Abs(num), 2);             //对num取绝对值并四舍五入取2位小数
            str6 = ((long)(num * 100)).ToString(); //将num取绝对值并四舍五入取2位小数转化为long型后再转换为字符串类型
            j = str6.Length;                          //找出最高位（整数最高位大于分位数）
            if (j > 15) { return "溢出"; }

            // Keeps the last j unit characters, so the final digit lines up with 分, the one before
            // it with 角 and the third from last with 元; positions j-7, j-11 and j-15 are 万, 亿 and
            // the top 万.
            str2 = str2.Substring(15 - j);                 //取出对应位数的str2的值
                                                           //循环取出每一位需要转换的值
            for (i = 0; i < j; i++)
            {
                str5 = str6.Substring(i, 1);               //取出需转换的某一位的值

                temp = Convert.ToInt32(str5);
                // Example 1005.50: digits "100550", j = 6. 1 gives 壹仟, the two zeros only raise
                // nzero to 2, 5 on the 元 position becomes 零伍元, the next 5 gives 伍角, and the final
                // 0 adds nothing except 整: 壹仟零伍元伍角整.
                if (i != (j - 3) && i != (j - 7) && i != (j - 11) && i != (j - 15))//当所取位数不为元、万、亿、万亿上的数字

                {
                    if (str5 == "0")                        //如果该位数字为零
                    {
                        ch1 = "";

                        ch2 = "";

                        nzero = nzero + 1;
                    }

                    else if (str5 != "0" && nzero != 0)    //如果该位数字不为零且数字前一位数字为零

                    {
                        ch1 = "零" + str1.Substring(temp, 1);

                        ch2 = str2.Substring(i, 1);
                        nzero = 0;
                    }

                    else
                    {
                        ch1 = str1.Substring(temp, 1);
                        ch2 = str2.Substring(i, 1);
                        nzero = 0;
                    }

                }
                else //该位是万亿，亿，万，元位等关键位
                {
                    if (str5 != "0" && nzero != 0)
                    {
                        ch1 = "零" + str1.Substring(temp, 1);
                        ch2 = str2.Substring(i, 1);
                        nzero = 0;
                    }
                    else if (str5 != "0" && nzero == 0)
                    {
                        ch1 = str1.Substring(temp, 1);
                        ch2 = str2.Substring(i, 1);
                        nzero = 0;
                    }
                    else if (str5 == "0" && nzero >= 3)
                    {
                        ch1 = "";
                        ch2 = "";
                        nzero = nzero + 1;
                    }
                    else
                    {
                        if (j >= 11)
                        {
                            ch1 = "";
                            ch2 = str2.Substring(i, 1);
                            nzero = nzero + 1;
                        }
                        else
                        {
                            ch1 = "";
                            ch2 = str2.Substring(i, 1);
                            nzero = nzero + 1;
                        }
                    }
                }

                // 亿 and 元 are always written even after a run of zeros. Example 100000: digits
                // "10000000" give 壹拾, then 万, four zeros that add nothing, a forced 元 and a final
                // 整: 壹拾万元整.
                if (i == (j - 11) || i == (j - 3))
                {//如果该位是亿位或元位，则必须写上
                    ch2 = str2.Substring(i, 1);

                }
                str7 = str7 + ch1 + ch2;

                if (i == j - 1 && str5 == "0")
                {//最后一位（分）为0时，加上“整”
                    str7 = str7 + '整';
                }

            }
            // Zero would otherwise yield only 元整, so it is replaced with the full form.
            if (num == 0)
            {
                str7 = "零元整";
            }
            return str7;
        }
        #endregion

        /// <summary>
        /// Codes 1 to 3 give numeric format strings, 4 to 6 give date formats, and any other code
        /// returns an empty string.
        /// </summary>
        public static string GetColumnFormat(int format)
        {
            string showFormat;
            switch (format)
            {
                case 1:
                    showFormat = "N0";                       //小数保留0位
                    break;
                case 2:
                    showFormat = "P2";                       //小数保留两位转化为百分比显示
                    break;
                case 3:
                    showFormat = "N2";                       //小数保留两位
                    break;
                case 5:
                    showFormat = "yyyy/MM/dd";    //年月日格式
                    break;
                case 6:
                    showFormat = "yyyy/MM/dd HH:mm";      //年月日时分格式
                    break;
                case 4:
                    showFormat = "yyyy/MM/dd HH:mm:ss";    //年月日时分秒格式
                    break;
                default:
                    showFormat = "";
                    break;
            }
            return showFormat;
        }

        /// <summary>   
        /// 文本截取
        /// </summary>   
        /// <param name="input">源字符串</param>   
        /// <param name="maxCharLength">规定的长度</param>   
        /// <returns></returns>   
        public static string TruncateToMaxLength(string input, int maxCharLength)
        {
            // Counts UTF-16 characters, unlike GetLimitedStr, which counts bytes; a null input
            // skips the branch and comes back as null.
            if (input?.Length > maxCharLength)
            {
                return input.Substring(0, maxCharLength);
            }
            return input;
        }

        private static readonly Random _random = new Random();

        public static int GetRandomInt(int start, int end)
        {
            // The end value is exclusive: (1, 10) returns 1 to 9.
            return _random.Next(start, end);
        }

        /// <summary>
        /// The first test compares references, which also covers two nulls. Two separately boxed
        /// values fail it but reach Equals, so two boxed 5s still compare equal.
        /// </summary>
        public static bool ObjectIsEqual(object obj1, object obj2)
        {
            if (obj1 == obj2)
            {
                return true;
            }
            if (obj1 == null || obj2 == null)
            {
                return false;
            }
            return obj1.Equals(obj2);
        }

        /// <summary>
        /// 解析询价订单的计价值，计价单位是万（万次/万套/万册/万张）时按万计价
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static float GetOrderVal(string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return 0;
            }
            else
            {
                // Only the first marker found is handled, checked in the order 万, %, ￥. A ￥ value
                // is parsed as a whole; the others must hold a '~' range, and only the part after
                // the first '~' is used. Example: "1~2万" gives 2 × 10000 = 20000, while "5%" has
                // no '~' and gives 0.
                bool IsWOrder = false;
                if (source.Contains("万"))
                {
                    IsWOrder = true;
                    source = source.Replace("万", "");
                }
                else if (source.Contains("%"))
                {
                    source = source.Replace("%", "");
                }
                else if (source.Contains("￥"))
                {
                    source = source.Replace("￥", "");
                    if (float.TryParse(source, out float keyValue))
                    {
                        return keyValue;
                    }
                    else
                    {
                        return 0;
                    }
                }

                string[] arr = source.Split('~');
                if (arr.Length < 2)
                {
                    return 0;
                }
                else
                {
                    string val = arr[1];
                    if (string.IsNullOrEmpty(val))
                    {
                        return 0;
                    }
                    else
                    {
                        if (float.TryParse(val, out float result))
                        {
                            if (IsWOrder)
                            {
                                return result * 10000F;
                            }
                            else
                            {
                                return result;
                            }
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 解析京东商品ID, https://item.jd.com/10021762.html
        /// </summary>
        /// <param name="url">商品链接（可为空）</param>
        /// <param name="productId">解析出的商品ID（失败则返回 null）</param>
        /// <returns>true=成功提取ID；false=非京东链接或格式错误</returns>
        public static bool TryGetJdProductId(string url, out string productId)
        {
            productId = null;
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            try
            {
                Uri uri = new Uri(url.Trim());
                // 校验域名：支持任意二级域名 + .jd.com 主域名
                // 逻辑更严谨：排除 "notjd.com" 这种假域名
                string host = uri.Host ?? string.Empty;
                // Any subdomain of the two domains passes, but a bare domain without a subdomain
                // fails because EndsWith needs the leading dot.
                bool isJdHost =
                    host.Equals("item.jd.com", StringComparison.OrdinalIgnoreCase) ||
                    host.EndsWith(".jd.com", StringComparison.OrdinalIgnoreCase) ||
                    host.Equals("item.jd.hk", StringComparison.OrdinalIgnoreCase) ||
                    host.EndsWith(".jd.hk", StringComparison.OrdinalIgnoreCase);

                if (!isJdHost)
                {
                    return false;
                }

                // 京东商品ID = 路径中 “数字.html” 格式中的纯数字（如 10021762）
                string pathAndQuery = (uri.AbsolutePath ?? string.Empty);
                // Only the path is searched, so a query string does not matter; the last segment
                // must be digits plus ".html", as in "/123.html" giving "123".
                var match = Regex.Match(pathAndQuery, @"(?:^|/)(\d+)\.html$", RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    productId = match.Groups[1].Value;
                    return true;
                }
            }
            catch
            {
                // 忽略异常，统一返回 false
            }
            return false;
        }

        public static string GetSearchTermUniqueStringKey(string searchType, string searchTerm, List<string> dateList, string listTypeKey, string categoryKey)
        {
            // Null and empty inputs become fixed placeholders, so the key always has five
            // ###-separated parts. Example: ("a", null, null, "", "c") gives
            // "a###_NULL_STR_###_EMPTY_LIST_###_NULL_STR_###c". A null searchType becomes an empty
            // first part.
            string dates = dateList == null || dateList.Count == 0 ? "_EMPTY_LIST_" : string.Join("||", dateList);
            string searchTermKey = string.IsNullOrEmpty(searchTerm) ? "_NULL_STR_" : searchTerm;
            string listTypeKeyKey = string.IsNullOrEmpty(listTypeKey) ? "_NULL_STR_" : listTypeKey;
            string categoryKeyKey = string.IsNullOrEmpty(categoryKey) ? "_NULL_STR_" : categoryKey;

            return $"{searchType}###{searchTermKey}###{dates}###{listTypeKeyKey}###{categoryKeyKey}";
        }

    }
}

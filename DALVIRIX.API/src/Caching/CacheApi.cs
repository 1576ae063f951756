/*
 * Persists small client-side caches as JSON files, and pictures as raw files, under folders
 * supplied by DalvirixTool. The constructor builds the fixed file paths and creates any missing
 * file as an empty file, because GetCache opens with a StreamReader and would throw on a missing
 * file. Every typed getter and setter goes through GetCache and UpdateCache, which read or rewrite
 * a whole file at once. Keyed caches do a read-modify-write of their file, and only the link cache
 * guards that cycle with a lock.
 */
using DALVIRIX.Common.Model;
using DALVIRIX.Common.Tool;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;

namespace DALVIRIX.API.Caching
{
    public class CacheApi
    {
        /// <summary>
        /// File names only; the constructor joins them to their folders, while page.json is joined
        /// per page name at call time.
        /// </summary>
        private const string userBankInfoFileName = "bankinfo.json";
        private const string userFileName = "user.json";
        private const string pageConfigFileName = "pageconfig.json";
        private const string shopExpressInfoFileName = "expressinfo.json";
        private const string commonFileName = "common.json";
        private const string pageFileName = "page.json";
        private const string linkFileName = "link.json";

        private readonly string _userBankInfoFile;
        private readonly string _userFile;
        private readonly string _pageConfigFile;
        private readonly string _commonFile;
        private readonly string _shopExpressInfoFile;
        private readonly string _linkFile;

        private readonly string _userCacheFolder;
        private readonly string _picCacheFolder;
        private readonly string _shopCacheFolder;
        private readonly string _pageCacheFolder;
        private readonly string _linkCacheFolder;
        /// <summary>
        /// Guards the read-modify-write of link.json; as an instance field it only orders calls
        /// made through the same CacheApi object.
        /// </summary>
        private readonly ReaderWriterLockSlim _linkLock = new ReaderWriterLockSlim();
        private readonly JsonSerializer jsonSerializer;

        public CacheApi()
        {
            jsonSerializer = new JsonSerializer();
            // The picture and page folders get no file here: page files are created per page on
            // first access, and picture subfolders by SavePicByBase64String.
            _userCacheFolder = DalvirixTool.GetDalvirixUserCacheFolder();
            _picCacheFolder = DalvirixTool.GetDalvirixPicCacheFolder();
            _shopCacheFolder = DalvirixTool.GetDalvirixShopCacheFolder();
            _pageCacheFolder = DalvirixTool.GetDalvirixPageCacheFolder();
            _linkCacheFolder = DalvirixTool.GetDalvirixLinkCacheFolder();
            _userBankInfoFile = Path.Combine(_userCacheFolder, userBankInfoFileName);
            _userFile = Path.Combine(_userCacheFolder, userFileName);
            _pageConfigFile = Path.Combine(_userCacheFolder, pageConfigFileName);
            _commonFile = Path.Combine(_userCacheFolder, commonFileName);
            _shopExpressInfoFile = Path.Combine(_shopCacheFolder, shopExpressInfoFileName);
            _linkFile = Path.Combine(_linkCacheFolder, linkFileName);
            this.CheckFileExists(_userBankInfoFile, _userFile, _pageConfigFile, _commonFile, _shopExpressInfoFile, _linkFile);
        }

        /// <summary>
        /// For each path that does not exist, creates its parent directory if needed and then a
        /// zero-length file; existing paths, and the data in them, are left untouched.
        /// </summary>
        private void CheckFileExists(params string[] fileNames)
        {
            foreach (var fileName in fileNames)
            {
                if (!File.Exists(fileName))
                {
                    var directoryName = Path.GetDirectoryName(fileName);
                    if (!Directory.Exists(directoryName))
                    {
                        Directory.CreateDirectory(directoryName);
                    }
                    using (var fs = File.Create(fileName)) { fs.Close(); };
                }
            }
        }

        /// <summary>
        /// Deserializes the whole file as T. An empty file, such as one just made by
        /// CheckFileExists, yields null for reference types, which is why the keyed getters below
        /// check for null.
        /// </summary>
        public T GetCache<T>(string filePath)
        {
            using (var readerStream = new StreamReader(filePath))
            {
                using (var jsonreader = new JsonTextReader(readerStream))
                {
                    return jsonSerializer.Deserialize<T>(jsonreader);
                }
            }
        }

        /// <summary>
        /// Serializes model over the whole file, replacing all earlier content; the folder must
        /// already exist, which CheckFileExists ensures for the paths used here.
        /// </summary>
        public void UpdateCache<T>(string filePath, T model)
        {
            using (var writerStream = new StreamWriter(filePath))
            {
                using (var jsonWriter = new JsonTextWriter(writerStream))
                {
                    jsonSerializer.Serialize(jsonWriter, model);
                }
            }
        }

        public string GetDefaultUserName()
        {
            return GetCache<string>(_userFile);
        }

        public void SetDefaultUserName(string userName)
        {
            UpdateCache(_userFile, userName);
        }

        /// <summary>
        /// Reads pageName/page.json under the page cache folder, first creating that folder and an
        /// empty file if needed. An empty file returns a new empty dictionary, never null.
        /// </summary>
        public Dictionary<string, object> GetPageCacheByKey(string pageName)
        {
            var pageFile = Path.Combine(_pageCacheFolder, pageName, pageFileName);
            this.CheckFileExists(pageFile);

            var result = GetCache<Dictionary<string, object>>(pageFile);
            if (result == null)
            {
                return new Dictionary<string, object>();
            }
            return result;
        }

        public void UpdatePageCacheByKey(string pageName, Dictionary<string, object> value)
        {
            // A null or empty dictionary, or an empty page name, is ignored, so this method cannot
            // clear a page's cache to nothing.
            if (value == null || value.Count == 0 || string.IsNullOrEmpty(pageName))
            {
                return;
            }
            var pageFile = Path.Combine(_pageCacheFolder, pageName, pageFileName);
            this.CheckFileExists(pageFile);
            UpdateCache(pageFile, value);
        }

        /// <summary>
        /// Returns an empty string when the file is empty, has no dictionary or lacks the key. The
        /// read lock admits several readers at once but waits for a writer.
        /// </summary>
        public string GetLinkCacheByKey(string key)
        {
            _linkLock.EnterReadLock();
            try
            {
                var cacheResult = GetCache<LinkCache>(_linkFile);
                if (cacheResult != null)
                {
                    if (cacheResult.CacheLink != null && cacheResult.CacheLink.ContainsKey(key))
                    {
                        return cacheResult.CacheLink[key];
                    }
                }
                return string.Empty;
            }
            finally
            {
                _linkLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Loads link.json and creates the wrapper and dictionary if absent. It then adds or
        /// replaces the key and writes the whole file back, all under the write lock.
        /// </summary>
        public void UpdateLinkCacheByKeyValue(string key, string value)
        {
            _linkLock.EnterWriteLock();
            try
            {
                var cacheResult = GetCache<LinkCache>(_linkFile);
                if (cacheResult == null)
                {
                    cacheResult = new LinkCache();
                }
                if (cacheResult.CacheLink == null)
                {
                    cacheResult.CacheLink = new Dictionary<string, string>();
                }
                if (cacheResult.CacheLink.ContainsKey(key))
                {
                    cacheResult.CacheLink[key] = value;
                }
                else
                {
                    cacheResult.CacheLink.Add(key, value);
                }
                UpdateCache(_linkFile, cacheResult);
            }
            finally
            {
                _linkLock.ExitWriteLock();
            }

        }

        public string GetCommonCacheByKey(string key)
        {
            var cacheResult = GetCache<CommonCache>(_commonFile);
            if (cacheResult != null)
            {
                if (cacheResult.CommonDic != null && cacheResult.CommonDic.ContainsKey(key))
                {
                    return cacheResult.CommonDic[key];
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Add-or-replace on common.json. Unlike UpdateLinkCacheByKeyValue, this load-update-write
        /// cycle runs without a lock.
        /// </summary>
        public void UpdateCommonCacheByKeyValue(string key, string value)
        {
            var cacheResult = GetCache<CommonCache>(_commonFile);
            if (cacheResult == null)
            {
                cacheResult = new CommonCache();
            }
            if (cacheResult.CommonDic == null)
            {
                cacheResult.CommonDic = new Dictionary<string, string>();
            }
            if (cacheResult.CommonDic.ContainsKey(key))
            {
                cacheResult.CommonDic[key] = value;
            }
            else
            {
                cacheResult.CommonDic.Add(key, value);
            }
            UpdateCache(_commonFile, cacheResult);
        }

        /// <summary>
        /// Unlike the keyed getters, returns whatever the file holds, so null while bankinfo.json
        /// is empty; the page config and express info getters below behave the same.
        /// </summary>
        public List<UserBankInfo> GetUserBankInfos()
        {
            return GetCache<List<UserBankInfo>>(_userBankInfoFile);
        }

        public void UpdateUserBankInfos(List<UserBankInfo> userBankInfos)
        {
            UpdateCache(_userBankInfoFile, userBankInfos);
        }

        public List<PageConfigInfo> GetPageConfigInfos()
        {
            return GetCache<List<PageConfigInfo>>(_pageConfigFile);
        }

        public void UpdatePageConfigInfos(List<PageConfigInfo> pageConfigInfos)
        {
            UpdateCache(_pageConfigFile, pageConfigInfos);
        }

        public List<ShopExpressInfo> GetShopExpressInfos()
        {
            return GetCache<List<ShopExpressInfo>>(_shopExpressInfoFile);
        }

        public void UpdateShopExpressInfos(List<ShopExpressInfo> shopExpressInfos)
        {
            UpdateCache(_shopExpressInfoFile, shopExpressInfos);
        }

        /// <summary>
        /// Looks in category/parentId/picName under the picture folder, the layout
        /// SavePicByBase64String writes, and returns null if no such file exists.
        /// </summary>
        public MemoryStream GetPicStreamByName(DocumentCategory category, string parentId, string picName)
        {
            var file = Path.Combine(_picCacheFolder, category.ToString(), parentId, picName);
            return GetMemoryStreamFromFile(file);
        }

        /// <summary>
        /// Reads the whole file into a new MemoryStream positioned at its start, which the caller
        /// then owns. FileShare.ReadWrite permits the read while another handle has the file open
        /// for writing.
        /// </summary>
        private MemoryStream GetMemoryStreamFromFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                byte[] bytes = null;
                using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    bytes = new byte[fs.Length];
                    fs.Read(bytes, 0, bytes.Length);
                    return new MemoryStream(bytes);
                }
            }
            return null;
        }

        /// <summary>
        /// Matches a file whose name equals name plus its own extension, so "a1" finds "a1.png",
        /// and also a file named just "a1". The first match in GetFiles order wins; returns null if
        /// the folder or a match is missing.
        /// </summary>
        public MemoryStream GetPicStreamByNameWithouExt(DocumentCategory category, string parentId, string name)
        {
            var dirInfo = new DirectoryInfo(Path.Combine(_picCacheFolder, category.ToString(), parentId));
            if (dirInfo.Exists)
            {
                FileInfo[] fileinfos = dirInfo.GetFiles();
                foreach (FileInfo fileinfo in fileinfos)
                {
                    if (fileinfo.Name == name + fileinfo.Extension)
                    {
                       return GetMemoryStreamFromFile(fileinfo.FullName);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the root of the picture folder, not a category subfolder, which is where both
        /// SavePicByStream overloads write; returns an empty string if the file is absent.
        /// </summary>
        public string GetPicPathByName(string picName)
        {
            string picPath = Path.Combine(_picCacheFolder, picName);
            if (File.Exists(picPath))
            { return picPath; }
            return string.Empty;
        }

        public void SavePicByStream(string picName, Image img)
        {
            string picPath = Path.Combine(_picCacheFolder, picName);
            img.Save(picPath);
        }

        /// <summary>
        /// Decodes base64String and writes the bytes into the category/parentId folder, creating it
        /// if needed and overwriting any same-named file.
        /// </summary>
        public void SavePicByBase64String(DocumentCategory category, string parentId, string picName, string base64String)
        {
            var dir = Path.Combine(_picCacheFolder, category.ToString(), parentId);
            Directory.CreateDirectory(dir);
            string picPath = Path.Combine(dir, picName);
            using (FileStream fs = new FileStream(picPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                using (BinaryWriter writer = new BinaryWriter(fs))
                {
                    writer.Write(Convert.FromBase64String(base64String));
                }
            }
        }

        /// <summary>
        /// s must support Length and Seek. It is read from its current position, rewound, and
        /// closed by this method, so the caller cannot use it afterwards.
        /// </summary>
        public void SavePicByStream(string picName, Stream s)
        {
            byte[] b = new byte[s.Length];
            s.Read(b, 0, b.Length);
            s.Seek(0, SeekOrigin.Begin);
            string picPath = Path.Combine(_picCacheFolder, picName);
            using (FileStream fs = new FileStream(picPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                using (BinaryWriter writer = new BinaryWriter(fs))
                {
                    writer.Write(b);
                    s.Close();
                }
            }
        }
    }
}

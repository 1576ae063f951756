/*
 * Console sample that signs in with the phone and password from the command line, prints the
 * Platform reference list, creates a shop, lists shops found by part of its name and saves one log
 * entry. All calls share one try block, so the first DalvirixException skips the rest, prints its
 * Title and Message and gives exit code 1; any other exception is left uncaught.
 */
using DALVIRIX.API;
using DALVIRIX.API.Catalog;
using DALVIRIX.API.UploadLog;
using DALVIRIX.Common;
using DALVIRIX.Common.Catalog.Shops;
using DALVIRIX.Common.Catalog.UploadLog;
using System;

namespace Example
{
    /// <summary>
    /// Signs in to the service at the App.config's ApiBaseUrl and calls a few *Api classes.
    /// Usage: Example.exe PHONE PASSWORD
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Both arguments are needed before signing in; with fewer, the usage line is printed
            // and the exit code is 1.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: Example.exe PHONE PASSWORD");
                return 1;
            }

            try
            {
                DalvirixRestClient.CreateInstance(args[0], args[1]);
                Console.WriteLine($"Signed in as {args[0]}");

                foreach (var platform in new BaseApi().GetReferenceDataByName("Platform"))
                {
                    Console.WriteLine($"Platform {platform.Key}: {platform.Value}");
                }

                var shopApi = new ShopApi();
                var shopId = shopApi.PostCreateOrUpdateShop(new CreateOrUpdateShopRequest { Name = "示例旗舰店", IsActive = true });
                Console.WriteLine($"Created shop {shopId}");
                foreach (var shop in shopApi.SearchShopsByFilter(new SearchShopsRequest { Name = "示例" }))
                {
                    Console.WriteLine($"Shop {shop.Id}: {shop.Name}");
                }

                var log = new UploadLogApi().PostSaveLogInfo(new SaveLogInfoRequest { Level = "INFO", Content = "example run" });
                Console.WriteLine($"Log {log.Id} saved, {log.Length} characters");
                return 0;
            }
            catch (DalvirixException ex)
            {
                Console.WriteLine($"{ex.Title}: {ex.Message}");
                return 1;
            }
        }
    }
}

/*
 * Tests sign-in, token refresh, registration, the base and upload-log endpoints, and document and
 * picture round trips against the server that ServerFixture starts in-process. Each test class
 * instance signs in through ServerTestBase, so Client holds a fresh token, while BaseApi and
 * UploadLogApi are built without any client argument. Every failure surfaces as a
 * DalvirixException, and the tests check its ErrorCode and its Message, which carries the server's
 * reply text unchanged.
 */
using DALVIRIX.API;
using DALVIRIX.API.UploadLog;
using DALVIRIX.Common;
using DALVIRIX.Common.Catalog.UploadLog;
using DALVIRIX.Common.Identity;
using DALVIRIX.Common.Model;
using DALVIRIX.Common.Tool;
using Newtonsoft.Json;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace DALVIRIX.Tests
{
    public class SessionAndBaseApiTests : ServerTestBase
    {
        public SessionAndBaseApiTests(ServerFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public async Task RefreshReplacesTheTokenAndTheOldOneIsRefused()
        {
            // Reflection reads the non-public instance field ApiToken; if that field is renamed,
            // GetField returns null and the test fails with a NullReferenceException instead of an
            // assertion.
            var tokenField = typeof(DalvirixRestClient).GetField("ApiToken", BindingFlags.NonPublic | BindingFlags.Instance);
            var oldToken = tokenField.GetValue(Client);

            // After the refresh the token must differ, and the following BaseApi call must still
            // succeed, which shows the new token is accepted.
            await Client.RefreshTokenAsync();
            Assert.NotEqual(oldToken, tokenField.GetValue(Client));
            Assert.NotEmpty(new BaseApi().GetDbConfigurations());

            // Writing the old token back makes the next call send it, and the server must refuse
            // it with LoginIsRequired, which proves the refresh invalidated it.
            tokenField.SetValue(Client, oldToken);
            var error = await Assert.ThrowsAsync<DalvirixException>(() => Client.InvokeGetApiAsync(ApiCollection.GetDbConfigurations));
            Assert.Equal(DalvirixErrorCode.LoginIsRequired, error.ErrorCode);
        }

        [Fact]
        public void WrongPasswordShowsTheServersMessage()
        {
            // A wrong password makes CreateInstance itself throw, with ServerError as the code and
            // the server's text as the message.
            var error = Assert.Throws<DalvirixException>(() => DalvirixRestClient.CreateInstance(ServerFixture.Phone, "wrong"));

            Assert.Equal(DalvirixErrorCode.ServerError, error.ErrorCode);
            Assert.Equal("手机号或密码错误。", error.Message);
        }

        [Fact]
        public async Task RegistrationWithTheSmsCodeCreatesAnAccountThatCanSignIn()
        {
            const string phone = "13900000001";
            // The local function is run twice so that the second run hits the duplicate-phone
            // case; it requests a code and then reads the code the server recorded for that phone
            // in Identity.SentCodes.
            async Task Register()
            {
                await DalvirixRestClient.InvokeAnonymousPostAsync(ApiCollection.PostSendVerificationCode, new SendVerificationCodeRequest { PhoneNumber = phone });
                var request = new RegisterUserRequest { PhoneNumber = phone, VerificationCode = Fixture.Server.Identity.SentCodes[phone], Password = "N3w!pass", ConfirmPassword = "N3w!pass" };
                await DalvirixRestClient.InvokeAnonymousPostAsync(ApiCollection.PostRegister, request);
            }

            await Register();
            Assert.NotNull(DalvirixRestClient.CreateInstance(phone, "N3w!pass"));

            // Register is passed directly as the Func<Task>, so the whole send-then-register
            // sequence runs again for the same phone.
            var conflict = await Assert.ThrowsAsync<DalvirixException>(Register);
            Assert.Equal("该手机号已注册。", conflict.Message);
            // Sending a GET endpoint through the anonymous POST helper, with a null body, gives
            // API_METHOD_NOT_SUPPORTED.
            var unsupported = await Assert.ThrowsAsync<DalvirixException>(() => DalvirixRestClient.InvokeAnonymousPostAsync(ApiCollection.GetBalance, null));
            Assert.Equal(DalvirixErrorCode.API_METHOD_NOT_SUPPORTED, unsupported.ErrorCode);
        }

        [Fact]
        public void ReferenceDataAndConfigurationsComeFromTheService()
        {
            var api = new BaseApi();

            // Assert.Equal on sequences compares element by element, so the reference values must
            // come back in exactly this order.
            Assert.Equal(new[] { "淘宝", "拼多多", "京东" }, api.GetReferenceDataByName("Platform").Select(d => d.Value));
            Assert.Contains(api.GetDbConfigurations(), c => c.Key == "App.RequiredMinVersion");
            Assert.Equal("10485760", api.GetDbConfiguration("MaxSizeToUpload").Value);
            // An unknown key gives null rather than an exception.
            Assert.Null(api.GetDbConfiguration("NoSuchKey"));
        }

        [Fact]
        public async Task DocumentsAndPicturesRoundTrip()
        {
            // The upload reply is a JSON string literal, so it is deserialized to get the bare id
            // before it goes into the download route.
            var id = JsonConvert.DeserializeObject<string>(await Client.InvokePostApiWithStreamAsync(ApiCollection.PostUploadDocument, new MemoryStream(new byte[] { 7, 8, 9 })));
            var download = new MemoryStream();
            (await Client.InvokeGetApiWithStreamAsync(ApiCollection.GetDownloadDocumentById, id)).CopyTo(download);
            Assert.Equal(new byte[] { 7, 8, 9 }, download.ToArray());
            // An unknown document id gives UnexpectedError, unlike the unknown route below, which
            // gives ServerError.
            var missing = await Assert.ThrowsAsync<DalvirixException>(() => Client.InvokeGetApiWithStreamAsync(ApiCollection.GetDownloadDocumentById, "nope"));
            Assert.Equal(DalvirixErrorCode.UnexpectedError, missing.ErrorCode);

            // Domain points the COS upload singleton at the in-process server, so the URL it
            // returns can be fetched back by GetImageStreamAsync; Initialize has to run before
            // UploadBytesAsync.
            TencentCosUploadService.Instance.Initialize(new CosConfigModel { SecretId = "id", SecretKey = "key", Bucket = "pics", Region = "ap-guangzhou", Domain = "http://127.0.0.1:5081/cos/pics" });
            var url = await TencentCosUploadService.Instance.UploadBytesAsync(new byte[] { 0x89, 0x50, 0x4e, 0x47 }, "logo.png", "shop");
            var picture = new MemoryStream();
            (await Client.GetImageStreamAsync(url)).CopyTo(picture);
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4e, 0x47 }, picture.ToArray());
        }

        [Fact]
        public void UploadLogIsSavedAndAMissingFieldShowsTheServersMessage()
        {
            var api = new UploadLogApi();

            Assert.Equal(5, api.PostSaveLogInfo(new SaveLogInfoRequest { Level = "ERROR", Content = "crash" }).Length);
            // Leaving out Content makes the call throw with the server's validation message naming
            // that field.
            var error = Assert.Throws<DalvirixException>(() => api.PostSaveLogInfo(new SaveLogInfoRequest { Level = "ERROR" }));
            Assert.Equal("Content 不能为空。", error.Message);
        }

        [Fact]
        public async Task AnUnknownRouteShowsTheServersNotFoundMessage()
        {
            // GetHomeBoard has no route on this server, so the server's not-found reply surfaces
            // as ServerError carrying its text.
            var error = await Assert.ThrowsAsync<DalvirixException>(() => Client.InvokeGetApiAsync(ApiCollection.GetHomeBoard, "1"));

            Assert.Equal(DalvirixErrorCode.ServerError, error.ErrorCode);
            Assert.Equal("接口不存在。", error.Message);
        }
    }
}

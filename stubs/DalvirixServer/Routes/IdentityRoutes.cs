// Stand-in for the DALVIRIX service: sign-in, token refresh and self-registration. The SMS
// code of a registration goes to the console instead of a phone.
using DALVIRIX.Common;
using DALVIRIX.Common.Identity;
using DALVIRIX.Common.Tool;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalvirixServer
{
    /// <summary>
    /// Accounts and their tokens.
    /// </summary>
    public class IdentityRoutes
    {
        private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);
        private static readonly TimeSpan RefreshTokenLifetime = TimeSpan.FromDays(7);

        private readonly List<Account> _accounts = new List<Account>();
        private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private readonly Random _random = new Random();

        public IdentityRoutes(StandInServer server)
        {
            server.Map("POST", "tokens", SignIn, true);
            server.Map("POST", "tokens/refresh", Refresh, true);
            server.Map("POST", "users/register/send-code", SendCode, true);
            server.Map("POST", "users/register", Register, true);
        }

        /// <summary>
        /// The last SMS code sent to each phone.
        /// </summary>
        public Dictionary<string, string> SentCodes { get; } = new Dictionary<string, string>();

        public Account AddAccount(string phone, string password)
        {
            var account = new Account { Id = Guid.NewGuid().ToString(), Phone = phone, Password = password };
            _accounts.Add(account);
            return account;
        }

        /// <summary>
        /// The account of a token that is known and not expired, else null.
        /// </summary>
        public Account FindAccountByToken(string token)
        {
            return token != null && _sessions.TryGetValue(token, out var session) && session.Expiry > DateTime.Now
                ? session.Account
                : null;
        }

        private object SignIn(ApiRequest request)
        {
            var body = request.Body<Dictionary<string, string>>();
            body.TryGetValue("phone", out var phone);
            body.TryGetValue("timestamp", out var timestamp);
            body.TryGetValue("code", out var code);
            var account = _accounts.FirstOrDefault(a => a.Phone == phone && body.TryGetValue("password", out var password) && a.Password == password);
            if (account == null)
            {
                throw new ApiError(401, "手机号或密码错误。");
            }

            var expected = DalvirixTool.GenerateMd5Str(string.Format(DalvirixConstant.ToeknCombineCode, account.Phone, account.Password, timestamp)).ToLower();
            if (code != expected)
            {
                throw new ApiError(401, "登录校验码错误。");
            }
            return NewSession(account);
        }

        private object Refresh(ApiRequest request)
        {
            var body = request.Body<Dictionary<string, string>>();
            body.TryGetValue("token", out var token);
            body.TryGetValue("refreshtoken", out var refreshToken);
            if (token == null || !_sessions.TryGetValue(token, out var session)
                || session.RefreshToken != refreshToken || session.RefreshExpiry <= DateTime.Now)
            {
                throw new ApiError(401, "刷新 Token 无效。");
            }

            _sessions.Remove(token);
            return NewSession(session.Account);
        }

        private object NewSession(Account account)
        {
            var token = Guid.NewGuid().ToString("N");
            var session = new Session
            {
                Account = account,
                RefreshToken = Guid.NewGuid().ToString("N"),
                Expiry = DateTime.Now.Add(TokenLifetime),
                RefreshExpiry = DateTime.Now.Add(RefreshTokenLifetime),
            };
            _sessions[token] = session;
            return new { token, refreshToken = session.RefreshToken, refreshTokenExpiryTime = session.RefreshExpiry };
        }

        private object SendCode(ApiRequest request)
        {
            var body = request.Body<SendVerificationCodeRequest>();
            ApiError.Require(body.PhoneNumber, nameof(body.PhoneNumber));

            var code = _random.Next(100000, 1000000).ToString();
            SentCodes[body.PhoneNumber] = code;
            Console.WriteLine($"SMS to {body.PhoneNumber}: 验证码 {code}");
            return "验证码已发送。";
        }

        private object Register(ApiRequest request)
        {
            var body = request.Body<RegisterUserRequest>();
            ApiError.Require(body.PhoneNumber, nameof(body.PhoneNumber));
            ApiError.Require(body.Password, nameof(body.Password));
            if (!SentCodes.TryGetValue(body.PhoneNumber, out var code) || code != body.VerificationCode)
            {
                throw ApiError.BadRequest(nameof(body.VerificationCode), "验证码错误。");
            }
            if (body.Password != body.ConfirmPassword)
            {
                throw ApiError.BadRequest(nameof(body.ConfirmPassword), "两次输入的密码不一致。");
            }
            if (_accounts.Any(a => a.Phone == body.PhoneNumber))
            {
                throw ApiError.Conflict("该手机号已注册。");
            }

            SentCodes.Remove(body.PhoneNumber);
            return AddAccount(body.PhoneNumber, body.Password).Id;
        }

        private class Session
        {
            public Account Account { get; set; }

            public string RefreshToken { get; set; }

            public DateTime Expiry { get; set; }

            public DateTime RefreshExpiry { get; set; }
        }
    }
}

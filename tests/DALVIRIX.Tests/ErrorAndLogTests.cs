/*
 * Checks the shared error helpers. Handle turns a foreign exception into an UnexpectedError result
 * and passes an application error through unchanged. Silence, ConfigError and FileError write to
 * the current day's log, and each error code maps to a fixed title. Log checks read the whole day
 * file, so it can also hold text from earlier runs; the numbers inside the messages keep each
 * search specific to one call.
 */
using DALVIRIX.Common;
using System;
using System.IO;
using Xunit;

namespace DALVIRIX.Tests
{
    public class ErrorAndLogTests
    {
        private static string TodayLog()
        {
            // The file is named after the local date in yyyyMMdd form, so a run that crosses
            // midnight reads the new day's file.
            var file = Path.Combine(@"C:\DALVIRIX\Logs", DateTime.Now.ToString("yyyyMMdd") + ".hsmslog");
            // FileShare.ReadWrite lets the test open the file while the logger may still hold it
            // open for writing; a plain read share could fail with a sharing error.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void HandleFlattensAnUnexpectedExceptionAndLogsIt()
        {
            // A non-Dalvirix exception comes back as a result coded UnexpectedError, and its type
            // name and message are logged together.
            var result = DalvirixUnexpectedException.Handle(new InvalidOperationException("disk on fire 4711"));

            Assert.Equal(DalvirixErrorCode.UnexpectedError, result.ErrorCode);
            Assert.Contains("InvalidOperationException: disk on fire 4711", TodayLog());
        }

        [Fact]
        public void HandleKeepsAnApplicationErrorAndSilenceOnlyLogs()
        {
            var error = new DalvirixException(DalvirixErrorCode.DataError, "bad row 4712");

            // Assert.Same requires the very instance passed in, so an application error must not
            // be wrapped or copied.
            Assert.Same(error, DalvirixUnexpectedException.Handle(error));
            DalvirixUnexpectedException.Silence(new DalvirixException(DalvirixErrorCode.LogicError, "quiet 4713"));
            DalvirixUnexpectedException.Silence(new ArgumentException("quiet 4714"));
            var log = TodayLog();
            Assert.Contains("bad row 4712", log);
            // A silenced DalvirixException is logged right after a bracketed prefix, without a
            // type name, while the ArgumentException is logged with its type name in front.
            Assert.Contains("] quiet 4713", log);
            Assert.Contains("ArgumentException: quiet 4714", log);
        }

        [Fact]
        public void ConfigAndFileErrorsThrowAndLogWhatWasMissing()
        {
            // Both helpers throw rather than return, so Assert.Throws captures each exception for
            // the code and title checks.
            var config = Assert.Throws<DalvirixException>(() => DalvirixUnexpectedException.ConfigError("MissingKey4715"));
            var file = Assert.Throws<DalvirixException>(() => DalvirixUnexpectedException.FileError("/missing/4716.xlsx"));

            Assert.Equal((DalvirixErrorCode.ConfigError, "配置错误"), (config.ErrorCode, config.Title));
            Assert.Equal((DalvirixErrorCode.FileError, "文件错误"), (file.ErrorCode, file.Title));
            Assert.Contains("MissingKey4715", TodayLog());
            Assert.Contains("/missing/4716.xlsx", TodayLog());
        }

        [Theory]
        [InlineData(DalvirixErrorCode.ParameterError, "参数错误")]
        [InlineData(DalvirixErrorCode.LogicError, "逻辑错误")]
        [InlineData(DalvirixErrorCode.DataError, "数据错误")]
        [InlineData(DalvirixErrorCode.TimeoutError, "超时错误")]
        [InlineData(DalvirixErrorCode.ServerError, "系统错误")]
        public void TitleFollowsTheErrorCode(DalvirixErrorCode code, string title)
        {
            // Only the code picks the title; the message "x" plays no part.
            Assert.Equal(title, new DalvirixException(code, "x").Title);
        }
    }
}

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
            var file = Path.Combine(@"C:\DALVIRIX\Logs", DateTime.Now.ToString("yyyyMMdd") + ".hsmslog");
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void HandleFlattensAnUnexpectedExceptionAndLogsIt()
        {
            var result = DalvirixUnexpectedException.Handle(new InvalidOperationException("disk on fire 4711"));

            Assert.Equal(DalvirixErrorCode.UnexpectedError, result.ErrorCode);
            Assert.Contains("InvalidOperationException: disk on fire 4711", TodayLog());
        }
    }
}

using System;
using DALVIRIX.Common.Tool;

namespace DALVIRIX.Common
{
    /// <summary>
    /// Application error that carries an DalvirixErrorCode next to the message, so callers can pick
    /// a localized title from the category instead of parsing the text.
    /// </summary>
    public class DalvirixException : Exception
    {
        /// <summary>
        /// Settable after construction, and Title is recomputed from it on each read, so changing
        /// the code also changes the title.
        /// </summary>
        public DalvirixErrorCode ErrorCode { get; set; }

        public DalvirixException(DalvirixErrorCode errorCode, string errorMsg) : base(errorMsg)
        {
            ErrorCode = errorCode;
        }
        /// <summary>
        /// Computed on each read, never stored.
        /// </summary>
        public string Title { get { return GetTitle(); } }

        private string GetTitle()
        {
            // Only six codes have their own title. Every other value, UnexpectedError included,
            // falls to the generic system-error title.
            switch (ErrorCode)
            {
                case DalvirixErrorCode.ParameterError:
                    return "参数错误";
                case DalvirixErrorCode.LogicError:
                    return "逻辑错误";
                case DalvirixErrorCode.ConfigError:
                    return "配置错误";
                case DalvirixErrorCode.DataError:
                    return "数据错误";
                case DalvirixErrorCode.TimeoutError:
                    return "超时错误";
                case DalvirixErrorCode.FileError:
                    return "文件错误";
                default:
                    return "系统错误";
            }
        }
    }
    /// <summary>
    /// Carries no message or code of its own; the type alone is the signal.
    /// </summary>
    public class DalvirixWarningException : Exception
    {
        public DalvirixWarningException()
        {
        }
    }

    /// <summary>
    /// Central place that turns any exception into an DalvirixException and writes it to the log.
    /// </summary>
    public static class DalvirixUnexpectedException
    {
        /// <summary>
        /// An DalvirixException is logged by its message only and returned as is, so its code and
        /// text reach the caller unchanged. Any other exception is logged in full, stack trace
        /// included, and replaced by the generic unexpected error. Its original type and message
        /// are not passed on to the caller.
        /// </summary>
        public static DalvirixException Handle(Exception ex)
        {
            // Without this check, application errors would be flattened to the generic message and
            // lose their category.
            if(ex is DalvirixException e)
            {
                LogTool.Error(e.Message);
                return e;
            }

            LogTool.Error($@"UnexpectedException:{ex}");
            return Unexpect();
        }

        /// <summary>
        /// Builds the error but does not log it; Handle logs before calling this.
        /// </summary>
        public static DalvirixException Unexpect()
        {
            return new DalvirixException(DalvirixErrorCode.UnexpectedError, "发生未知错误，请联系管理员。");
        }

        /// <summary>
        /// Declared to return an exception, but it always throws, so a "throw ConfigError(...)" at
        /// the call site never reaches its own throw. The configuration name goes only to the log,
        /// not into the message shown to the user.
        /// </summary>
        public static DalvirixException ConfigError(string configName)
        {
            LogTool.Error(configName);
            throw new DalvirixException(DalvirixErrorCode.ConfigError, "程序配置文件错误！");
        }

        /// <summary>
        /// Same pattern as ConfigError: it always throws, and the path is written only to the log.
        /// </summary>
        public static DalvirixException FileError(string filePath)
        {
            LogTool.Error(filePath);
            throw new DalvirixException(DalvirixErrorCode.FileError, "文件不存在或者正被另外一个程序打开。");
        }

        /// <summary>
        /// 暂时不需要抛出异常的时候。
        /// Unexpected exception occurred, but no need to pop up to user.
        /// </summary>
        public static void Silence(Exception ex)
        {
            // Same logging split as Handle, but nothing is returned or thrown.
            if (ex is DalvirixException e)
            {
                LogTool.Error(e.Message);
                return ;
            }

            LogTool.Error($@"UnexpectedException:{ex}");
        }
    }
}

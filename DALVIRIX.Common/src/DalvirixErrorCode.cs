namespace DALVIRIX.Common
{
    /// <summary>
    /// DALVIRIX 错误代码
    /// </summary>
    public enum DalvirixErrorCode
    {
        /// <summary>参数错误</summary>
        ParameterError = 1001,

        /// <summary>创建用户错误</summary>
        CreateUserError = 1002,

        /// <summary>逻辑处理错误</summary>
        LogicError = 1101,

        /// <summary>数据错误</summary>
        DataError = 2001,

        /// <summary>配置错误</summary>
        ConfigError = 3001,

        /// <summary>超时错误</summary>
        TimeoutError = 4001,

        /// <summary>文件/文档错误</summary>
        FileError = 5001,

        /// <summary>服务端错误</summary>
        ServerError = 6001,

        /// <summary>需要重新登录</summary>
        LoginIsRequired = 7001,

        /// <summary>获取或刷新 Token 错误</summary>
        API_TOKEN_ERROR = 8001,

        /// <summary>不支持的 API 调用</summary>
        API_METHOD_NOT_SUPPORTED = 8002,

        /// <summary>未预期错误</summary>
        UnexpectedError = 9001,
    }
}

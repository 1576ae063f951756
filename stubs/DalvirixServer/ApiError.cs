// Stand-in for the DALVIRIX service: an error answered with the body the client reads.
using System;

namespace DalvirixServer
{
    /// <summary>
    /// Thrown by a route; the server answers it with its status and the service's error body.
    /// </summary>
    public class ApiError : Exception
    {
        public ApiError(int status, string message, string field = null) : base(message)
        {
            Status = status;
            Field = field;
        }

        public int Status { get; }

        /// <summary>
        /// The request field a 400 answer names.
        /// </summary>
        public string Field { get; }

        public static ApiError NotFound(string message) => new ApiError(404, message);

        public static ApiError Conflict(string message) => new ApiError(409, message);

        public static ApiError BadRequest(string field, string message) => new ApiError(400, message, field);

        /// <summary>
        /// Throws a 400 naming the field when the value is blank.
        /// </summary>
        public static void Require(string value, string field)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                throw BadRequest(field, $"{field} 不能为空。");
            }
        }
    }
}

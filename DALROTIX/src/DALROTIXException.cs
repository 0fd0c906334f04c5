using System;

namespace DALROTIX
{
    /// <summary>
    /// An error with a numeric code: the QuickBooks status code, or the library's own code.
    /// </summary>
    public class DALROTIXException : Exception
    {
        public DALROTIXException(int code, string message, Exception inner)
            : base(message, inner)
        {
            Code = code;
        }

        public int Code { get; private set; }
    }

    /// <summary>
    /// The user lacks the rights an operation needs.
    /// </summary>
    public class DALROTIXPermissionException : Exception
    {
        public DALROTIXPermissionException(string message)
            : base(message)
        {
        }
    }
}

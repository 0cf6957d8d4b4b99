using System;
using System.Runtime.Serialization;
namespace CrtImplementationDetails
{
    /// <summary>
    /// Inside namespace CrtImplementationDetails, a plain Exception means this class, so the base is
    /// written out as System.Exception.
    /// </summary>
    [Serializable]
    internal class Exception : System.Exception
    {
        protected Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public Exception(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public Exception(string message)
            : base(message)
        {
        }
    }
}

/*
 * An exception type with only a default constructor and a serialization constructor forwarding to
 * System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace CrtImplementationDetails;

[Serializable]
internal class OpenMPWithMultipleAppdomainsException : System.Exception
{
    protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    public OpenMPWithMultipleAppdomainsException()
    {
    }
}

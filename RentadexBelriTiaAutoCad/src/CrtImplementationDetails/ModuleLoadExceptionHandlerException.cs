/*
 * Extends ModuleLoadException with a second exception, NestedException, kept apart from
 * InnerException. It survives serialization under the key "NestedException": GetObjectData adds it
 * after the base data, and the serialization constructor reads it back. ToString lays out the
 * type, message, inner exception and nested exception between start and end markers, using empty
 * text for any of them that is null.
 */
using System;
using System.Security;
using System.Runtime.Serialization;

namespace CrtImplementationDetails;

[Serializable]
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

    private System.Exception nestedException;

    public System.Exception NestedException
    {
        get
        {
            return nestedException;
        }
        set
        {
            nestedException = value;
        }
    }

    protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
        GC.KeepAlive(this);
    }

    public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
        : base(message, innerException)
    {
        NestedException = nestedException;
    }

    public override string ToString()
    {
        string inner = (InnerException != null) ? InnerException.ToString() : string.Empty;
        string nested = (NestedException != null) ? NestedException.ToString() : string.Empty;
        // Example: message "load failed", no inner exception and a nested exception X print the
        // type and "load failed", then an empty primary block, then X's text in the nested block.
        string result = string.Format(formatString, GetType(), (Message != null) ? Message : string.Empty, inner, nested);
        GC.KeepAlive(this);
        return result;
    }

    [SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        info.AddValue("NestedException", NestedException, typeof(System.Exception));
        GC.KeepAlive(this);
    }
}

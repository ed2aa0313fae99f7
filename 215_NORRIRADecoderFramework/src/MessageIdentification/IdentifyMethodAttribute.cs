using System;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    /// <summary>
    /// Marks a message's identification method (its static IdentifyMessage, which the hierarchy manager binds by name).
    /// Written from 137's PCTEL ICD messages, which mark theirs with it; it stood nowhere.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class IdentifyMethodAttribute : Attribute
    {
    }
}

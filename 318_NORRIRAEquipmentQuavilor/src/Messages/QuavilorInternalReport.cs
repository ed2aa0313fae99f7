/*
 * A serializable partial message type whose shown part holds one read-only byte-array payload
 * field.
 */
namespace NORRIRA.Equipment.Quavilor.Messages
{
    using System;
    using System.Security.Permissions;
    using NORRIRA.DataModel;

    [Serializable]
    internal partial class QuavilorInternalReport : QuavilorMessage
    {
        private readonly ByteArrayField payload; 
    }
}

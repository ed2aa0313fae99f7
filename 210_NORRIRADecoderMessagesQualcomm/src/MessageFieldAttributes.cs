using System;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    // Written: attributes that some event messages put on their properties and that stood nowhere. They describe
    // the field (its position among the fields, kind, stored type, byte offset and length in the payload, and its
    // name in the E-shell view); nothing in the tree reads them.

    /// <summary>The kind of a message field.</summary>
    public enum FieldType
    {
        Value255,
        Enums,
    }

    /// <summary>The stored type of a message field.</summary>
    public enum FieldSubType
    {
        Byte,
        UInt16,
        UInt32,
    }

    /// <summary>Where a field stands in the message payload.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class MessageFieldAttribute : Attribute
    {
        public MessageFieldAttribute(int index, FieldType type, FieldSubType subType, int offset, int length)
        {
            this.Index = index;
            this.Type = type;
            this.SubType = subType;
            this.Offset = offset;
            this.Length = length;
        }

        public int Index { get; private set; }

        public FieldType Type { get; private set; }

        public FieldSubType SubType { get; private set; }

        public int Offset { get; private set; }

        public int Length { get; private set; }
    }

    /// <summary>The name under which the E-shell view shows a field.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class EshellMappingAttribute : Attribute
    {
        public EshellMappingAttribute(int index, string name)
        {
            this.Index = index;
            this.Name = name;
        }

        public int Index { get; private set; }

        public string Name { get; private set; }
    }

    /// <summary>Marks the method that decodes a message (as 215's IdentifyMethod and CreateMethod mark theirs).</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class MessageDecodeMethodAttribute : Attribute
    {
    }
}

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Marks the Internal property of a message that is internal (written: it stood nowhere; a few diagnostics
    /// responses put it on their Internal override). Nothing in the tree reads it.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public sealed class InternalAttribute : System.Attribute
    {
    }
}

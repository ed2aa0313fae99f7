using System;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>
    /// Names a decoded field of an FTP message: its name, type and place in the message (written from the FTP
    /// messages that declare it; nothing reads it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class InformationElementAttribute : Attribute
    {
        public InformationElementAttribute(string name, Type type, int order)
        {
            Name = name;
            Type = type;
            Order = order;
        }

        public string Name { get; private set; }

        public Type Type { get; private set; }

        public int Order { get; private set; }
    }

    /// <summary>
    /// The range of values a decoded field of an FTP message may take (written from its callers; nothing reads it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ValidRangeAttribute : Attribute
    {
        public ValidRangeAttribute(string name, long minimum, ulong maximum)
        {
            Name = name;
            Minimum = minimum;
            Maximum = maximum;
        }

        public string Name { get; private set; }

        public long Minimum { get; private set; }

        public ulong Maximum { get; private set; }
    }

    /// <summary>
    /// Marks a decoded field of an FTP message as informative (written from its callers; nothing reads it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class InformativeAttribute : Attribute
    {
    }
}

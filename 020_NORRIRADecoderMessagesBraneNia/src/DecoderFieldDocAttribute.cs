namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;

    /// <summary>
    /// Documents a decoded field of a message with the text of the probe's specification.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class DecoderFieldDocAttribute : Attribute
    {
        public DecoderFieldDocAttribute(string documentation)
        {
            this.Documentation = documentation;
        }

        public string Documentation { get; private set; }
    }
}

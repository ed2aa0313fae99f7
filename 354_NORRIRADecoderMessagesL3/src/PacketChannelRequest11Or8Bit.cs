namespace NORRIRA.Decoder.Messages.L3
{
    using System.Reflection;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    // Class PacketChannelRequest
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)4230)]
    [DisplayName("Packet Channel Request")]
    [ParentMessageAttribute(0, typeof(GprsPrachMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PacketChannelRequest11Or8Bit : GprsPrachMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PacketChannelRequest11Or8Bit));
        }

        // CreateMessage
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketChannelRequest11Or8Bit(identity, data);
        }

        // Constructor
        protected PacketChannelRequest11Or8Bit(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IePacketChannelRequest8Bit_Contents Optionalcontents8bit
        {
        get;
        internal set;
        }

        public IePacketChannelRequest11Bit_Contents Optionalcontents11bit
        {
        get;
        internal set;
        }
        /// <summary>
        /// Override to be able to decode message independent of IDs.
        /// </summary>
        /// <param name="frame">Data frame containing the decoding data.</param>
        /// <param name="cursor">Cursor that determines where in the data string the decoding should be started.</param>
        /// <param name="context">The decode context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Need to separate between 11-bit and 8-bit 
            switch (this.ChannelRequestBitLength)
            {
                case 8:

                    {
                        IePacketChannelRequest8Bit_Contents contents8bit = new IePacketChannelRequest8Bit_Contents();
                        contents8bit.Decode(frame, cursor, context);
                        this.Optionalcontents8bit = contents8bit;
                    }
                    break;

                case 11:

                    {
                        IePacketChannelRequest11Bit_Contents contents11bit = new IePacketChannelRequest11Bit_Contents();
                        contents11bit.Decode(frame, cursor, context);
                        this.Optionalcontents11bit = contents11bit;
                    }
                    break;
            }
        }

    // End of outer class
    }
}

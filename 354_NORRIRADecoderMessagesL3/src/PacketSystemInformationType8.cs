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

    // PacketSystemInformationType8
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)4153)]
    [DisplayName("Packet System Information Type 8")]
    [ParentMessageAttribute(57, typeof(GprsRlcMacDownlinkMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PacketSystemInformationType8 : GprsRlcMacDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PacketSystemInformationType8));
        }

        // CreateMessage
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketSystemInformationType8(identity, data);
        }

        // Constructor
        protected PacketSystemInformationType8(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IePageMode pageMode
        {
        get;
        internal set;
        }

        public byte PSI8_CHANGE_MARK
        {
        get;
        internal set;
        }

        public byte PSI8_INDEX
        {
        get;
        internal set;
        }

        public byte PSI8_COUNT
        {
        get;
        internal set;
        }

        public IePSI8_CBCHDescription OptionalcbchDescription
        {
        get;
        internal set;
        }

        public TagEXT OptionalEXT
        {
        get;
        internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IePageMode pageMode = new IePageMode();
            pageMode.Decode(frame, cursor, context);
            this.pageMode = pageMode;

            this.PSI8_CHANGE_MARK = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);

            this.PSI8_INDEX = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);

            this.PSI8_COUNT = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);

            // Optional element cbchDescription
            // Decode 1 bit to see if element exists.

            if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
            {
                IePSI8_CBCHDescription cbchDescription = new IePSI8_CBCHDescription();
                cbchDescription.Decode(frame, cursor, context);
                this.OptionalcbchDescription = cbchDescription;
            }

            // Optional element EXT

            if ((cursor.BitsLeft) > 0)
            {
                TagEXT EXT = new TagEXT();
                EXT.Decode(frame, cursor, context);
                this.OptionalEXT = EXT;
            }

        }

        // Tag EXT
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT
        {
            public TagR99 OptionalR99
            {
                get;
                internal set;
            }

            // Decode method.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                // Optional element R99
                // Decode 1 bit to see if element exists.

                if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
                {
                    TagR99 R99 = new TagR99();
                    R99.Decode(frame, cursor, context);
                    this.OptionalR99 = R99;
                }

            }

            // Tag R99
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR99
            {
                // Class properties
                public IeDynamicArfcnMappingDescriptionStruct OptionaldynamicArfcnMappingDescriptionStruct
                {
                    get;
                    internal set;
                }
                // Decode method.
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    // Optional element dynamicArfcnMappingDescriptionStruct
                    // Decode 1 bit to see if element exists.

                    if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
                    {
                        IeDynamicArfcnMappingDescriptionStruct dynamicArfcnMappingDescriptionStruct = new IeDynamicArfcnMappingDescriptionStruct();
                        dynamicArfcnMappingDescriptionStruct.Decode(frame, cursor, context);
                        this.OptionaldynamicArfcnMappingDescriptionStruct = dynamicArfcnMappingDescriptionStruct;
                    }

                }

                // End of class
            }


            // End of parent Tag Class
        }
    // End of outer class
    }
}

/*
 * Decodes a bit-packed structure made of a 2-bit field, an IeAckNackDescription, four optional
 * elements each gated by its own presence bit, and one single-bit field. Extension content follows
 * only while the cursor still has bits left. It is nested as TagEXT2, TagR99, TagEXT3 and TagR5,
 * and each level decodes its child only when a presence bit or the remaining bits allow.
 * Properties for anything absent stay null, so callers must check each Optional member before use.
 * All levels share one cursor, so the read order defines the bit layout.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePacketUplinkAckNack_NonDistributionPart_Normal
    {
        public byte ChannelCodingCommand { get;  internal set; }
        public IeAckNackDescription AckNackDesc { get;  internal set; }
        public IeTlli OptionalContentionResolutionTlli { get;  internal set; }
        public IePacketTimingAdvance OptionalTimingAdv { get;  internal set; }
        public IePowerControlParameters OptionalPowerControlParam { get;  internal set; }
        public IeExtensionBits OptionalExtBits { get;  internal set; }
        public byte zero { get;  internal set; }
        public TagEXT2 OptionalEXT2 { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ChannelCodingCommand takes 2 bits, giving a value from 0 to 3.
            ChannelCodingCommand = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // The ack/nack description is mandatory and decoded right after the 2-bit field, so
            // its own length decides where the first presence bit sits.
            IeAckNackDescription _AckNackDesc = new IeAckNackDescription();
            _AckNackDesc.Decode(frame, cursor, context);
            AckNackDesc = _AckNackDesc;
            // Each of the four optional elements is preceded by one presence bit. A 0 consumes
            // only that bit and leaves the property null. Example: bits 0, 1, 0, 0 decode only the
            // timing advance.
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeTlli _OptionalContentionResolutionTlli =new IeTlli();
                _OptionalContentionResolutionTlli.Decode(frame, cursor, context);
                OptionalContentionResolutionTlli = _OptionalContentionResolutionTlli;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IePacketTimingAdvance _OptionalTimingAdv =new IePacketTimingAdvance();
                _OptionalTimingAdv.Decode(frame, cursor, context);
                OptionalTimingAdv = _OptionalTimingAdv;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IePowerControlParameters _OptionalPowerControlParam =new IePowerControlParameters();
                _OptionalPowerControlParam.Decode(frame, cursor, context);
                OptionalPowerControlParam = _OptionalPowerControlParam;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeExtensionBits _OptionalExtBits =new IeExtensionBits();
                _OptionalExtBits.Decode(frame, cursor, context);
                OptionalExtBits = _OptionalExtBits;
            }
            // This single bit is always read, whatever it holds, before the extension check.
            zero = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // The extension is decoded only when the cursor has bits remaining. A frame that ends
            // here leaves OptionalEXT2, and everything nested in it, null.
            if (cursor.BitsLeft > 0)
            {
                TagEXT2 _OptionalEXT2 = new TagEXT2();
                _OptionalEXT2.Decode(frame, cursor, context);
                OptionalEXT2 = _OptionalEXT2;
            }
       }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT2
        {
            public TagR99 OptionalR99 { get;  internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // A 1 here is needed for TagR99. A 0 leaves OptionalEXT2 present but with a null
                // OptionalR99.
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagR99 _OptionalR99 = new TagR99();
                    _OptionalR99.Decode(frame, cursor, context);
                    OptionalR99 = _OptionalR99;
                }
            }

            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR99
            {
                public IePacketExtendedTimingAdvance Optionalxta { get;  internal set; }
                public byte TBF_EST { get;  internal set; }
                public TagEXT3 OptionalEXT3 { get;  internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // An optional extended timing advance gated by one bit comes first, then a
                    // mandatory 1-bit TBF_EST, then a further extension only if bits remain.
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IePacketExtendedTimingAdvance _Optionalxta =new IePacketExtendedTimingAdvance();
                        _Optionalxta.Decode(frame, cursor, context);
                        Optionalxta = _Optionalxta;
                    }
                    TBF_EST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    // This is the same remaining-bits test as in the outer Decode: OptionalEXT3
                    // stays null when TBF_EST was the last bit of the frame.
                    if (cursor.BitsLeft > 0)
                    {
                        TagEXT3 _OptionalEXT3 = new TagEXT3();
                        _OptionalEXT3.Decode(frame, cursor, context);
                        OptionalEXT3 = _OptionalEXT3;
                    }
                }

                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagEXT3
                {
                    public TagR5 OptionalR5 { get;  internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // TagR5 is decoded only when this bit is 1, and both of its members are
                        // optional as well.
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            TagR5 _OptionalR5 = new TagR5();
                            _OptionalR5.Decode(frame, cursor, context);
                            OptionalR5 = _OptionalR5;
                        }
                    }

                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagR5
                    {
                        public TagCONTENTION OptionalCONTENTION { get;  internal set; }
                        public TagRB OptionalRB { get;  internal set; }
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // Two independent presence bits: the first gates a 4-bit value and the
                            // second a 5-bit value, so this level consumes 2 to 11 bits. Example:
                            // bits 1 and 0 read a flag, 4 data bits and a second flag, 6 bits in
                            // all.
                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                            {
                                TagCONTENTION _OptionalCONTENTION = new TagCONTENTION();
                                _OptionalCONTENTION.Decode(frame, cursor, context);
                                OptionalCONTENTION = _OptionalCONTENTION;
                            }
                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                            {
                                TagRB _OptionalRB = new TagRB();
                                _OptionalRB.Decode(frame, cursor, context);
                                OptionalRB = _OptionalRB;
                            }
                        }

                        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagCONTENTION
                        {
                            public byte CONTENTION_RESOLUTIONIdentifierextension { get;  internal set; }
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                CONTENTION_RESOLUTIONIdentifierextension = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            }
                        }

                        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagRB
                        {
                            public byte RBId { get;  internal set; }
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                // The 5-bit read gives an RBId from 0 to 31.
                                RBId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                            }
                        }
                    }
                }
            }
        }
    }
}

using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [DisplayName("PTCCH Timing Control Message (UL)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(1, typeof(GprsRlcMacPtcchMessage))]
    [MessageAttribute(MessageIdentity.GrlcPtcchTimingCtrlUl)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class PtcchTimingControlUplinkMessage : GprsRlcMacPtcchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data
            , MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PtcchTimingControlUplinkMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PtcchTimingControlUplinkMessage(identity, data);
        }

        protected PtcchTimingControlUplinkMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            // No default constructor. Framework will use protected constructor instead
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBIT11
        {

            public ushort randomReference_11bit
            {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.randomReference_11bit = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                cursor.Move(5);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBIT8
        {

            public byte randomReference_8bit
            {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.randomReference_8bit = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        #region messagefields

        public TagBIT11 OptionalBIT11

        {
            get; internal set;
        }

        public TagBIT8 OptionalBIT8

        {
            get; internal set;
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (cursor.BitsLeft > 8)
            {
                TagBIT11 OptionalBIT11__ = new TagBIT11();
                OptionalBIT11__.Decode(frame, cursor, context);
                this.OptionalBIT11 = OptionalBIT11__;
            }
            else
            {
                TagBIT8 OptionalBIT8__ = new TagBIT8();
                OptionalBIT8__.Decode(frame, cursor, context);
                this.OptionalBIT8 = OptionalBIT8__;
            }
        }
    }
}

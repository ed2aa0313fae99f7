using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;

using Enum = System.Enum;
using BindingFlags = System.Reflection.BindingFlags;
using MessageIdentificationContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
using Message = NORRIRA.DataModel.Message;
using ParentMessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region TvpBerA2 Message
    [Serializable]
    [
    ParentMessage(709, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpL1Message)),
    DisplayName("BER (A2)"),
    Message((NORRIRA.IdentityRepository.MessageIdentity) 21254)
    ]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TvpBerA2 : NORRIRA.Decoder.Messages.BraneNia.TvpL1Message
    {
        private ushort bitErrorRate;
        private uint noOfNibbles;

        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpBerA2));
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpBerA2(identity, data);
        }

        protected TvpBerA2(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #region Elements

        public ushort BitErrorRate
        {
            get { return bitErrorRate; }
            internal set { bitErrorRate = value; }
        }

        public uint NoOfNibbles
        {
            get { return noOfNibbles; }
            internal set { noOfNibbles = value; }
        }

        #endregion // Elements

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            BitErrorRate = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NoOfNibbles = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
    #endregion // TvpBerA2 Message

    #region TvpL1PrachRadioNORRIRA Message
    [Serializable]
    [
    ParentMessage(887, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpL1Message)),
    Message((NORRIRA.IdentityRepository.MessageIdentity) 21274),
    DisplayName("PRACH Radio")
    ]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TvpL1PrachRadioNORRIRA : NORRIRA.Decoder.Messages.BraneNia.TvpL1Message
    {
        private IeTvpPRACHPreambleRadio optionalPRACHPreambleRadio;

        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpL1PrachRadioNORRIRA));
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpL1PrachRadioNORRIRA(identity, data);
        }

        protected TvpL1PrachRadioNORRIRA(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #region Elements

        public IeTvpPRACHPreambleRadio OptionalPRACHPreambleRadio
        {
            get { return optionalPRACHPreambleRadio; }
            internal set { optionalPRACHPreambleRadio = value; }
        }

        #endregion // Elements

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (OptionalPRACHPreambleRadio == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
            {
                IeTvpPRACHPreambleRadio element = new IeTvpPRACHPreambleRadio();
                element.Decode(frame, cursor, context);
                OptionalPRACHPreambleRadio = element;
            }
        }
    }
    #endregion // TvpL1PrachRadioNORRIRA Message
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Cdma;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [MessageAttribute(((global::NORRIRA.IdentityRepository.MessageIdentity)(43502)))]
    [DisplayName("LTE NAS EMM State")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(45294, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteNasEmmState : QualcommLteLogrecordMessage
    {
        private byte _Version;
        private QualcommLteNasEmmState.TagVersion1 _OptionalVersion1;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteNasEmmState));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommLteNasEmmState(identity, data);
        }

        protected QualcommLteNasEmmState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte Version
        {
            get { return _Version; }
            internal set { _Version = value; }
        }

        public QualcommLteNasEmmState.TagVersion1 OptionalVersion1
        {
            get { return _OptionalVersion1; }
            internal set { _OptionalVersion1 = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Version == 1) || (Version == 2))
            {
                QualcommLteNasEmmState.TagVersion1 version1 = new QualcommLteNasEmmState.TagVersion1();
                version1.Decode(frame, cursor, context);
                OptionalVersion1 = version1;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            private LteNasEmmState _EmmState;
            private EmmSubstateDeregistered? _OptionalEmmSubstateDeregistered;
            private EmmSubstateRegistered? _OptionalEmmSubstateRegistered;
            private EmmSubstateRegisteredInitiated? _OptionalEmmSubstateRegisteredInitiated;
            private EmmSubstateTrackingAreaUpdatingInitiated? _OptionalEmmSubstateTrackingAreaUpdatingInitiated;
            private EmmSubstateServiceRequestInitiated? _OptionalEmmSubstateServiceRequestInitiated;
            private ushort? _OptionalEmmSubstate;
            private NORRIRA.Decoder.Messages.L3.IePlmnIdentity _Plmn;
            private byte _GutiValid;
            private QualcommLteNasEmmState.TagVersion1.TagValidGuti _OptionalValidGuti;
            private QualcommLteNasEmmState.TagVersion1.TagInvalidGuti _OptionalInvalidGuti;

            public LteNasEmmState EmmState
            {
                get { return _EmmState; }
                internal set { _EmmState = value; }
            }

            public EmmSubstateDeregistered? OptionalEmmSubstateDeregistered
            {
                get { return _OptionalEmmSubstateDeregistered; }
                internal set { _OptionalEmmSubstateDeregistered = value; }
            }

            public EmmSubstateRegistered? OptionalEmmSubstateRegistered
            {
                get { return _OptionalEmmSubstateRegistered; }
                internal set { _OptionalEmmSubstateRegistered = value; }
            }

            public EmmSubstateRegisteredInitiated? OptionalEmmSubstateRegisteredInitiated
            {
                get { return _OptionalEmmSubstateRegisteredInitiated; }
                internal set { _OptionalEmmSubstateRegisteredInitiated = value; }
            }

            public EmmSubstateTrackingAreaUpdatingInitiated? OptionalEmmSubstateTrackingAreaUpdatingInitiated
            {
                get { return _OptionalEmmSubstateTrackingAreaUpdatingInitiated; }
                internal set { _OptionalEmmSubstateTrackingAreaUpdatingInitiated = value; }
            }

            public EmmSubstateServiceRequestInitiated? OptionalEmmSubstateServiceRequestInitiated
            {
                get { return _OptionalEmmSubstateServiceRequestInitiated; }
                internal set { _OptionalEmmSubstateServiceRequestInitiated = value; }
            }

            public ushort? OptionalEmmSubstate
            {
                get { return _OptionalEmmSubstate; }
                internal set { _OptionalEmmSubstate = value; }
            }

            public NORRIRA.Decoder.Messages.L3.IePlmnIdentity Plmn
            {
                get { return _Plmn; }
                internal set { _Plmn = value; }
            }

            public byte GutiValid
            {
                get { return _GutiValid; }
                internal set { _GutiValid = value; }
            }

            public QualcommLteNasEmmState.TagVersion1.TagValidGuti OptionalValidGuti
            {
                get { return _OptionalValidGuti; }
                internal set { _OptionalValidGuti = value; }
            }

            public QualcommLteNasEmmState.TagVersion1.TagInvalidGuti OptionalInvalidGuti
            {
                get { return _OptionalInvalidGuti; }
                internal set { _OptionalInvalidGuti = value; }
            }

            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                EmmState = (LteNasEmmState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                switch (EmmState)
                {
                    case global::NORRIRA.Decoder.Messages.Qualcomm.LteNasEmmState.EmmDeregistered:
                        OptionalEmmSubstateDeregistered = (EmmSubstateDeregistered)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        break;
                    case global::NORRIRA.Decoder.Messages.Qualcomm.LteNasEmmState.EmmRegistered:
                        OptionalEmmSubstateRegistered = (EmmSubstateRegistered)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        break;
                    case global::NORRIRA.Decoder.Messages.Qualcomm.LteNasEmmState.EmmRegisteredInitiated:
                        OptionalEmmSubstateRegisteredInitiated = (EmmSubstateRegisteredInitiated)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        break;
                    case global::NORRIRA.Decoder.Messages.Qualcomm.LteNasEmmState.EmmTrackingAreaUpdatingInitiated:
                        OptionalEmmSubstateTrackingAreaUpdatingInitiated = (EmmSubstateTrackingAreaUpdatingInitiated)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        break;
                    case global::NORRIRA.Decoder.Messages.Qualcomm.LteNasEmmState.EmmServiceRequestInitiated:
                        OptionalEmmSubstateServiceRequestInitiated = (EmmSubstateServiceRequestInitiated)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        break;
                    default:
                        OptionalEmmSubstate = (ushort)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        break;
                }

                NORRIRA.Decoder.Messages.L3.IePlmnIdentity plmn = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
                plmn.Decode(frame, cursor, context);
                Plmn = plmn;
                GutiValid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (GutiValid > 0)
                {
                    QualcommLteNasEmmState.TagVersion1.TagValidGuti validGuti = new QualcommLteNasEmmState.TagVersion1.TagValidGuti();
                    validGuti.Decode(frame, cursor, context);
                    OptionalValidGuti = validGuti;
                }
                else
                {
                    QualcommLteNasEmmState.TagVersion1.TagInvalidGuti invalidGuti = new QualcommLteNasEmmState.TagVersion1.TagInvalidGuti();
                    invalidGuti.Decode(frame, cursor, context);
                    OptionalInvalidGuti = invalidGuti;
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagValidGuti
            {
                private byte _UeId;
                private IeQualcommGuti _Guti;

                public byte UeId
                {
                    get { return _UeId; }
                    internal set { _UeId = value; }
                }

                public IeQualcommGuti Guti
                {
                    get { return _Guti; }
                    internal set { _Guti = value; }
                }

                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    UeId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    IeQualcommGuti guti = new IeQualcommGuti();
                    guti.Decode(frame, cursor, context);
                    Guti = guti;
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagInvalidGuti
            {
                private global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit _Guti;

				public global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit Guti
				{
					get { return _Guti; }
					internal set { _Guti = value; }
				}

                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit guti = new global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
                    guti.Decode(frame, cursor, context, 11);
                    Guti = guti;
                }
            }
        }
    }

    [Serializable()]
    [MessageAttribute(((global::NORRIRA.IdentityRepository.MessageIdentity)(58401)))]
    [DisplayName("LTE eMBMS CER")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(45351, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteEmbmsCer : QualcommLteLogrecordMessage
    {
        private byte _Version;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteEmbmsCer));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommLteEmbmsCer(identity, data);
        }

        protected QualcommLteEmbmsCer(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte Version
        {
            get { return _Version; }
            internal set { _Version = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    [Serializable()]
    [MessageAttribute(((global::NORRIRA.IdentityRepository.MessageIdentity)(43700)))]
    [DisplayName("LL1 CSF Whitened Matrices Log")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(45388, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteWhitenedMatrices : QualcommLteLogrecordMessage
    {
        private byte _Version;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteWhitenedMatrices));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommLteWhitenedMatrices(identity, data);
        }

        protected QualcommLteWhitenedMatrices(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte Version
        {
            get { return _Version; }
            internal set { _Version = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.ComponentModel;
using System.CodeDom.Compiler;



namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommWcdmaCmInterfStep1Version2)]
    [DisplayName("WCDMA CM Interf Step1 Version 2")]
    [ParentMessage(MessageIdentity.QualcommWcdmaCmInterfStep1Version2, typeof(QualcommWcdmaLogrecordMessage))]
    public partial class QualcommWcdmaCmInterfStep1Version2 : QualcommWcdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommWcdmaCmInterfStep1Version2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private ReadOnlyCollection<peaksElement> m_peaks;
        private IeUE_STATE _IeUE_STATE;
        private TagWcdmaIdle_or_CellFach _TagWcdmaIdle_or_CellFach;
        private TagWcdmaDedicated _TagWcdmaDedicated;
        private UInt16 _CAR_CHANNEL_NUMBER;
        private Byte _NON_COH_INT_LENGTH;
        private Byte _TOTAL_NON_COH_INT_DONE;
        private Byte _NUM_PEAK;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaCmInterfStep1Version2));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaCmInterfStep1Version2(identity, data);
        }

        public IeUE_STATE ueState { get {return _IeUE_STATE;} internal set {_IeUE_STATE = value;} }
        public TagWcdmaIdle_or_CellFach OptionalWcdmaIdle_or_CellFach { get {return _TagWcdmaIdle_or_CellFach;} internal set {_TagWcdmaIdle_or_CellFach = value;} }
        public TagWcdmaDedicated OptionalWcdmaDedicated { get {return _TagWcdmaDedicated;} internal set {_TagWcdmaDedicated = value;} }
        public UInt16 CAR_CHANNEL_NUMBER { get {return _CAR_CHANNEL_NUMBER;} internal set {_CAR_CHANNEL_NUMBER = value;} }
        public Byte NON_COH_INT_LENGTH { get {return _NON_COH_INT_LENGTH;} internal set {_NON_COH_INT_LENGTH = value;} }
        public Byte TOTAL_NON_COH_INT_DONE { get {return _TOTAL_NON_COH_INT_DONE;} internal set {_TOTAL_NON_COH_INT_DONE = value;} }
        public Byte NUM_PEAK { get {return _NUM_PEAK;} internal set {_NUM_PEAK = value;} }
        public ReadOnlyCollection<peaksElement> peaks { get {if (m_peaks == null){m_peaks = new ReadOnlyCollection<peaksElement>(new List<peaksElement>());}return m_peaks;} internal set {m_peaks = value;} }
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUE_STATE _IeUE_STATE = new IeUE_STATE();
            _IeUE_STATE.Decode(frame, cursor, context);
            ueState = _IeUE_STATE;
            {
                if ( ueState.UE_STATE == 0x00 ||  ueState.UE_STATE == 0x01)
                {
                    TagWcdmaIdle_or_CellFach _TagWcdmaIdle_or_CellFach = new TagWcdmaIdle_or_CellFach();
                    _TagWcdmaIdle_or_CellFach.Decode(frame, cursor, context);
                    OptionalWcdmaIdle_or_CellFach = _TagWcdmaIdle_or_CellFach;
                }
                else
                {
                    TagWcdmaDedicated _TagWcdmaDedicated = new TagWcdmaDedicated();
                    _TagWcdmaDedicated.Decode(frame, cursor, context);
                    OptionalWcdmaDedicated = _TagWcdmaDedicated;
                }
            }
            CAR_CHANNEL_NUMBER = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NON_COH_INT_LENGTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TOTAL_NON_COH_INT_DONE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NUM_PEAK = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<peaksElement> _peaks;
            {
                int count = ((NUM_PEAK) < (256)) ? (NUM_PEAK) : (256);
                _peaks = new List<peaksElement>(count);
                for (int n = 0; ((n < 256) && (n < NUM_PEAK)); n++)
                {
                    peaksElement _peaksElement = new peaksElement();
                    _peaksElement.Decode(frame, cursor, context);
                    _peaks.Add(_peaksElement);
                }
            }
            peaks = new ReadOnlyCollection<peaksElement>(_peaks);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagWcdmaIdle_or_CellFach
        {
            private Byte _START_SRCH_WCDMA_CFN;
            private Byte _END_SRCH_WCDMA_CFN;
            public Byte START_SRCH_WCDMA_CFN { get {return _START_SRCH_WCDMA_CFN;} internal set {_START_SRCH_WCDMA_CFN = value;} }
            public Byte END_SRCH_WCDMA_CFN { get {return _END_SRCH_WCDMA_CFN;} internal set {_END_SRCH_WCDMA_CFN = value;} }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                START_SRCH_WCDMA_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                END_SRCH_WCDMA_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagWcdmaDedicated
        {
            private Byte _GAP_CFN;
            private Byte _SEARCH_STAGE;
            public Byte GAP_CFN { get {return _GAP_CFN;} internal set {_GAP_CFN = value;} }
            public Byte SEARCH_STAGE { get {return _SEARCH_STAGE;} internal set {_SEARCH_STAGE = value;} }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                GAP_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SEARCH_STAGE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class peaksElement
        {
            private UInt16 _PSC_POS;
            private UInt16 _SRCH_ENR;
            public UInt16 PSC_POS { get {return _PSC_POS;} internal set {_PSC_POS = value;} }
            public UInt16 SRCH_ENR { get {return _SRCH_ENR;} internal set {_SRCH_ENR = value;} }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PSC_POS = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                SRCH_ENR = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}

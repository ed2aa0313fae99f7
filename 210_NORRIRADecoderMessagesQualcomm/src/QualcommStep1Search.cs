using System;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;



namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommStep1Search)]
    [DisplayName("Step 1 Search")]
    [ParentMessage(MessageIdentity.QualcommStep1Search, typeof(QualcommWcdmaLogrecordMessage))]
    public class QualcommStep1Search : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeStep1SearchPeak> m_peakArray;
        private UInt16 _Reserved1;
        private Byte _LpqHpq;
        private UInt16 _NcInt;
        private Byte _NoncInt;
        private Byte _NumPeak;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommStep1Search));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommStep1Search(identity, data);
        }

        protected QualcommStep1Search(MessageIdentity identity, Frame data) : base(identity, data){}

        public UInt16 Reserved1 { get {return _Reserved1;} internal set {_Reserved1 = value;} }
        public Byte LpqHpq { get {return _LpqHpq;} internal set {_LpqHpq = value;} }
        public UInt16 NcInt { get {return _NcInt;} internal set {_NcInt = value;} }
        public Byte NoncInt { get {return _NoncInt;} internal set {_NoncInt = value;} }
        public Byte NumPeak { get {return _NumPeak;} internal set {_NumPeak = value;} }
        public ReadOnlyCollection<IeStep1SearchPeak> PeakArray { get {if (m_peakArray == null){m_peakArray = new ReadOnlyCollection<IeStep1SearchPeak>(new List<IeStep1SearchPeak>());}return m_peakArray;} internal set {m_peakArray = value;} }
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            LpqHpq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if( LpqHpq >  1) context.AddRangeFaultWarning("LpqHpq", LpqHpq, "Invalid LpqHpq. The valid range is 0...1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            NcInt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NoncInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumPeak = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if( NumPeak >  31) context.AddRangeFaultWarning("NumPeak", NumPeak, "Invalid NumPeak. The valid range is 0...31", cursor.BitPosition - 8, cursor.BitPosition - 1);
            List<IeStep1SearchPeak> _peakArray;
            {
                int count = ((NumPeak) < (31)) ? (NumPeak) : (31);
                _peakArray = new List<IeStep1SearchPeak>(count);
                for (int n = 0; ((n < 31) && (n < NumPeak) && (cursor.BitsLeft > 31)); n++)
                {
                    IeStep1SearchPeak _peak = new IeStep1SearchPeak();
                    _peak.Decode(frame, cursor, context, NoncInt);
                    _peakArray.Add(_peak);
                }
            }
            PeakArray = new ReadOnlyCollection<IeStep1SearchPeak>(_peakArray);
        }
    }
}

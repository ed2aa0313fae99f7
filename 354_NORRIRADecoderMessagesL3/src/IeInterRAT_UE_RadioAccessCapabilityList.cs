namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeInterRAT_UE_RadioAccessCapabilityList
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        ReadOnlyCollection<IeInterRAT_UE_RadioAccessCapability> m__sequence_1;
        public ReadOnlyCollection<IeInterRAT_UE_RadioAccessCapability> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeInterRAT_UE_RadioAccessCapability>(new List< IeInterRAT_UE_RadioAccessCapability >());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            int sequence_1ListLength = _sequence_1_size > 4 ? 4 : _sequence_1_size;
            List< IeInterRAT_UE_RadioAccessCapability > sequence_1ListTmp = new List< IeInterRAT_UE_RadioAccessCapability >(sequence_1ListLength);
            for (int sequence_1ListLoopIndex = 0; sequence_1ListLoopIndex < 4 && sequence_1ListLoopIndex < _sequence_1_size; sequence_1ListLoopIndex++)
            {
                IeInterRAT_UE_RadioAccessCapability ieInterRAT_UE_RadioAccessCapabilityTemp = new IeInterRAT_UE_RadioAccessCapability();
                ieInterRAT_UE_RadioAccessCapabilityTemp.Decode(frame, cursor, context);
                sequence_1ListTmp.Add(ieInterRAT_UE_RadioAccessCapabilityTemp);
            }
            _sequence_1 = new ReadOnlyCollection<IeInterRAT_UE_RadioAccessCapability>(sequence_1ListTmp);
        }

    }

}  // end of namespace NORRIRA.Decoder.Messages.L3

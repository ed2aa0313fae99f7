using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeMeasuredResultsOnRACH_EUTRAFreq
    {
        private ReadOnlyCollection<byte> m__BitStringArray_eutraFrequencyIndicator;
        public byte eutraFrequencyIndication_SIB19 { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_eutraFrequencyIndicator
        {
            get
            {
                if ((m__BitStringArray_eutraFrequencyIndicator == null))
                {
                    m__BitStringArray_eutraFrequencyIndicator = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_eutraFrequencyIndicator;
            }
            internal set
            {
                m__BitStringArray_eutraFrequencyIndicator = value;
            }
        }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            eutraFrequencyIndication_SIB19 = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            List<byte> DataConversionIntermediate = new List<byte>(4);
            for (int DataItterator = 0; DataItterator < 4; DataItterator += 1) {
                DataConversionIntermediate.Add((byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
            _BitStringArray_eutraFrequencyIndicator = new ReadOnlyCollection<byte>(DataConversionIntermediate);
        }
    }
}

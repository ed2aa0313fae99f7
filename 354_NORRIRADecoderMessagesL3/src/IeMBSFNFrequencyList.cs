using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    //AsnRef: TS36.331 9.3.1.1

    /// <summary>
    /// Class representing the Information Element 'MBSFN-FrequencyList'. Frequencies where MBSFN is received and in which logging is performed.
    /// 
    /// Source specification:  TS36.331 9.3.1.1
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFNFrequencyList
    {

        private System.Collections.ObjectModel.ReadOnlyCollection<IeMBSFNFrequency> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMBSFNFrequency> _sequence_1 { get { if(m__sequence_1 == null) {
    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMBSFNFrequency>(new List<IeMBSFNFrequency>());
    }
 return m__sequence_1;
 } internal set { m__sequence_1 = value;
 } }
      //AsnRef: P0/F/- N       SEQUENCE (SIZE(1..maxMBSFN-FrequencyListLog_r10))
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            const int upperBound2 = 32;
            int sizeRange2 = Math.Min(upperBound2, (int)_sequence_1_size);

            List<IeMBSFNFrequency> tempList = new List<IeMBSFNFrequency>(sizeRange2);
            for (int i = 0; i < upperBound2 && i < _sequence_1_size; ++i)
            {
                IeMBSFNFrequency choiceValue = new IeMBSFNFrequency();
                choiceValue.Decode(frame, cursor, context);
                tempList.Add(choiceValue);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMBSFNFrequency>(tempList);
        }
    }
}

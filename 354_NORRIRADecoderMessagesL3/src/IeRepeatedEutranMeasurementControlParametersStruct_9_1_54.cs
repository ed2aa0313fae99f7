using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRepeatedEutranMeasurementControlParametersStruct_9_1_54
    {
        private ReadOnlyCollection<byte> m_eutranFrequencyIndexArray;

		#region Properties

        public ReadOnlyCollection<byte> EutranFrequencyIndexArray
        {
            get
            { 
                if (m_eutranFrequencyIndexArray == null)
                {
                    m_eutranFrequencyIndexArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_eutranFrequencyIndexArray; 
            }
            internal set { m_eutranFrequencyIndexArray = value; }
        }

        public byte MeasurementControlEutran
        { 
            get; 
            internal set; 
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> listEutranFrequencyIndexArray = new List<byte>(64);
            for (int i = 0; i < 64 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++)
            {
                listEutranFrequencyIndexArray.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
            EutranFrequencyIndexArray = new ReadOnlyCollection<byte>(listEutranFrequencyIndexArray);


            MeasurementControlEutran = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


        }
    }
}

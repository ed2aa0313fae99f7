using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_RxlevScanData2
    {
        IeTvpLength1_3 m_length;
        /// <summary>
        /// Length.
        /// </summary>

        public IeTvpLength1_3 length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        ReadOnlyCollection<DataElement> m_data;
        /// <summary>
        /// Data.
        /// </summary>

        public ReadOnlyCollection<DataElement> Data
        {
            get
            {
                // This field was marked optional in the XML, so if it is not set return an empty list
                if (m_data == null)
                    m_data = new ReadOnlyCollection<DataElement>(new List<DataElement>());

                return m_data;
            }
            internal set { m_data = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 length = new IeTvpLength1_3();
            length.Decode(frame, cursor, context);
            this.length = length;

            cursor.PushBitLimit(this.length.Length * 8);
            try
            {
                List<DataElement> Data = new List<DataElement>(200);

                int i = 0; // Used to prevent infinite loop. XML defines 200 as max size.
                while (i < 200 && cursor.BitsLeft >= (16 + 8))
                {
                    DataElement data = new DataElement();
                    data.Decode(frame, cursor, context);
                    Data.Add(data);
                    ++i;
                }
                this.Data = new ReadOnlyCollection<DataElement>(Data);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DataElement
        {
            IeARFCN_16Bit m_Channel;
            /// <summary>
            /// Channel.
            /// </summary>

            public IeARFCN_16Bit Channel
            {
                get { return m_Channel; }
                internal set { m_Channel = value; }
            }

            IeSignalStrengthValue8Bit m_signalStrength;
            /// <summary>
            /// signalStrength.
            /// </summary>

            public IeSignalStrengthValue8Bit signalStrength
            {
                get { return m_signalStrength; }
                internal set { m_signalStrength = value; }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeARFCN_16Bit Channel = new IeARFCN_16Bit();
                Channel.Decode(frame, cursor, context);
                this.Channel = Channel;

                IeSignalStrengthValue8Bit signalStrength = new IeSignalStrengthValue8Bit();
                signalStrength.Decode(frame, cursor, context);
                this.signalStrength = signalStrength;
            }
        }
    }
}

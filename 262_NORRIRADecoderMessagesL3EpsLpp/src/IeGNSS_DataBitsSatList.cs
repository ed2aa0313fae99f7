using System;
using System.Workflow.ComponentModel.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_DataBitsSatList
    {
        private ReadOnlyCollection<IeGNSS_DataBitsSatElement> m__sequence_1;
        public ReadOnlyCollection<IeGNSS_DataBitsSatElement> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeGNSS_DataBitsSatElement>(new List<IeGNSS_DataBitsSatElement>() { });
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        private Byte m__sequence_1_size;
        public Byte _sequence_1_size
        {
            get
            {
                return this.m__sequence_1_size;
            }
            internal set
            {
                this.m__sequence_1_size = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + (byte)1);
            int maxIterations1;
            if ((UInt64)_sequence_1_size <= (UInt64)64)
            {
                maxIterations1 = _sequence_1_size;
            }
            else
            {
                maxIterations1 = 64;
            }

            var mainArray1 = new List<IeGNSS_DataBitsSatElement>(maxIterations1);
            // Loop through all array elements
            var iCount = 0;
            while ((iCount < 64) && (iCount < _sequence_1_size))
            {
                IeGNSS_DataBitsSatElement gNSS_DataBitsSatElement1 = new IeGNSS_DataBitsSatElement();
                gNSS_DataBitsSatElement1.Decode(frame, cursor, context);
                mainArray1.Add(gNSS_DataBitsSatElement1);
                iCount++;
            }
            this._sequence_1 = new ReadOnlyCollection<IeGNSS_DataBitsSatElement>(mainArray1);
        }
    }
}

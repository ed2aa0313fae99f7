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
    public class IeGPS_TOW_Assist
    {
        private ReadOnlyCollection<IeGPS_TOW_AssistElement> m__sequence_1;
        public ReadOnlyCollection<IeGPS_TOW_AssistElement> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeGPS_TOW_AssistElement>(new List<IeGPS_TOW_AssistElement>() { });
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

            var mainArray1 = new List<IeGPS_TOW_AssistElement>(maxIterations1);
            // Loop through all array elements
            var iCount = 0;
            while ((iCount < 64) && (iCount < _sequence_1_size))
            {
                IeGPS_TOW_AssistElement gPS_TOW_AssistElement1 = new IeGPS_TOW_AssistElement();
                gPS_TOW_AssistElement1.Decode(frame, cursor, context);
                mainArray1.Add(gPS_TOW_AssistElement1);
                iCount++;
            }
            this._sequence_1 = new ReadOnlyCollection<IeGPS_TOW_AssistElement>(mainArray1);
        }
    }
}

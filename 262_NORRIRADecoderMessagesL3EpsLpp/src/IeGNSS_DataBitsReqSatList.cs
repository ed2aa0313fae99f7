using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// This information element specifies GNSS_DataBitsReqSatList IE as
    /// per 3GPP TS 37.355 (v15.4.0)
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_DataBitsReqSatList // Type: SequenceOf
    {
        private byte m__sequence_1_size;
        /// <summary>
        /// Represents size of sequence
        /// </summary>
        public byte _sequence_1_size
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
        private ReadOnlyCollection<IeGNSS_DataBitsReqSatElement> m__sequence_1;
        /// <summary>
        /// Represents sequence
        /// </summary>
        public ReadOnlyCollection<IeGNSS_DataBitsReqSatElement> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_DataBitsReqSatElement>(new List<IeGNSS_DataBitsReqSatElement>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        /// <summary>
        /// Performs decode operation on the frame data from the cursor position
        /// </summary>
        /// <param name="frame">The data frame</param>
        /// <param name="cursor">The position in data frame to start the decode operation</param>
        /// <param name="context">The context</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1u);
            List<IeGNSS_DataBitsReqSatElement> _sequence_1 = new List<IeGNSS_DataBitsReqSatElement>((int)((long)_sequence_1_size <= 64 ? _sequence_1_size : 64));
            for(int _sequence_1_index = 0; _sequence_1_index < 64 && _sequence_1_index < _sequence_1_size; _sequence_1_index++)
            {
                IeGNSS_DataBitsReqSatElement SequenceItem = new IeGNSS_DataBitsReqSatElement();
                SequenceItem.Decode(frame, cursor, context);
                _sequence_1.Add(SequenceItem);
            }
            this._sequence_1 = new ReadOnlyCollection<IeGNSS_DataBitsReqSatElement>(_sequence_1);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqMeasuredResultsList_v920ext
    {
        /// <summary>
        /// SIZE (1..maxCellMeas)
        /// </summary>
        public byte _sequence_1_size {get; internal set; }
        
        ReadOnlyCollection<IeInterFreqMeasuredResults_v920ext> m__sequence_1;

        /// <summary>
        /// SIZE (1..maxCellMeas)
        /// </summary>
        public ReadOnlyCollection<IeInterFreqMeasuredResults_v920ext> _sequence_1
        {
            get {
if (m__sequence_1 == null)
                {
                m__sequence_1 =  new ReadOnlyCollection<IeInterFreqMeasuredResults_v920ext>(new List<IeInterFreqMeasuredResults_v920ext>()); 
                }
                return m__sequence_1;
               }
            internal set { m__sequence_1 = value; }
        }
        
        /// <summary>
        /// Decodes the IeInterFreqMeasuredResultsList-v920ext object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeInterFreqMeasuredResults_v920ext> _sequence_1 = new List<IeInterFreqMeasuredResults_v920ext>(_sequence_1_size > 8 ? 8 : this._sequence_1_size);
            // SIZE (1..maxCellMeas)
            for(int i = 0; i < 8 && i < this._sequence_1_size; i++)
            {
            	//parse item
                IeInterFreqMeasuredResults_v920ext interFreqMeasuredResults_v920ext = new IeInterFreqMeasuredResults_v920ext();
                interFreqMeasuredResults_v920ext.Decode(frame, cursor, context);
                _sequence_1.Add(interFreqMeasuredResults_v920ext);
            }
            this._sequence_1 = new ReadOnlyCollection<IeInterFreqMeasuredResults_v920ext>(_sequence_1);
        }
        
    }
}

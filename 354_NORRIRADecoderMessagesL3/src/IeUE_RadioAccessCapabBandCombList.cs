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
    public class IeUE_RadioAccessCapabBandCombList
    {
        /// <summary>
        /// SIZE(1..maxBandComb)
        /// </summary>
        public byte _sequence_1_size {get; internal set; }
        
        ReadOnlyCollection<IeBandComb> m__sequence_1;

        /// <summary>
        /// SIZE(1..maxBandComb)
        /// </summary>
        public ReadOnlyCollection<IeBandComb> _sequence_1
        {
            get {
if (m__sequence_1 == null)
                {
                m__sequence_1 =  new ReadOnlyCollection<IeBandComb>(new List<IeBandComb>()); 
                }
                return m__sequence_1;
               }
            internal set { m__sequence_1 = value; }
        }
        
        /// <summary>
        /// Decodes the IeUE-RadioAccessCapabBandCombList object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            List<IeBandComb> _sequence_1 = new List<IeBandComb>(_sequence_1_size > 16 ? 16 : this._sequence_1_size);
            // SIZE(1..maxBandComb)
            for(int i = 0; i < 16 && i < this._sequence_1_size; i++)
            {
            	//parse item
                IeBandComb bandComb = new IeBandComb();
                bandComb.Decode(frame, cursor, context);
                _sequence_1.Add(bandComb);
            }
            this._sequence_1 = new ReadOnlyCollection<IeBandComb>(_sequence_1);
        }
        
    }
}

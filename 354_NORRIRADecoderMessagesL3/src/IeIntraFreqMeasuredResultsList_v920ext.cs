using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IntraFreqMeasuredResultsList-v920ext SEQUENCE
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeIntraFreqMeasuredResultsList_v920ext
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// CellMeasuredResultsList-v920ext SEQUENCE OF
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeCellMeasuredResults_v920ext> m__sequence_1;

        public ReadOnlyCollection<IeCellMeasuredResults_v920ext> _sequence_1 {
            get {
                if (m__sequence_1 == null)
                {
                        
                            m__sequence_1 = new ReadOnlyCollection<IeCellMeasuredResults_v920ext>(new List<IeCellMeasuredResults_v920ext>());
                            

                }
                return m__sequence_1;
            }
            internal set {m__sequence_1 = value;}
        }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            //CellMeasuredResultsList-v920ext
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int localMaxOccurrence = Math.Min((int)this._sequence_1_size, 32);
            var locallist = new List<IeCellMeasuredResults_v920ext>(localMaxOccurrence);
            for(int i=0; i < 32 && i < _sequence_1_size; i++)
            {
                var localElement = new IeCellMeasuredResults_v920ext();
                localElement.Decode(frame, cursor, context);
                locallist.Add(localElement);
            }
            this._sequence_1 = new ReadOnlyCollection<IeCellMeasuredResults_v920ext>(locallist);

	    }
	    #endregion
    }
}

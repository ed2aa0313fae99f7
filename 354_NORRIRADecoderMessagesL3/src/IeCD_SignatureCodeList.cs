using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// CD-SignatureCodeList SEQUENCE
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeCD_SignatureCodeList
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// SEQUENCE OF
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeCD_SignatureCode> m__sequence_1;

        public ReadOnlyCollection<IeCD_SignatureCode> _sequence_1 {
            get {
                if (m__sequence_1 == null)
                {
                        
                            m__sequence_1 = new ReadOnlyCollection<IeCD_SignatureCode>(new List<IeCD_SignatureCode>());
                            

                }
                return m__sequence_1;
            }
            internal set {m__sequence_1 = value;}
        }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            //CD-SignatureCodeList
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int localMaxOccurrence = Math.Min((int)this._sequence_1_size, 16);
            var locallist = new List<IeCD_SignatureCode>(localMaxOccurrence);
            for(int i=0; i < 16 && i < _sequence_1_size; i++)
            {
                var localElement = new IeCD_SignatureCode();
                localElement.Decode(frame, cursor, context);
                locallist.Add(localElement);
            }
            this._sequence_1 = new ReadOnlyCollection<IeCD_SignatureCode>(locallist);

	    }
	    #endregion
    }
}

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Class: [IeMultipleFrequencyInfoListFDD]
    /// Package:[RRC_.Messages_L3.InformationElementSource.RRC_InformationElements.InformationElementSource]  
    /// Application Entry: [IeMultipleFrequencyInfoListFDD]   
    /// Complex Field(s):0 
    /// Choice Field (s):0
    /// Primitive field(s):0 
    /// Obtained from choice:False
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultipleFrequencyInfoListFDD
    {
        #region Properties

        #region Loop Based Fields

        ///<summary>
        /// 
        /// Field: _sequence_1
        /// 
        /// Range: 8 
        ///</summary>
        /// <date>2011/06/03 12:12:09</date>
        public Byte _sequence_1_size { get; internal set; }

        /// <date>2012/06/20 17:43:18</date>
        private ReadOnlyCollection<IeMultipleFrequencyBandInfo> m__sequence_1;
        public ReadOnlyCollection<IeMultipleFrequencyBandInfo> _sequence_1 
        {
            get 
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMultipleFrequencyBandInfo>(new List<IeMultipleFrequencyBandInfo>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        #endregion
        #endregion

        #region Functions

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (Byte)((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
            Int32 _length;
            if (1 + (Byte)(Math.Floor((float)(_sequence_1_size - 1))) > 8)
            {
                _length = 8;
            }
            else
            {
                _length = (Byte)(1 + (Byte)(Math.Floor((float)(_sequence_1_size - 1))));
            }
            List<IeMultipleFrequencyBandInfo> _sequence_1Holder = new List<IeMultipleFrequencyBandInfo>(_length);
            for (Byte _secuence_1Count = 0; _secuence_1Count < 8 && _secuence_1Count < _sequence_1_size; _secuence_1Count++)
            {
                IeMultipleFrequencyBandInfo _sequence_1Item = new IeMultipleFrequencyBandInfo();
                _sequence_1Item.Decode(frame, cursor, context);
                _sequence_1Holder.Add(_sequence_1Item);
            }
            _sequence_1 = new ReadOnlyCollection<IeMultipleFrequencyBandInfo>(_sequence_1Holder);
        }
        #endregion

        #region Constructor
        public IeMultipleFrequencyInfoListFDD()
        {
        }
        #endregion
        #endregion
    }

}

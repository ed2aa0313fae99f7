using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeCellIndexList' with extended type 'CellIndexList'. 
    /// 3GPP 36.331
    /// Remarks: SIZE (1..maxCellInfo)
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeCellIndexList 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeCellIndexList() 
        {
            
        }
        #endregion

        #region Size
        /// <summary>
        /// Property for '_sequence_1_size', size ( Variable size ( 1..32 ) ), . 
        ///</summary>
        public byte _sequence_1_size { get; internal set; }
        #endregion

        #region Sequences
        /// <summary>
        /// Property of SEQUENCE 'IeCellIndex' - '_sequence_1'. 
        ///</summary>
        private ReadOnlyCollection<IeCellIndex> m__sequence_1 = new ReadOnlyCollection<IeCellIndex>(new List<IeCellIndex>());
        /// <summary>
        /// Property for '_sequence_1', SEQUENCE 'IeCellIndex';, . 
        ///</summary>
        public ReadOnlyCollection<IeCellIndex> _sequence_1
        {
            get
            {
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        #endregion

        ///<summary>
        ///Method to decode 'IeCellIndexList'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode ' _sequence_1_size'
            _sequence_1_size = (byte) ( DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 )+1 );
        
            // If SEQUENCE is dummy for Max or Exactly, assign variable accordingly. 
            // 
            // If Sequence is Fixed, set sequence count to totalSequenceCount.
            // If SEQUENCE is of type Max, make counter start from '0' rather than totalSequenceCount.
            int totalSequenceCount = (_sequence_1_size > 32) ? 32 : _sequence_1_size;
            List<IeCellIndex> listOf_sequence_1 = new List<IeCellIndex>( (int) totalSequenceCount );
        
            // Actual sequence count is used to decode the sequences.
            for ( long i=0 ; i < 32 && i < _sequence_1_size  ; i++ )
            {
                // Decode ' _sequence_1'
                IeCellIndex  ie_sequence_1 = new IeCellIndex();
                {
                    ie_sequence_1.Decode( frame, cursor, context );
                    listOf_sequence_1.Add(ie_sequence_1);
                }
            }
            // Assign sequence
            _sequence_1 = new ReadOnlyCollection<IeCellIndex>( listOf_sequence_1 );
        }
    }
}

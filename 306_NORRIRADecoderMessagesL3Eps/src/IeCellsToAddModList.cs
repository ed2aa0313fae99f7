using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeCellsToAddModList' with extended type 'CellsToAddModList'. 
    /// 3GPP 36.331
    /// Remarks: SIZE (1..maxCellMeas)
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeCellsToAddModList 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeCellsToAddModList() 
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
        /// Property of SEQUENCE 'IeCellsToAddMod' - '_sequence_1'. 
        ///</summary>
        private ReadOnlyCollection<IeCellsToAddMod> m__sequence_1 = new ReadOnlyCollection<IeCellsToAddMod>(new List<IeCellsToAddMod>());
        /// <summary>
        /// Property for '_sequence_1', SEQUENCE 'IeCellsToAddMod';, . 
        ///</summary>
        public ReadOnlyCollection<IeCellsToAddMod> _sequence_1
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
        ///Method to decode 'IeCellsToAddModList'.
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
            List<IeCellsToAddMod> listOf_sequence_1 = new List<IeCellsToAddMod>( (int) totalSequenceCount );
        
            // Actual sequence count is used to decode the sequences.
            for ( long i=0 ; i < 32 && i < _sequence_1_size  ; i++ )
            {
                // Decode ' _sequence_1'
                IeCellsToAddMod  ie_sequence_1 = new IeCellsToAddMod();
                {
                    ie_sequence_1.Decode( frame, cursor, context );
                    listOf_sequence_1.Add(ie_sequence_1);
                }
            }
            // Assign sequence
            _sequence_1 = new ReadOnlyCollection<IeCellsToAddMod>( listOf_sequence_1 );
        }
    }
}

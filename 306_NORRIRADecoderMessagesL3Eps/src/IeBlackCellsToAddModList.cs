using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeBlackCellsToAddModList' with extended type 'BlackCellsToAddModList'. 
    /// 3GPP 36.331
    /// Remarks: SIZE (1..maxNeighCell)
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeBlackCellsToAddModList 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeBlackCellsToAddModList() 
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
        /// Property of SEQUENCE 'IeBlackCellsToAddMod' - '_sequence_1'. 
        ///</summary>
        private ReadOnlyCollection<IeBlackCellsToAddMod> m__sequence_1 = new ReadOnlyCollection<IeBlackCellsToAddMod>(new List<IeBlackCellsToAddMod>());
        /// <summary>
        /// Property for '_sequence_1', SEQUENCE 'IeBlackCellsToAddMod';, . 
        ///</summary>
        public ReadOnlyCollection<IeBlackCellsToAddMod> _sequence_1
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
        ///Method to decode 'IeBlackCellsToAddModList'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode ' _sequence_1_size'
            _sequence_1_size = (byte) ( DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 )+1 );
        
            // If SEQUENCE is dummy for Max or Exactly, assign variable accordingly. 
            int totalSequenceCount = (_sequence_1_size > 32) ? 32 : _sequence_1_size;
            List<IeBlackCellsToAddMod> listOf_sequence_1 = new List<IeBlackCellsToAddMod>( (int) totalSequenceCount );
        
            // Actual sequence count is used to decode the sequences.
            for ( long i=0 ; i < 32 && i < _sequence_1_size ; i++ )
            {
                // Decode ' _sequence_1'
                IeBlackCellsToAddMod  ie_sequence_1 = new IeBlackCellsToAddMod();
                {
                    ie_sequence_1.Decode( frame, cursor, context );
                    listOf_sequence_1.Add(ie_sequence_1);
                }
            }
            // Assign sequence
            _sequence_1 = new ReadOnlyCollection<IeBlackCellsToAddMod>( listOf_sequence_1 );
        }
    }
}

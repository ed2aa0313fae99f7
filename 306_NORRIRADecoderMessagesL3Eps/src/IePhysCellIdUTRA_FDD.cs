using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Implement IePhysCellIdUTRA_FDD coding/decoding.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhysCellIdUTRA_FDD //INTEGER (0..511)
    {
        private UInt16 _PhysCellIdUTRA_FDD;
        public UInt16 PhysCellIdUTRA_FDD 
        { 
            get 
            {
                return _PhysCellIdUTRA_FDD;
            } 
            internal set
            {
                _PhysCellIdUTRA_FDD = value;
            }
        }

        /// <summary>
        /// Perform the LTE RRC PDU Decoding of IePhysCellIdUTRA_FDD
        /// </summary>
        /// <param name="frame">The data of type DataFrame</param>
        /// <param name="cursor">DataFrame Position and bookmarks</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PhysCellIdUTRA_FDD = 
                (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data,
                cursor, 9));
        }
    }
}

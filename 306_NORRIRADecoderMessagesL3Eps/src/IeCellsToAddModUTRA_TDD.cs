namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <Summary>
    /// Temsnet Generated File
    /// </Summary>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellsToAddModUTRA_TDD
    {
        
        private byte _IeCellsToAddModUTRA_TDD___cellIndex = 0;
        
        private IePhysCellIdUTRA_TDD _IeCellsToAddModUTRA_TDD___physCellId = null;

        public byte cellIndex
        {
            get 
            { return _IeCellsToAddModUTRA_TDD___cellIndex; }
            
            internal set 
            { _IeCellsToAddModUTRA_TDD___cellIndex = value; }
        }
        
        /// <Summary>
        /// Unconditional element physCellId
        /// </Summary>
        public IePhysCellIdUTRA_TDD physCellId
        {
            get
            {
                return _IeCellsToAddModUTRA_TDD___physCellId;
            }
            internal set 
            {
                this._IeCellsToAddModUTRA_TDD___physCellId = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cellIndex = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            IePhysCellIdUTRA_TDD physCellId678 = new IePhysCellIdUTRA_TDD();
            physCellId678.Decode(frame, cursor, context);
            physCellId = physCellId678;
        }
    }
}

using System;
using System.Text;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Lib Reference : System_Core
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRepeatedUtranTddNeighbourCellsStruct
    {
        
        public System.Byte zero
        {
            get;
            internal set;
        }
        
        public System.UInt16 TddArfcn
        {
            get;
            internal set;
        }
        
        public System.Byte Tdd_Indic0
        {
            get;
            internal set;
        }
        
        public System.Byte NR_OF_TDD_CELLS
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeTddCellInformationField cellInfo
        {
            get;
            internal set;
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #region integer
            this.zero = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion integer
            
            #region integer
            { // FaultCheck
                global::System.UInt32 _FaultyIn = this.zero;
                global::System.UInt32 _FaultyInFrom = (System.UInt32)(0);
                global::System.UInt32 _FaultyInTo = (System.UInt32)(0);
                if ((((_FaultyIn > _FaultyInTo) || (_FaultyIn < _FaultyInFrom))))
                {
                    context.AddRangeFaultWarning("zero", this.zero, "[0]", cursor.BitPosition - 1, cursor.BitPosition - 1);
                }
            }
            #endregion integer
            
            #region integer
            this.TddArfcn = (System.UInt16)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
            #endregion integer
            
            #region integer
            this.Tdd_Indic0 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion integer
            
            #region integer
            this.NR_OF_TDD_CELLS = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            #endregion integer
            
            { // choice
                if (true)
                {
                    #region Sequence
                    // Sequence
                    NORRIRA.Decoder.Messages.L3.IeTddCellInformationField SEQUENCE_cellInfo = new NORRIRA.Decoder.Messages.L3.IeTddCellInformationField();
                    SEQUENCE_cellInfo.Decode(frame, cursor, context, NR_OF_TDD_CELLS, Tdd_Indic0);
                    this.cellInfo = SEQUENCE_cellInfo;
                    #endregion
                }
            }
            
        }
    }
}

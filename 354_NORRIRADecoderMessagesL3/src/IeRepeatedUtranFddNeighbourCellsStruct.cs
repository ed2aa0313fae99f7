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
    public class IeRepeatedUtranFddNeighbourCellsStruct
    {
        
        public System.Byte zero
        {
            get;
            internal set;
        }
        
        public System.UInt16 FddArfcn
        {
            get;
            internal set;
        }
        
        public System.Byte Fdd_Indic0
        {
            get;
            internal set;
        }
        
        public System.Byte NR_OF_FDD_CELLS
        {
            get;
            internal set;
        }
        
        // choice
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalreportRSSI
        {
            get;
            internal set;
        }
        public IeFddCellInformationField OptionalcellInfo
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
            this.FddArfcn = (System.UInt16)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
            #endregion integer
            
            #region integer
            this.Fdd_Indic0 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion integer
            
            #region integer
            this.NR_OF_FDD_CELLS = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            #endregion integer
            
            { // choice
                if (((Fdd_Indic0 == 0) && (NR_OF_FDD_CELLS == 0)))
                { // choice
                    #region Sequence
                    // Sequence
                    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE SEQUENCE_OptionalreportRSSI = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    SEQUENCE_OptionalreportRSSI.Decode(frame, cursor, context);
                    this.OptionalreportRSSI = SEQUENCE_OptionalreportRSSI;
                    #endregion
                } // end choice
                else
                { // choice
                    #region Sequence
                    // Sequence
                    NORRIRA.Decoder.Messages.L3.IeFddCellInformationField SEQUENCE_OptionalcellInfo = new NORRIRA.Decoder.Messages.L3.IeFddCellInformationField();
                    SEQUENCE_OptionalcellInfo.Decode(frame, cursor, context, NR_OF_FDD_CELLS, Fdd_Indic0);
                    this.OptionalcellInfo = SEQUENCE_OptionalcellInfo;
                    #endregion
                } // end choice
            }
            
        }
    }
}

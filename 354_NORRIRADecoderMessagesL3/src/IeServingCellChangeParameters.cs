using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// EDXLDE
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeServingCellChangeParameters
    {
        public System.Byte servingCellChangeMACreset { get; internal set; } // UnsignedPatternDecl
        public NORRIRA.Decoder.Messages.L3.ServingCellChangeMsgType servingCellChangeMsgType { get; internal set; } // EnumeratedDef
        public IeServingCellChangeTrId servingCellChangeTrId { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // @d1 U-UIntegerType  
            servingCellChangeMACreset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // @d1 U-EnumeratedType  
            Int32 t = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            servingCellChangeMsgType = (ServingCellChangeMsgType)t;

            // @d1 UV  
            IeServingCellChangeTrId lIeServingCellChangeTrId = new IeServingCellChangeTrId();
            lIeServingCellChangeTrId.Decode(frame, cursor, context);
            servingCellChangeTrId = lIeServingCellChangeTrId;
        }
    }
}

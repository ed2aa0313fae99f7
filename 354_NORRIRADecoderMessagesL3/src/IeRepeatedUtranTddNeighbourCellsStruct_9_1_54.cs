using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRepeatedUtranTddNeighbourCellsStruct_9_1_54
    {

		#region Properties

        public byte zero
        { 
            get; 
            internal set; 
        }

        public ushort TddArfcn
        { 
            get; 
            internal set; 
        }

        public byte Tdd_Indic0
        { 
            get; 
            internal set; 
        }

        public byte NR_OF_TDD_CELLS
        { 
            get; 
            internal set; 
        }

        public IeTddCellInformationField cellInfo
        { 
            get; 
            internal set; 
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            zero = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (zero > 0)
            {
                context.AddRangeFaultWarning("zero", zero, "[0]", cursor.BitPosition - 1, cursor.BitPosition - 1);
            }


            TddArfcn = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);


            Tdd_Indic0 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            NR_OF_TDD_CELLS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);


            IeTddCellInformationField info3 = new IeTddCellInformationField();
            info3.Decode(frame, cursor, context, NR_OF_TDD_CELLS, Tdd_Indic0);
            cellInfo = info3;


        }
    }
}

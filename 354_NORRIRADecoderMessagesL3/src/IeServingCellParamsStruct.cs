using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeServingCellParamsStruct
    {
        public byte CELL_BAR_ACCESS_2
        {
            get;
            internal set;
        }

        public byte EXC_ACC
        {
            get;
            internal set;
        }

        public byte GPRS_RXLEV_ACCESS_MIN
        {
            get;
            internal set;
        }

        public byte GPRS_MS_TXPWR_MAX_CCH
        {
            get;
            internal set;
        }

        public IeHcsStruct OptionalhcsServingCellParameters
        {
            get;
            internal set;
        }

        public byte MULTIBAND_REPORTING
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CELL_BAR_ACCESS_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            EXC_ACC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            GPRS_RXLEV_ACCESS_MIN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            GPRS_MS_TXPWR_MAX_CCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeHcsStruct element = new IeHcsStruct();
                element.Decode(frame, cursor, context);
                this.OptionalhcsServingCellParameters = element;
            }
            MULTIBAND_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}

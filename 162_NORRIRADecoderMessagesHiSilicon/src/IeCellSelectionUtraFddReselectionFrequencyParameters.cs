using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
   /* typedef struct 
    {
 	WORD 	Uarfcn;
	BYTE	BandIndication;
    UTRAN_CELL_RESELECT_CONFIG UtranCellReselectConfig;

    }UTRAN_RESELECT_PARAMETERS;
*/
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellSelectionUtraFddReselectionFrequencyParameters
    {
        private UInt16 cs;
        private byte ct;
        private SelectionReselectionPriority cu;
        private SelectionReselectionPriority cv;
        private Int16 cw;
        private Int16 cx;
        private Int16 cy;
        private Int16 cz;
        private Int16 da;
        private Int16 db;
        private Int16 dc;
        private Int16 dd;
        /// <summary>
        /// Gets or sets the Uarfcn
        /// </summary>
        public UInt16 Uarfcn
        {
            get
            {
                return this.cs;
            }

            internal set
            {
                this.cs = value;
            }
        }
        /// <summary>
        /// Gets or sets the band indication
        /// </summary>
        public byte BandIndication
        {
            get
            {
                return this.ct;
            }

            internal set
            {
                this.ct = value;
            }
        }
        public SelectionReselectionPriority CurrentReselectionPriority
        {
            get
            {
                return this.cu;
            }

            internal set
            {
                this.cu = value;
            }
        }
        public SelectionReselectionPriority CommonReselectionPriority
        {
            get
            {
                return this.cv;
            }

            internal set
            {
                this.cv = value;
            }
        }
        public Int16 TresholdHighP
        {
            get
            {
                return this.cw;
            }

            internal set
            {
                this.cw = (Int16)value;
            }
        }
        public Int16 TresholdLowP
        {
            get
            {
                return this.cx;
            }

            internal set
            {
                this.cx = (Int16)value;
            }
        }
        public Int16 TresholdHighQ
        {
            get
            {
                return this.cy;
            }

            internal set
            {
                this.cy = (Int16)value;
            }
        }
        public Int16 TresholdLowQ
        {
            get
            {
                return this.cz;
            }

            internal set
            {
                this.cz = (Int16)value;
            }
        }
        public Int16 QRxlevMin
        {
            get
            {
                return this.da;
            }

            internal set
            {
                this.da = (Int16)value;
            }
        }
        public Int16 PMaxUtra
        {
            get
            {
                return this.db;
            }

            internal set
            {
                this.db = (Int16)value;
            }
        }
        public Int16 PCompensation
        {
            get
            {
                return this.dc;
            }

            internal set
            {
                this.dc = (Int16)value;
            }
        }
        public Int16 QqualMin
        {
            get
            {
                return this.dd;
            }

            internal set
            {
                this.dd = (Int16)value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Uarfcn = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.BandIndication = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //Enum
            cursor.Move(8); //Alignment-padding 8 bit(s)
            UInt32 ind_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            CurrentReselectionPriority = (SelectionReselectionPriority)ind_1;

            //Enum
            //2byte
            UInt32 ind_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            CommonReselectionPriority = (SelectionReselectionPriority)ind_2;

            this.TresholdHighP = (Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            this.TresholdLowP = (Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            this.TresholdHighQ = (Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            this.TresholdLowQ = (Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            this.QRxlevMin = (Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            this.PMaxUtra = (Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            this.PCompensation = (Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            this.QqualMin = (Int16)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
        }
    }
}

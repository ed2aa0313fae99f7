using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellReselectionParametersCDMA2000_r11
    {
        private IeAsn1OptionalBitmap BitmapOfOptionalFlags__field;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.BitmapOfOptionalFlags__field;
            }
            internal set
            {
                this.BitmapOfOptionalFlags__field = value;
            }
        }



        private IeBandClassListCDMA2000 bandClassList__field;

        public IeBandClassListCDMA2000 bandClassList
        {
            get
            {
                return this.bandClassList__field;
            }
            internal set
            {
                this.bandClassList__field = value;
            }
        }



        private byte _sequence_1_size__field;

        public byte _sequence_1_size
        {
            get
            {
                return this._sequence_1_size__field;
            }
            internal set
            {
                this._sequence_1_size__field = value;
            }
        }



        private System.Collections.ObjectModel.ReadOnlyCollection<IeNeighCellCDMA2000_r11> _sequence_1__field;

        public System.Collections.ObjectModel.ReadOnlyCollection<IeNeighCellCDMA2000_r11> _sequence_1
        {
            get
            {
                if (this._sequence_1__field == null)
                    this._sequence_1__field = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighCellCDMA2000_r11>(new List<IeNeighCellCDMA2000_r11>());

                return this._sequence_1__field;
            }
            internal set
            {
                this._sequence_1__field = value;
            }
        }



        private IeT_Reselection t_ReselectionCDMA2000__field;

        public IeT_Reselection t_ReselectionCDMA2000
        {
            get
            {
                return this.t_ReselectionCDMA2000__field;
            }
            internal set
            {
                this.t_ReselectionCDMA2000__field = value;
            }
        }



        private IeSpeedStateScaleFactors Optionalt_ReselectionCDMA2000_SF__field;

        public IeSpeedStateScaleFactors Optionalt_ReselectionCDMA2000_SF
        {
            get
            {
                return this.Optionalt_ReselectionCDMA2000_SF__field;
            }
            internal set
            {
                this.Optionalt_ReselectionCDMA2000_SF__field = value;
            }
        }



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap _ = new IeAsn1OptionalBitmap();
                _.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = _;
            }



            {
                IeBandClassListCDMA2000 _ = new IeBandClassListCDMA2000();
                _.Decode(frame, cursor, context);
                this.bandClassList = _;
            }


            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

            List<IeNeighCellCDMA2000_r11> list = new List<IeNeighCellCDMA2000_r11>(Math.Min((int)_sequence_1_size, 16));
            for (int i = 0; i < 16 && i < _sequence_1_size; ++i)
            {
                IeNeighCellCDMA2000_r11 oneElement = new IeNeighCellCDMA2000_r11();
                oneElement.Decode(frame, cursor, context);
                list.Add(oneElement);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighCellCDMA2000_r11>(list);


            {
                IeT_Reselection _ = new IeT_Reselection();
                _.Decode(frame, cursor, context);
                this.t_ReselectionCDMA2000 = _;
            }


            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSpeedStateScaleFactors _ = new IeSpeedStateScaleFactors();
                _.Decode(frame, cursor, context);
                this.Optionalt_ReselectionCDMA2000_SF = _;
            }


        }
    }
}

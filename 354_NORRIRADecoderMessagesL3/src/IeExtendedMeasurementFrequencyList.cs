namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    /// <summary>Table 10.5.2.35a Extended Measurement Frequency List</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeExtendedMeasurementFrequencyList : IFrequencyListContainer
    {
        /// <summary>Extended Measurement Frequency List: FormatId 1</summary>
        public byte formatId1
        {
            get;
            internal set;
        }

        /// <summary>Extended Measurement Frequency List: Spare</summary>
        public byte spare
        {
            get;
            internal set;
        }

        /// <summary>Extended Measurement Frequency List: SEQ_Code</summary>
        public byte SEQ_Code
        {
            get;
            internal set;
        }

        /// <summary>Extended Measurement Frequency List: Optional</summary>
        public IeFrequencyList_Bitmap0 OptionalBitmap0
        {
            get;
            internal set;
        }

        /// <summary>Extended Measurement Frequency List: Optional</summary>
        public IeFrequencyList_NotBitmap0 OptionalNotBitmap0
        {
            get;
            internal set;
        }

        /// <summary>To decode tag IeExtendedMeasurementFrequencyList</summary>
        /// <param name="frame">value</param>
        /// <param name="cursor">value</param>
        /// <param name="context">value</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.formatId1 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.spare = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.SEQ_Code = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((formatId1 == 0))
            {
                IeFrequencyList_Bitmap0 IeFrequencyList_Bitmap0NewOptional = new IeFrequencyList_Bitmap0();
                IeFrequencyList_Bitmap0NewOptional.Decode(frame, cursor, context, 16);
                this.OptionalBitmap0 = IeFrequencyList_Bitmap0NewOptional;
            }
            if ((formatId1 == 2))
            {
                IeFrequencyList_NotBitmap0 IeFrequencyList_NotBitmap0NewOptional = new IeFrequencyList_NotBitmap0();
                IeFrequencyList_NotBitmap0NewOptional.Decode(frame, cursor, context, 16);
                this.OptionalNotBitmap0 = IeFrequencyList_NotBitmap0NewOptional;
            }
        }
    }
}

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGprsBsicDescriptionStruct
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeGprsBsicDescriptionStruct.BsicArrayElement> m_bsicArray;

        public System.Nullable<byte> OptionalBA_Index_Start_BSIC { get; internal set; }

        public IeGsmBsic_6bit Bsic { get; internal set; }

        public byte NumberRemainingBsic { get; internal set; }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeGprsBsicDescriptionStruct.BsicArrayElement> BsicArray
        {
            get
            {
                if (m_bsicArray == null)
                {
                    m_bsicArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeGprsBsicDescriptionStruct.BsicArrayElement>(new System.Collections.Generic.List<IeGprsBsicDescriptionStruct.BsicArrayElement>());
                }

                return m_bsicArray;
            }

            internal set
            {
                this.m_bsicArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                this.OptionalBA_Index_Start_BSIC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }

            IeGsmBsic_6bit bsic = new IeGsmBsic_6bit();
            bsic.Decode(frame, cursor, context);
            this.Bsic = bsic;
            this.NumberRemainingBsic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            List<IeGprsBsicDescriptionStruct.BsicArrayElement> collection__local_0 = new List<IeGprsBsicDescriptionStruct.BsicArrayElement>(this.NumberRemainingBsic > 128 ? 128 : this.NumberRemainingBsic);
            for (int __index0 = 0; __index0 < 128 && __index0 < this.NumberRemainingBsic; ++__index0)
            {
                IeGprsBsicDescriptionStruct.BsicArrayElement BsicArray = new IeGprsBsicDescriptionStruct.BsicArrayElement();
                BsicArray.Decode(frame, cursor, context);
                collection__local_0.Add(BsicArray);
            }

            this.BsicArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeGprsBsicDescriptionStruct.BsicArrayElement>(collection__local_0);
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BsicArrayElement
        {
            public byte FrequencyScrolling { get; internal set; }

            public IeGsmBsic_6bit Bsic { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FrequencyScrolling = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                IeGsmBsic_6bit bsic = new IeGsmBsic_6bit();
                bsic.Decode(frame, cursor, context);
                this.Bsic = bsic;
            }
        }
    }
}

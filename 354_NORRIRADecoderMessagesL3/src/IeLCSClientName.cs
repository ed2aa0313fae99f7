namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    #region IE LCSClientName
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLCSClientName
    {
        private ReadOnlyCollection<dataElement> m_data;
        public byte Length { get; internal set; }
        public ReadOnlyCollection<dataElement> data
        {
            get
            {
                if (m_data == null) { m_data = new ReadOnlyCollection<dataElement>(new List<dataElement>()); }
                return m_data;
            }
            internal set
            {
                m_data = value;
            }
        }
        /// <summary>
        /// Decode this message
        /// </summary>
        /// <param name="frame">The frame containing the PDU</param>
        /// <param name="cursor">Current bit position</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Octet Length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                // Loop: multiple Tag occurrences
                List<dataElement> tempdataStorage = new List<dataElement>(4);
                for (int i = 0; i < 4 && cursor.BitsLeft > 7; i++)
                {
                    dataElement tempdata = new dataElement();
                    tempdata.Decode(frame, cursor, context);
                    // Add result to list
                    tempdataStorage.Add(tempdata);
                }
                // Copy result to target object's property
                data = new ReadOnlyCollection<dataElement>(tempdataStorage);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #region Repeated  sequence : data_element


        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class dataElement
        {
            public byte Context { get; internal set; }
            public byte Primitiv { get; internal set; }
            public byte Number { get; internal set; }
            public IeUSSD_DataCodingScheme OptionaldataCodingScheme { get; internal set; }
            public IeNameString OptionalnameString { get; internal set; }
            public IeLCS_FormatIndicator Optionallcs_FormatIndicator { get; internal set; }
            public TagINVALID OptionalINVALID { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                switch (Number)
                {
                    case (0):
                        IeUSSD_DataCodingScheme IeUSSD_DataCodingScheme1 = new IeUSSD_DataCodingScheme();
                        IeUSSD_DataCodingScheme1.Decode(frame, cursor, context);
                        OptionaldataCodingScheme = IeUSSD_DataCodingScheme1;
                        break;
                    case (2):
                        IeNameString IeNameString1 = new IeNameString();
                        IeNameString1.Decode(frame, cursor, context);
                        OptionalnameString = IeNameString1;
                        break;
                    case (3):
                        IeLCS_FormatIndicator IeLCS_FormatIndicator1 = new IeLCS_FormatIndicator();
                        IeLCS_FormatIndicator1.Decode(frame, cursor, context);
                        Optionallcs_FormatIndicator = IeLCS_FormatIndicator1;
                        break;
                    default:
                        TagINVALID tempTagINVALID = new TagINVALID();
                        tempTagINVALID.Decode(frame, cursor, context);
                        OptionalINVALID = tempTagINVALID;
                        break;
                }

            }
            #region Sub-IE : INVALID


            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINVALID
            {
                public byte Len { get; internal set; }
                /// <summary>
                /// Not TS24.080
                /// </summary>
                public IeHexString_8bit OptionalparameterData { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.PushBitLimit(Len * 8);
                    try
                    {
                        if (cursor.BitsLeft > 0)
                        {
                            IeHexString_8bit IeHexString_8bit1 = new IeHexString_8bit();
                            IeHexString_8bit1.Decode(frame, cursor, context, (Byte)(cursor.BitsLeft / 8));
                            OptionalparameterData = IeHexString_8bit1;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
            #endregion Sub-IE : INVALID
        }
        #endregion Repeated  sequence : data_element
    }
    #endregion IE LCSClientName
}

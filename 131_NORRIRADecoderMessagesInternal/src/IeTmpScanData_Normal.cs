namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Information element TmpScanData_Normal
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTmpScanData_Normal
    {
        /// <summary>
        /// Bitfield containing element
        /// </summary>
        private ReadOnlyCollection<DataElement> m_data;

        /// <summary>
        /// Gets Data
        /// </summary>
        public ReadOnlyCollection<DataElement> Data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<DataElement>(new List<DataElement>());
                }

                return this.m_data;
            }

            internal set
            {
                this.m_data = value;
            }
        }

        /// <summary>
        /// Decodes the IeTmpScanData_Normal information element
        /// </summary>
        /// <param name="frame">The data frame</param>
        /// <param name="cursor">The current position in the frame</param>
        /// <param name="context">The decoding context where warnings and errors are added</param>
        /// <param name="num">Number of channels</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort num)
        {
            int num2 = (int)num < 65536 ? (int)num : 65536;
            List<DataElement> list = new List<DataElement>(num2);

            for (int i = 0; i < 65536 && i < num; i++)
            {
                DataElement dataElement = new DataElement();
                dataElement.Decode(frame, cursor, context);
                list.Add(dataElement);
            }

            this.Data = new ReadOnlyCollection<DataElement>(list);
        }

        /// <summary>
        /// Decodes contents of Data
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DataElement
        {
            /// <summary>
            /// Frequency band
            /// </summary>
            private byte m_scanBand;

            /// <summary>
            /// Gets ScanBand
            /// </summary>
            public byte scanBand
            {
                get
                {
                    return this.m_scanBand;
                }

                internal set
                {
                    this.m_scanBand = value;
                }
            }

            private ushort m_arfcn;

            /// <summary>
            /// Gets Arfcn
            /// </summary>
            public ushort arfcn
            {
                get
                {
                    return this.m_arfcn;
                }

                internal set
                {
                    this.m_arfcn = value;
                }
            }

            /// <summary>
            /// Base station identity code
            /// </summary>
            private byte m_bsic;

            /// <summary>
            /// Gets Bsic
            /// </summary>
            public byte bsic
            {
                get
                {
                    return this.m_bsic;
                }

                internal set
                {
                    this.m_bsic = value;
                }
            }

            /// <summary>
            /// Received signal level
            /// </summary>
            private sbyte m_rxlev;

            /// <summary>
            /// Gets RxLev
            /// </summary>
            public sbyte rxlev
            {
                get
                {
                    return this.m_rxlev;
                }

                internal set
                {
                    this.m_rxlev = value;
                }
            }

            /// <summary>
            /// Decodes the DataElement information element
            /// </summary>
            /// <param name="frame">The data frame</param>
            /// <param name="cursor">The current position in the frame</param>
            /// <param name="context">The decoding context where warnings and errors are added</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.scanBand = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.arfcn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
                this.bsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.rxlev = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            }
        }
    }
}

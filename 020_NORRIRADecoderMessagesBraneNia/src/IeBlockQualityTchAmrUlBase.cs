#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A block base quality
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityTchAmrUlBase
    {
        private ReadOnlyCollection<byte> m_blockTypeOptionArray;

        /// <summary>
        /// Length of the contents of the block type option array. The value refers to bits, but since each element is
        /// a byte it indicates that the total length of the array is byteLength / 8.
        /// </summary>
        /// <value>GENERIC</value>
        public byte Length { get; internal set; }

        /// <summary>
        /// Time slot mode
        /// </summary>
        /// <value>GENERIC</value>
        public IeTimeSlotMode TimeslotMode { get; internal set; }


        /// <summary>
        /// Collection of control options
        /// </summary>
        /// <value>A collection of bytes specifying a mobile's control options</value>
        public ReadOnlyCollection<byte> BlockTypeOptionArray
        {
            get
            {
                if (this.m_blockTypeOptionArray == null)
                {
                    this.m_blockTypeOptionArray = new List<byte>().AsReadOnly();
                }

                return this.m_blockTypeOptionArray;
            }
            internal set
            {
                this.m_blockTypeOptionArray = value;
            }
        }

        /// <summary>
        /// Decodes a IeBlockQualityTchAmrUlBase message from a binary log. This method is called
        /// by the framework when a message is decoded from a file or database or
        /// data is fetched from a phone.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian((frame.Data), cursor);
            
            var ts = new IeTimeSlotMode();
            ts.Decode(frame, cursor, context);
            this.TimeslotMode = ts;

            var optionList = new List<byte>(24);

            for(int i = 0; i < 24; ++i)
            {
                optionList.Add((byte)(DataBitConverter.ToUInt32BigEndian((frame.Data), cursor, 1)));
            }

            this.BlockTypeOptionArray = new ReadOnlyCollection<byte>(optionList);
        }
    }
}

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder;
    
    
    /// <summary>
    /// Auto generated class
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHsdpaHsDecodeStatusContentsPreEdition3
    {
        /// <summary>
        /// Field
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3> m_samples;
        
        /// <summary>
        /// Field
        /// </summary>
        private byte m_numSamples;
        
        /// <summary>
        /// Field
        /// </summary>
        private ushort m_startingGlobalSubFrameNumber;
        
        /// <summary>
        /// Property
        /// </summary>
        public byte NumSamples
        {
            get
            {
                return this.m_numSamples;
            }
            internal set
            {
                this.m_numSamples = value;
            }
        }
        
        /// <summary>
        /// Property
        /// </summary>
        public ushort StartingGlobalSubFrameNumber
        {
            get
            {
                return this.m_startingGlobalSubFrameNumber;
            }
            internal set
            {
                this.m_startingGlobalSubFrameNumber = value;
            }
        }
        
        /// <summary>
        /// Property
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3> Samples
        {
            get
            {
                if ((this.m_samples == null))
                {
                    this.m_samples = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3>());
                }
                return this.m_samples;
            }
            internal set
            {
                this.m_samples = value;
            }
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, ushort logCode)
        {
            this.NumSamples = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            uint starting = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] array = new byte[2];
            NORRIRA.DataModel.Cursor<byte> arrayCursor = new NORRIRA.DataModel.Cursor<byte>(16, true);
            array[0] = ((byte)(((starting >> 8) 
                        & 255)));
            array[1] = ((byte)((starting & 255)));
            arrayCursor.Move(5);
            this.StartingGlobalSubFrameNumber = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(array, arrayCursor, 11)));
            int num = ((int)(this.NumSamples));
            if ((num > 256))
            {
                num = 256;
            }
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3> listTemp = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3>(num);
            for (int i = 0; ((i < 256) 
                        && (i < this.NumSamples)); i = (i + 1))
            {
                NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3 item = new NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3();
                item.Decode(frame, cursor, context, logCode);
                listTemp.Add(item);
            }
            this.Samples = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSamplePreEdition3>(listTemp);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IeHsdpaHsDecodeStatusContentsPreEdition3()
        {
        }
    }
}

#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeSubBandData
    {
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;
        
        private NORRIRA.Decoder.Messages.Pctel.IeSubBandConfig m_optionalSubBandConfig;
        
        private NORRIRA.Decoder.Messages.Pctel.IeSubBandDataSequence m_optionalSubBandDataList;
        
        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength
        {
            get
            {
                return this.m_ieLength;
            }
            internal set
            {
                this.m_ieLength = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Pctel.IeSubBandConfig OptionalSubBandConfig
        {
            get
            {
                return this.m_optionalSubBandConfig;
            }
            internal set
            {
                this.m_optionalSubBandConfig = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Pctel.IeSubBandDataSequence OptionalSubBandDataList
        {
            get
            {
                return this.m_optionalSubBandDataList;
            }
            internal set
            {
                this.m_optionalSubBandDataList = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength ieLength = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            this.IeLength = ieLength;
            cursor.PushBitLimit((((int)(this.IeLength.Value) * 8)));
            try
            {
                bool finished = false;
                while ((finished == false))
                {
                    if (((this.OptionalSubBandConfig == null) 
                        && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160)))
                    {
                        NORRIRA.Decoder.Messages.Pctel.IeSubBandConfig optionalSubBandConfig = new NORRIRA.Decoder.Messages.Pctel.IeSubBandConfig();
                        optionalSubBandConfig.Decode(frame, cursor, context);
                        this.OptionalSubBandConfig = optionalSubBandConfig;
                    }
                    else
                    {
                        if (((this.OptionalSubBandDataList == null) 
                                    && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161)))
                        {
                            NORRIRA.Decoder.Messages.Pctel.IeSubBandDataSequence optionalSubBandDataList = new NORRIRA.Decoder.Messages.Pctel.IeSubBandDataSequence();
                            optionalSubBandDataList.Decode(frame, cursor, context);
                            this.OptionalSubBandDataList = optionalSubBandDataList;
                        }
                        else
                        {
                            finished = true;
                        }
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
#pragma warning restore 1591

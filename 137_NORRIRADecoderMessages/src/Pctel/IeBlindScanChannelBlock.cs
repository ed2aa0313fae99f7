#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeBlindScanChannelBlock
    {
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalStatus;
        
        private NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyValue m_optionalChannelOrFrequency;
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalChanRssi;
        
        private NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlockList m_optionalIds;
        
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
        
        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalStatus
        {
            get
            {
                return this.m_optionalStatus;
            }
            internal set
            {
                this.m_optionalStatus = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyValue OptionalChannelOrFrequency
        {
            get
            {
                return this.m_optionalChannelOrFrequency;
            }
            internal set
            {
                this.m_optionalChannelOrFrequency = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalChanRssi
        {
            get
            {
                return this.m_optionalChanRssi;
            }
            internal set
            {
                this.m_optionalChanRssi = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlockList OptionalIds
        {
            get
            {
                return this.m_optionalIds;
            }
            internal set
            {
                this.m_optionalIds = value;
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
                    if (((this.OptionalStatus == null) 
                        && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128)))
                    {
                        NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger optionalStatus = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger();
                        optionalStatus.Decode(frame, cursor, context);
                        this.OptionalStatus = optionalStatus;
                    }
                    else
                    {
                        if (((this.OptionalChannelOrFrequency == null) 
                                    && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161)))
                        {
                            NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyValue optionalChannelOrFrequency = new NORRIRA.Decoder.Messages.Pctel.IeChannelOrFrequencyValue();
                            optionalChannelOrFrequency.Decode(frame, cursor, context);
                            this.OptionalChannelOrFrequency = optionalChannelOrFrequency;
                        }
                        else
                        {
                            if (((this.OptionalChanRssi == null) 
                                        && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130)))
                            {
                                NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger optionalChanRssi = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger();
                                optionalChanRssi.Decode(frame, cursor, context);
                                this.OptionalChanRssi = optionalChanRssi;
                            }
                            else
                            {
                                if (((this.OptionalIds == null) 
                                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163)))
                                {
                                    NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlockList optionalIds = new NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlockList();
                                    optionalIds.Decode(frame, cursor, context);
                                    this.OptionalIds = optionalIds;
                                }
                                else
                                {
                                    finished = true;
                                }
                            }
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

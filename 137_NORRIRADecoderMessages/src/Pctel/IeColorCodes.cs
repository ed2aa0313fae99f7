#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeColorCodes
    {
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalStatus;
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger m_optionalColorCode;
        
        private NORRIRA.Decoder.Messages.Pctel.IeSampledValue m_optionalCToI;
        
        private NORRIRA.Decoder.Messages.Pctel.IeSampledValue m_optionalHrToA;
        
        private NORRIRA.Decoder.Messages.Pctel.IeMessageDataBlockSequence m_optionalMessageDataBlockList;
        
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
        
        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger OptionalColorCode
        {
            get
            {
                return this.m_optionalColorCode;
            }
            internal set
            {
                this.m_optionalColorCode = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Pctel.IeSampledValue OptionalCToI
        {
            get
            {
                return this.m_optionalCToI;
            }
            internal set
            {
                this.m_optionalCToI = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Pctel.IeSampledValue OptionalHrToA
        {
            get
            {
                return this.m_optionalHrToA;
            }
            internal set
            {
                this.m_optionalHrToA = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Pctel.IeMessageDataBlockSequence OptionalMessageDataBlockList
        {
            get
            {
                return this.m_optionalMessageDataBlockList;
            }
            internal set
            {
                this.m_optionalMessageDataBlockList = value;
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
                        if (((this.OptionalColorCode == null) 
                                    && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129)))
                        {
                            NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger optionalColorCode = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger();
                            optionalColorCode.Decode(frame, cursor, context);
                            this.OptionalColorCode = optionalColorCode;
                        }
                        else
                        {
                            if (((this.OptionalCToI == null) 
                                        && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162)))
                            {
                                NORRIRA.Decoder.Messages.Pctel.IeSampledValue optionalCToI = new NORRIRA.Decoder.Messages.Pctel.IeSampledValue();
                                optionalCToI.Decode(frame, cursor, context);
                                this.OptionalCToI = optionalCToI;
                            }
                            else
                            {
                                if (((this.OptionalHrToA == null) 
                                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163)))
                                {
                                    NORRIRA.Decoder.Messages.Pctel.IeSampledValue optionalHrToA = new NORRIRA.Decoder.Messages.Pctel.IeSampledValue();
                                    optionalHrToA.Decode(frame, cursor, context);
                                    this.OptionalHrToA = optionalHrToA;
                                }
                                else
                                {
                                    if (((this.OptionalMessageDataBlockList == null) 
                                                && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 164)))
                                    {
                                        NORRIRA.Decoder.Messages.Pctel.IeMessageDataBlockSequence optionalMessageDataBlockList = new NORRIRA.Decoder.Messages.Pctel.IeMessageDataBlockSequence();
                                        optionalMessageDataBlockList.Decode(frame, cursor, context);
                                        this.OptionalMessageDataBlockList = optionalMessageDataBlockList;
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
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
#pragma warning restore 1591

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeProductInfoResponseBody
    {
        #region Fields


        private IeAsn1DerLength this_IeLength;
        private IeBandCode this_OptionalBand;
        private IeProtocolCode this_OptionalProtocol;
        private IeChannelFrequencyRegionSequence this_OptionalCfRegions;


        #endregion
        #region Properties


        public IeAsn1DerLength IeLength
        {
            get
            {
                return this_IeLength;
            }
            internal set
            {
                this_IeLength = value;
            }
        }

        public IeBandCode OptionalBand
        {
            get
            {
                return this_OptionalBand;
            }
            internal set
            {
                this_OptionalBand = value;
            }
        }

        public IeProtocolCode OptionalProtocol
        {
            get
            {
                return this_OptionalProtocol;
            }
            internal set
            {
                this_OptionalProtocol = value;
            }
        }

        /// <summary>
        /// The supported channel/freq regions 
        /// </summary>
        public IeChannelFrequencyRegionSequence OptionalCfRegions
        {
            get
            {
                return this_OptionalCfRegions;
            }
            internal set
            {
                this_OptionalCfRegions = value;
            }
        }


        #endregion
        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeLength = new IeAsn1DerLength();
            this.IeLength.Decode(frame, cursor, context);
            cursor.PushBitLimit((int)(this.IeLength.Value * 8));
            
            try
            {
                Boolean stopOptionalsLoop = false;
                while (stopOptionalsLoop == false)
                {
                    if ((this.OptionalBand == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80)))
                    {
                        IeBandCode optionalBand = new IeBandCode();
                        optionalBand.Decode(frame, cursor, context);
                        this.OptionalBand = optionalBand;
                    }
                    else if ((this.OptionalProtocol == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81)))
                    {
                        IeProtocolCode optionalProtocol = new IeProtocolCode();
                        optionalProtocol.Decode(frame, cursor, context);
                        this.OptionalProtocol = optionalProtocol;
                    }
                    else if ((this.OptionalCfRegions == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA2)))
                    {
                        IeChannelFrequencyRegionSequence optionalCfRegions = new IeChannelFrequencyRegionSequence();
                        optionalCfRegions.Decode(frame, cursor, context);
                        this.OptionalCfRegions = optionalCfRegions;
                    }
                    else
                    {
                        stopOptionalsLoop = true;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }


        #endregion
        #region Constructors

        public IeProductInfoResponseBody()
        {
        }
        #endregion
    }
}

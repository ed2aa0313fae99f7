using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// The message definition for 'FTD WCDMA Report Group 4' 
    /// </summary>
    [MessageAttribute(MessageIdentity.NetworkSpecific_NokiaLegacyFtd_Wcdma_Gsm_Nokia_WcdmaGroup4Parameters)]
    [ParentMessage(0xb4, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaLegacyFtdMessage))]
    [DisplayName("FTD WCDMA Report Group 4")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class NokiaFtdWcdmaGroup4ParametersReport : NokiaLegacyFtdMessage
    {
        private byte m_NumberOfParameters;
        private IeNokiaFtdString m_OptionalrrcGlobalState;
        private IeNokiaFtdDWord m_OptionalmacVoiceFrameRateWholePart;
        private IeNokiaFtdDWord m_OptionalmacVoiceFrameRateFracPart;
        private IeNokiaFtdByte m_OptionalprachPreambleMaxRetries;
        private IeNokiaFtdByte m_Optionalpccpch_state;
        private IeNokiaFtdByte m_Optionalsccpch_state;
        private IeNokiaFtdByte m_Optionalrach_state;
        private IeNokiaFtdByte m_Optionaldpch_state;
        private IeNokiaFtdWord m_Optionalunk0;
        private IeNokiaFtdWord m_Optionalunk1;
        private IeNokiaFtdWord m_Optionalunk2;
        private IeNokiaFtdWord m_Optionalunk3;
        private IeNokiaFtdWord m_Optionalunk4;
        private IeNokiaFtdWord m_Optionalunk5;
        private IeNokiaFtdWord m_Optionalunk6;
        private IeNokiaFtdWord m_Optionalunk7;
        private IeNokiaFtdWord m_Optionalunk8;
        private IeNokiaFtdWord m_Optionalunk9;
        private IeNokiaFtdWord m_Optionalunk10;
        private IeNokiaFtdDataFail m_OptionalDataFail1;
        private IeNokiaFtdDataFail m_OptionalDataFail2;
        private IeNokiaFtdDataFail m_OptionalDataFail3;
        private IeNokiaFtdDataFail m_OptionalDataFail4;
        private IeNokiaFtdDataFail m_OptionalDataFail5;
        private IeNokiaFtdDataFail m_OptionalDataFail6;
        private IeNokiaFtdDataFail m_OptionalDataFail7;
        private IeNokiaFtdDataFail m_OptionalDataFail8;
        private IeNokiaFtdDataFail m_OptionalDataFail9;
        private IeNokiaFtdDataFail m_OptionalDataFail10;
        private IeNokiaFtdDataFail m_OptionalDataFail11;
        private IeNokiaFtdDataFail m_OptionalDataFail12;
        private IeNokiaFtdDataFail m_OptionalDataFail13;
        private IeNokiaFtdDataFail m_OptionalDataFail14;
        private IeNokiaFtdDataFail m_OptionalDataFail15;
        private IeNokiaFtdDataFail m_OptionalDataFail16;
        private IeNokiaFtdDataFail m_OptionalDataFail17;
        private IeNokiaFtdDataFail m_OptionalDataFail18;
        private IeNokiaFtdDataFail m_OptionalDataFail19;
        private IeNokiaFtdDataFail m_OptionalDataFail20;
        private IeNokiaUnhandledFtdBlockArray m_OptionalunhandledItems;

#region Protected/Internal Methods

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( NokiaFtdWcdmaGroup4ParametersReport ) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return (Message)new NokiaFtdWcdmaGroup4ParametersReport( identity, data );
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            NumberOfParameters = (byte)( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
            bool done = false;
            while( !done )
            {
                if( this.OptionalrrcGlobalState == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 16u ) )
                {
                    IeNokiaFtdString val = new IeNokiaFtdString();
                    val.Decode( frame, cursor, context );
                    this.OptionalrrcGlobalState = val;
                    continue;
                }

                if( this.OptionalmacVoiceFrameRateWholePart == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 97u ) )
                {
                    IeNokiaFtdDWord val = new IeNokiaFtdDWord();
                    val.Decode( frame, cursor, context );
                    this.OptionalmacVoiceFrameRateWholePart = val;
                    continue;
                }

                if( this.OptionalmacVoiceFrameRateFracPart == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 98u ) )
                {
                    IeNokiaFtdDWord val = new IeNokiaFtdDWord();
                    val.Decode( frame, cursor, context );
                    this.OptionalmacVoiceFrameRateFracPart = val;
                    continue;
                }

                if( this.OptionalprachPreambleMaxRetries == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 65024u ) )
                {
                    IeNokiaFtdByte val = new IeNokiaFtdByte();
                    val.Decode( frame, cursor, context );
                    this.OptionalprachPreambleMaxRetries = val;
                    continue;
                }

                if( this.Optionalpccpch_state == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 65280u ) )
                {
                    IeNokiaFtdByte val = new IeNokiaFtdByte();
                    val.Decode( frame, cursor, context );
                    this.Optionalpccpch_state = val;
                    continue;
                }

                if( this.Optionalsccpch_state == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 65281u ) )
                {
                    IeNokiaFtdByte val = new IeNokiaFtdByte();
                    val.Decode( frame, cursor, context );
                    this.Optionalsccpch_state = val;
                    continue;
                }

                if( this.Optionalrach_state == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 65282u ) )
                {
                    IeNokiaFtdByte val = new IeNokiaFtdByte();
                    val.Decode( frame, cursor, context );
                    this.Optionalrach_state = val;
                    continue;
                }

                if( this.Optionaldpch_state == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 65283u ) )
                {
                    IeNokiaFtdByte val = new IeNokiaFtdByte();
                    val.Decode( frame, cursor, context );
                    this.Optionaldpch_state = val;
                    continue;
                }

                if( this.Optionalunk0 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 224u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk0 = val;
                    continue;
                }

                if( this.Optionalunk1 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 225u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk1 = val;
                    continue;
                }

                if( this.Optionalunk2 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 226u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk2 = val;
                    continue;
                }

                if( this.Optionalunk3 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 227u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk3 = val;
                    continue;
                }

                if( this.Optionalunk4 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 228u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk4 = val;
                    continue;
                }

                if( this.Optionalunk5 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 229u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk5 = val;
                    continue;
                }

                if( this.Optionalunk6 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 230u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk6 = val;
                    continue;
                }

                if( this.Optionalunk7 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 231u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk7 = val;
                    continue;
                }

                if( this.Optionalunk8 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 232u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk8 = val;
                    continue;
                }

                if( this.Optionalunk9 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 233u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk9 = val;
                    continue;
                }

                if( this.Optionalunk10 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 234u ) )
                {
                    IeNokiaFtdWord val = new IeNokiaFtdWord();
                    val.Decode( frame, cursor, context );
                    this.Optionalunk10 = val;
                    continue;
                }

                if( this.OptionalDataFail1 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail1 = val;
                    continue;
                }

                if( this.OptionalDataFail2 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail2 = val;
                    continue;
                }

                if( this.OptionalDataFail3 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail3 = val;
                    continue;
                }

                if( this.OptionalDataFail4 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail4 = val;
                    continue;
                }

                if( this.OptionalDataFail5 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail5 = val;
                    continue;
                }

                if( this.OptionalDataFail6 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail6 = val;
                    continue;
                }

                if( this.OptionalDataFail7 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail7 = val;
                    continue;
                }

                if( this.OptionalDataFail8 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail8 = val;
                    continue;
                }

                if( this.OptionalDataFail9 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail9 = val;
                    continue;
                }

                if( this.OptionalDataFail10 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail10 = val;
                    continue;
                }

                if( this.OptionalDataFail11 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail11 = val;
                    continue;
                }

                if( this.OptionalDataFail12 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail12 = val;
                    continue;
                }

                if( this.OptionalDataFail13 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail13 = val;
                    continue;
                }

                if( this.OptionalDataFail14 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail14 = val;
                    continue;
                }

                if( this.OptionalDataFail15 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail15 = val;
                    continue;
                }

                if( this.OptionalDataFail16 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail16 = val;
                    continue;
                }

                if( this.OptionalDataFail17 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail17 = val;
                    continue;
                }

                if( this.OptionalDataFail18 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail18 = val;
                    continue;
                }

                if( this.OptionalDataFail19 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail19 = val;
                    continue;
                }

                if( this.OptionalDataFail20 == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 16, 0u ) )
                {
                    IeNokiaFtdDataFail val = new IeNokiaFtdDataFail();
                    val.Decode( frame, cursor, context );
                    this.OptionalDataFail20 = val;
                    continue;
                }

                done = true;
            }

            if ( cursor.BitsLeft >= 32)
            {
                IeNokiaUnhandledFtdBlockArray val = new IeNokiaUnhandledFtdBlockArray();
                val.Decode( frame, cursor, context );
                this.OptionalunhandledItems = val;
            }

        }
#endregion
#region Public Properties

        public byte NumberOfParameters
		{
            get
            {
                return m_NumberOfParameters;
            }
            internal set
            {
				m_NumberOfParameters = value;
            }
		}

        public IeNokiaFtdString OptionalrrcGlobalState
		{
            get
            {
                return m_OptionalrrcGlobalState;
            }
            internal set
            {
				m_OptionalrrcGlobalState = value;
            }
		}

        public IeNokiaFtdDWord OptionalmacVoiceFrameRateWholePart
		{
            get
            {
                return m_OptionalmacVoiceFrameRateWholePart;
            }
            internal set
            {
				m_OptionalmacVoiceFrameRateWholePart = value;
            }
		}

        public IeNokiaFtdDWord OptionalmacVoiceFrameRateFracPart
		{
            get
            {
                return m_OptionalmacVoiceFrameRateFracPart;
            }
            internal set
            {
				m_OptionalmacVoiceFrameRateFracPart = value;
            }
		}

        public IeNokiaFtdByte OptionalprachPreambleMaxRetries
		{
            get
            {
                return m_OptionalprachPreambleMaxRetries;
            }
            internal set
            {
				m_OptionalprachPreambleMaxRetries = value;
            }
		}

        public IeNokiaFtdByte Optionalpccpch_state
		{
            get
            {
                return m_Optionalpccpch_state;
            }
            internal set
            {
				m_Optionalpccpch_state = value;
            }
		}

        public IeNokiaFtdByte Optionalsccpch_state
		{
            get
            {
                return m_Optionalsccpch_state;
            }
            internal set
            {
				m_Optionalsccpch_state = value;
            }
		}

        public IeNokiaFtdByte Optionalrach_state
		{
            get
            {
                return m_Optionalrach_state;
            }
            internal set
            {
				m_Optionalrach_state = value;
            }
		}

        public IeNokiaFtdByte Optionaldpch_state
		{
            get
            {
                return m_Optionaldpch_state;
            }
            internal set
            {
				m_Optionaldpch_state = value;
            }
		}

        public IeNokiaFtdWord Optionalunk0
		{
            get
            {
                return m_Optionalunk0;
            }
            internal set
            {
				m_Optionalunk0 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk1
		{
            get
            {
                return m_Optionalunk1;
            }
            internal set
            {
				m_Optionalunk1 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk2
		{
            get
            {
                return m_Optionalunk2;
            }
            internal set
            {
				m_Optionalunk2 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk3
		{
            get
            {
                return m_Optionalunk3;
            }
            internal set
            {
				m_Optionalunk3 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk4
		{
            get
            {
                return m_Optionalunk4;
            }
            internal set
            {
				m_Optionalunk4 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk5
		{
            get
            {
                return m_Optionalunk5;
            }
            internal set
            {
				m_Optionalunk5 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk6
		{
            get
            {
                return m_Optionalunk6;
            }
            internal set
            {
				m_Optionalunk6 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk7
		{
            get
            {
                return m_Optionalunk7;
            }
            internal set
            {
				m_Optionalunk7 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk8
		{
            get
            {
                return m_Optionalunk8;
            }
            internal set
            {
				m_Optionalunk8 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk9
		{
            get
            {
                return m_Optionalunk9;
            }
            internal set
            {
				m_Optionalunk9 = value;
            }
		}

        public IeNokiaFtdWord Optionalunk10
		{
            get
            {
                return m_Optionalunk10;
            }
            internal set
            {
				m_Optionalunk10 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail1
		{
            get
            {
                return m_OptionalDataFail1;
            }
            internal set
            {
				m_OptionalDataFail1 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail2
		{
            get
            {
                return m_OptionalDataFail2;
            }
            internal set
            {
				m_OptionalDataFail2 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail3
		{
            get
            {
                return m_OptionalDataFail3;
            }
            internal set
            {
				m_OptionalDataFail3 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail4
		{
            get
            {
                return m_OptionalDataFail4;
            }
            internal set
            {
				m_OptionalDataFail4 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail5
		{
            get
            {
                return m_OptionalDataFail5;
            }
            internal set
            {
				m_OptionalDataFail5 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail6
		{
            get
            {
                return m_OptionalDataFail6;
            }
            internal set
            {
				m_OptionalDataFail6 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail7
		{
            get
            {
                return m_OptionalDataFail7;
            }
            internal set
            {
				m_OptionalDataFail7 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail8
		{
            get
            {
                return m_OptionalDataFail8;
            }
            internal set
            {
				m_OptionalDataFail8 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail9
		{
            get
            {
                return m_OptionalDataFail9;
            }
            internal set
            {
				m_OptionalDataFail9 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail10
		{
            get
            {
                return m_OptionalDataFail10;
            }
            internal set
            {
				m_OptionalDataFail10 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail11
		{
            get
            {
                return m_OptionalDataFail11;
            }
            internal set
            {
				m_OptionalDataFail11 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail12
		{
            get
            {
                return m_OptionalDataFail12;
            }
            internal set
            {
				m_OptionalDataFail12 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail13
		{
            get
            {
                return m_OptionalDataFail13;
            }
            internal set
            {
				m_OptionalDataFail13 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail14
		{
            get
            {
                return m_OptionalDataFail14;
            }
            internal set
            {
				m_OptionalDataFail14 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail15
		{
            get
            {
                return m_OptionalDataFail15;
            }
            internal set
            {
				m_OptionalDataFail15 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail16
		{
            get
            {
                return m_OptionalDataFail16;
            }
            internal set
            {
				m_OptionalDataFail16 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail17
		{
            get
            {
                return m_OptionalDataFail17;
            }
            internal set
            {
				m_OptionalDataFail17 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail18
		{
            get
            {
                return m_OptionalDataFail18;
            }
            internal set
            {
				m_OptionalDataFail18 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail19
		{
            get
            {
                return m_OptionalDataFail19;
            }
            internal set
            {
				m_OptionalDataFail19 = value;
            }
		}

        public IeNokiaFtdDataFail OptionalDataFail20
		{
            get
            {
                return m_OptionalDataFail20;
            }
            internal set
            {
				m_OptionalDataFail20 = value;
            }
		}

        public IeNokiaUnhandledFtdBlockArray OptionalunhandledItems
		{
            get
            {
                return m_OptionalunhandledItems;
            }
            internal set
            {
				m_OptionalunhandledItems = value;
            }
		}
#endregion

    }
}

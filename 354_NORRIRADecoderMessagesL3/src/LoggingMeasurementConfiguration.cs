using NORRIRA.Decoder.Messages;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
	[MessageAttribute(MessageIdentity.Logging_Measurement_Configuration_DL_DCCH)]
	[DisplayName("Logging Measurement Configuration (DL-DCCH)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [ParentMessage(30, typeof(WcdmaRrcDcchDownlinkMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LoggingMeasurementConfiguration : WcdmaRrcDcchDownlinkMessage
    {
          
		/// <summary>
        /// Identify the message
        /// </summary>
        /// <param name="manager">Hierarchy manager</param>
        /// <param name="cursor">The cursor which is used for parsing</param>
        /// <param name="data">The frame data used for parsing</param>
        /// <param name="context">Decoding control variables</param>
        /// <returns>Parse result</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(LoggingMeasurementConfiguration));
        }

        /// <summary>
        /// Create Layer3Message 
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">The frame data used for parsing</param>
        /// <returns>Layer3Message message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
              return new LoggingMeasurementConfiguration(identity, data);
        }

        protected LoggingMeasurementConfiguration(MessageIdentity identity, Frame data)
            :base(identity, data)
        {
        }
		
        /// <summary>
        /// Library version of the RRC_TransactionIdentifier
        /// </summary>
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

        public byte _choice_2 { get; internal set; } // stores the selected choice
        public Tagr10 Optionalr10 { get; internal set; } // first choice define in message
        public TagcriticalExtensions OptionalcriticalExtensions { get; internal set; } // second choice define in message
		
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);  // inherited message decode
            IeRRC_TransactionIdentifier r_rc_TransactionIdentifier = new IeRRC_TransactionIdentifier(); // element define in message
            r_rc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = r_rc_TransactionIdentifier;


            // container structure codes goes here
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0: // when first choice is selected
                     Tagr10 optionalr10 = new Tagr10(); // optional element in container
                     optionalr10.Decode(frame, cursor, context);
                     this.Optionalr10 = optionalr10;
                    break;
                case 1: // when second choice is selected
                     TagcriticalExtensions optionalcriticalExtensions = new TagcriticalExtensions(); // optional element in container
                     optionalcriticalExtensions.Decode(frame, cursor, context);
                     this.OptionalcriticalExtensions = optionalcriticalExtensions;
                    break;
                default:
                    break;
            }
            
        }
			
		[Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr10
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; } // stores the optional bitmap
            public IeLoggingMeasurementConfiguration_r10_IEs loggingMeasurementConfiguration_r10_IEs { get; internal set; } // element define in message
            public IeAsn1PerDynamicBitString OptionalloggingMeasurementConfiguration_r10_add_ext { get; internal set; } // optional element in container
            public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; } // optional element in container
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 = new IeAsn1OptionalBitmap(); // optional bitmap
                BitmapOfOptionalFlagsr10.Decode(frame, cursor, context, 2); // bitmap decode
                this.BitmapOfOptionalFlagsr10 = BitmapOfOptionalFlagsr10; // initialize bitmap

                IeLoggingMeasurementConfiguration_r10_IEs r_loggingMeasurementConfiguration_r10_IEs = new IeLoggingMeasurementConfiguration_r10_IEs(); // element define in message
                r_loggingMeasurementConfiguration_r10_IEs.Decode(frame, cursor, context);
                this.loggingMeasurementConfiguration_r10_IEs = r_loggingMeasurementConfiguration_r10_IEs;

                 if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))// optional element
                {
                     IeAsn1PerDynamicBitString optionalloggingMeasurementConfiguration_r10_add_ext = new IeAsn1PerDynamicBitString(); // optional element in container
                     optionalloggingMeasurementConfiguration_r10_add_ext.Decode(frame, cursor, context);
                     this.OptionalloggingMeasurementConfiguration_r10_add_ext = optionalloggingMeasurementConfiguration_r10_add_ext;
                 }
          
                 if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))// optional element
                {
                     TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions(); // optional element in container
                     optionalnonCriticalExtensions.Decode(frame, cursor, context);
                     this.OptionalnonCriticalExtensions = optionalnonCriticalExtensions;
                }
            }
			
			[Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagnonCriticalExtensions
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        
        }
	
		[Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensions
        {
            public byte _choice_4 { get; internal set; } // stores the selected choice
            public Tagr11 Optionalr11 { get; internal set; } // first choice define in message
            public TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; } // second choice define in message
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                 // container structure codes goes here
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0: // when first choice is selected
                         Tagr11 optionalr11 = new Tagr11(); // optional element in container
                         optionalr11.Decode(frame, cursor, context);
                         this.Optionalr11 = optionalr11;
                        break;
                    case 1: // when second choice is selected
                         TagcriticalExtensions_1 optionalcriticalExtensions_1 = new TagcriticalExtensions_1(); // optional element in container
                         optionalcriticalExtensions_1.Decode(frame, cursor, context);
                         this.OptionalcriticalExtensions_1 = optionalcriticalExtensions_1;
                        break;
                    default:
                        break;
                }
            }
			
			[Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagr11
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; } // stores the optional bitmap
                public IeLoggingMeasurementConfiguration_r11_IEs loggingMeasurementConfiguration_r11_IEs { get; internal set; } // element define in message
                public IeAsn1PerDynamicBitString OptionalloggingMeasurementConfiguration_r11_add_ext { get; internal set; } // optional element in container
                public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; } // optional element in container
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 = new IeAsn1OptionalBitmap(); // optional bitmap
                    BitmapOfOptionalFlagsr11.Decode(frame, cursor, context, 2); // bitmap decode
                    this.BitmapOfOptionalFlagsr11 = BitmapOfOptionalFlagsr11; // initialize bitmap

                    IeLoggingMeasurementConfiguration_r11_IEs r_loggingMeasurementConfiguration_r11_IEs = new IeLoggingMeasurementConfiguration_r11_IEs(); // element define in message
                    r_loggingMeasurementConfiguration_r11_IEs.Decode(frame, cursor, context);
                    this.loggingMeasurementConfiguration_r11_IEs = r_loggingMeasurementConfiguration_r11_IEs;

                     if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))// optional element
                    {
                         IeAsn1PerDynamicBitString optionalloggingMeasurementConfiguration_r11_add_ext = new IeAsn1PerDynamicBitString(); // optional element in container
                         optionalloggingMeasurementConfiguration_r11_add_ext.Decode(frame, cursor, context);
                         this.OptionalloggingMeasurementConfiguration_r11_add_ext = optionalloggingMeasurementConfiguration_r11_add_ext;
                     }
          
                     if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))// optional element
                    {
                         TagnonCriticalExtensions_1 optionalnonCriticalExtensions_1 = new TagnonCriticalExtensions_1(); // optional element in container
                         optionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                         this.OptionalnonCriticalExtensions_1 = optionalnonCriticalExtensions_1;
                    }
                }
				
				[Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions_1
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            
            }
		
			[Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions_1
            {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
            }
        
        }
    }
}

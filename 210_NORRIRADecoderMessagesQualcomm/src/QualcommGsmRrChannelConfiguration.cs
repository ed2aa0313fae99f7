using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// GSM RR Channel Configuration message.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(20789, typeof(QualcommGsmLogrecordMessage)), Message(34357), DisplayName("GSM RR Channel Configuration")]
    public class QualcommGsmRrChannelConfiguration : QualcommGsmLogrecordMessage
    {
        private byte edv;
        private byte edw;
        private byte edx;
        private byte edy;
        private ushort edz;
        private byte eea;
        private byte eeb;
        private byte eec;
        private byte eed;
        private IeChannelConfig eee;
        private byte eef;
        private IeChannelConfig eeg;

        /// <summary>
        /// Create instance via <see cref="Message.Identifier"/>.
        /// </summary>
        /// <param name="manager"> Contains all identified messages. </param>
        /// <param name="cursor"> Contains the current position in the frame. </param>
        /// <param name="data"> Contains the current frame. </param>
        /// <param name="context"> Contains additional information about the current identification. </param>
        /// <returns> An instance of <see cref="QualcommGsmRrChannelConfiguration"/> if the current identification succeeded. Null if the identification failed. </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmRrChannelConfiguration));
        }

        /// <summary>
        /// Create instance via <see cref="Message.Factory"/>.
        /// </summary>
        /// <param name="identity"> Contains identity of the message to create. </param>
        /// <param name="data"> Contains data which actually defines the message (same as <see cref="Message.Frame"/>). </param>
        /// <returns> An instance of <see cref="QualcommGsmRrChannelConfiguration"/>. </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmRrChannelConfiguration(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommGsmRrChannelConfiguration"/> class.
        /// </summary>
        /// <param name="identity"> Contains the identity of the created instance. See also <see cref="Message.Identity"/> </param>
        /// <param name="data"> Contains the data which defines the current message. See also <see cref="Message.Frame"/> </param>
        protected QualcommGsmRrChannelConfiguration(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// NUM_DED_CHAN - BIT 1
        /// 00000001: One dedicated channel allocted
        /// 00000000: Two dedicated channel allocated
        /// </summary>
        public Byte NumDedChan
        {
            get
            {
                return this.edv;
            }

            internal set
            {
                this.edv = value;
            }
        }

        /// <summary>
        /// DTX_INDICATOR - BIT 1-3
        /// </summary>
        public Byte DtxIndicator
        {
            get
            {
                return this.edw;
            }

            internal set
            {
                this.edw = value;
            }
        }

        /// <summary>
        /// POWER_LEVEL - BIT 1-5
        /// </summary>
        public Byte PowerLevel
        {
            get
            {
                return this.edx;
            }

            internal set
            {
                this.edx = value;
            }
        }

        /// <summary>
        /// STARTING_TIME_VALID - BIT 1
        /// 00000001: Starting time is valid
        /// 00000000: Starting time is invalid
        /// </summary>
        public Byte StartingTimeValid
        {
            get
            {
                return this.edy;
            }

            internal set
            {
                this.edy = value;
            }
        }

        /// <summary>
        /// STARTING_TIME - BIT 1-16
        /// From L1Log:
        /// Starting time only valid if handover to dedicated channel is not on the same frequency. 
        /// Starting time is invalid when handing over from from C0 to C1, vice versa, and from dedicated mode 
        /// back to idle mode. 
        /// </summary>
        public UInt16 StartingTime
        {
            get
            {
                return this.edz;
            }

            internal set
            {
                this.edz = value;
            }
        }

        /// <summary>
        /// CIPHER_FLAG - BIT 1
        /// 00000001 (1) = Ciphering will commence after handover access
        /// 00000000 (0) = Ciphering will commence with the next ciphering mode setting command
        /// </summary>
        public Byte CipherFlag
        {
            get
            {
                return this.eea;
            }

            internal set
            {
                this.eea = value;
            }
        }

        /// <summary>
        /// CIPHER_ALGORITHM - BIT 1-4
        /// </summary>
        public Byte CipherAlgorithm
        {
            get
            {
                return this.eeb;
            }

            internal set
            {
                this.eeb = value;
            }
        }

        /// <summary>
        /// CHANNEL_MODE_1 - BIT 1-4
        /// </summary>
        public Byte ChannelMode_1
        {
            get
            {
                return this.eec;
            }

            internal set
            {
                this.eec = value;
            }
        }

        /// <summary>
        /// CHANNEL_MODE_2 - BIT 1
        /// </summary>
        public Byte ChannelMode_2
        {
            get
            {
                return this.eed;
            }

            internal set
            {
                this.eed = value;
            }
        }

        /// <summary>
        /// VS_DATA/AFTER_CHANNEL_CONFIG/IE_ChannelConfig
        /// </summary>
        public IeChannelConfig AfterChannelConfig
        {
            get
            {
                return this.eee;
            }

            internal set
            {
                this.eee = value;
            }
        }

        /// <summary>
        /// BEFORE_PARAMS_PRESENT - BIT 1
        /// </summary>
        public Byte BeforeParamsPresent
        {
            get
            {
                return this.eef;
            }

            internal set
            {
                this.eef = value;
            }
        }

        /// <summary>
        /// VS_DATA/OPTIONAL_BEFORE_CHANNEL_CONFIG/IE_ChannelConfig
        /// </summary>
        public IeChannelConfig OptionalBeforeChannelConfig
        {
            get
            {
                return this.eeg;
            }

            internal set
            {
                this.eeg = value;
            }
        }

        /// <summary>
        /// Decodes the given data.
        /// <param name="frame"> Contains the data to decode. </param>
        /// <param name="cursor"> Contains the current position in the given data. </param>
        /// <param name="context"> Contains additional information about decoding process. </param>
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NumDedChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.DtxIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.PowerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (PowerLevel > 31)
            {
                context.AddRangeFaultWarning("PowerLevel", PowerLevel, "Wrong PowerLevel range(5 bits)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.StartingTimeValid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.StartingTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.CipherFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (CipherFlag > 1)
            {
                context.AddRangeFaultWarning("CipherFlag", CipherFlag, "Wrong CipherFlag range(1 bits)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.CipherAlgorithm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.ChannelMode_1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.ChannelMode_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeChannelConfig AfterChannelConfig = new IeChannelConfig();
            AfterChannelConfig.Decode(frame, cursor, context);
            this.AfterChannelConfig = AfterChannelConfig;

            this.BeforeParamsPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (BeforeParamsPresent == 1)
            {
                IeChannelConfig OptionalBeforeChannelConfig = new IeChannelConfig();
                OptionalBeforeChannelConfig.Decode(frame, cursor, context);
                this.OptionalBeforeChannelConfig = OptionalBeforeChannelConfig;
            }
        }
    }
}

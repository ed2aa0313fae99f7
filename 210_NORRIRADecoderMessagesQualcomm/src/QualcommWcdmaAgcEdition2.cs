using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// WCDMA AGC Edition 2
    /// </summary>
    /// <description>
    /// This message consists of WCDMA Layer 1 information. It can contain up 
    /// to 50 AGC samples CDPs. The AGC samples are accumulated over 9.9 ms. The 1<sup>st</sup> 
    /// sample is the result of accumulating over a 9.9 ms period which starts at the DPCCH slot 
    /// boundary &lt; serving cell SFN, 0 &gt; value of the Start Time displayed in this message. 
    /// 
    /// The 2<sup>nd</sup> sample starts accumulating from &lt; ( SFN + 8 ) mod 4096, 0 &gt;. This sampling 
    /// period continues 50 times until 50 samples are collected or some dynamic system conditions in 
    /// the WCDMA mode terminates the taking of samples.
    /// </description>
    [Serializable]
    [ParentMessage(16758, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)16758)]
    [DisplayName("WCDMA AGC Edition 2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 	
    public class QualcommWcdmaAgcEdition2 : QualcommWcdmaLogrecordMessage
    {
        #region Member Variables
        private byte version;
        private byte? numSamples;
        private byte? startCfn;
        private ReadOnlyCollection<IeAgcEdition2Sample> agcSamples;
        private byte? numSubpackets;
        private ushort? reserved;
        private ReadOnlyCollection<IeAgcEdition2SampleV2> agcSamplesV2;
        #endregion
        #region IMessageIdentifier
        /// <summary>
        /// Identifies message found in bundled log packet.
        /// </summary>
        /// <param name="manager">
        /// When overriden, calls identification methods on other messages in the hierarchy.
        /// </param>
        /// <param name="cursor">
        /// The DataCursor arguments support to shift a bit or byte position through addResult and shiftCursor methods, enable method chaining.
        /// </param>
        /// <param name="data">
        /// The data that should be identified.
        /// </param>
        /// <param name="context">
        /// the DataFrame being decoded.
        /// </param>
        /// <returns>
        /// A Message object. Returns null if not able to identify any message.
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaAgcEdition2));
        }
        #endregion
        #region IMessageInstantiator
        /// <summary>
        /// The CreateMessage provides means for creating Message instances.
        /// </summary>
        /// <param name="identity">
        /// The message identity of the message required.
        /// </param>
        /// <param name="data">
        /// The DataFrame instance from which a Message is created.
        /// </param>
        /// <returns>
        /// Message instance matching the supplied identity.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommWcdmaAgcEdition2(identity, data);
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the QualcommWcdmaAgcEdition2 class.
        /// </summary>
        /// <param name="identity">
        /// The Message identity.
        /// </param>
        /// <param name="data">
        /// The DataFrame.
        /// </param>
        protected QualcommWcdmaAgcEdition2(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
            //Simple Constructor
        }
        #endregion
        #region Properties
        /// <summary>
        /// Version of this log packet.
        /// </summary>
        public byte Version
        {
            get => version;

            internal set => version = value;
        }

        /// <summary>
        /// optional
        /// 
        /// Number of AGC samples in this log packet. Present if Version is 1 or less.
        /// </summary>
        public byte? OptionalNUM_SAMPLES
        {
            get => numSamples;

            internal set => numSamples = value;
        }

        /// <summary>
        /// optional
        /// 
        /// Start CM profile CFN. Present if Version is 1 or less.
        /// </summary>
        public byte? OptionalSTART_CFN
        {
            get => startCfn;

            internal set => startCfn = value;
        }

        /// <summary>
        /// optional
        /// 
        /// List of AGC samples (Ec/Io) taken each 9.9 millisecond period. 
        /// The 1<sup>st</sup> sample is the result of accumulating over a 9.9 millisecond period which 
        /// starts at the DPCCH slot boundary &lt; serving cell SFN, 0 &gt; value of the Start Time displayed 
        /// with this message. The 2<sup>nd</sup> sample starts accumulating from &lt; ( SFN + 8 ) mod 4096, 0 &gt;. 
        /// This sampling period continues 50 times until 50 samples are collected or some dynamic system 
        /// conditions in the WCDMA mode terminates the taking of samples.
        /// </summary>
        public ReadOnlyCollection<IeAgcEdition2Sample> OptionalAgcSamples
        {
            get => agcSamples;

            internal set => agcSamples = value;
        }

        /// <summary>
        /// optional
        /// 
        /// Number of sub packets in this log packet. Present if Version is 2.
        /// </summary>
        public byte? OptionalNUM_SUBPACKETS
        {
            get => numSubpackets;

            internal set => numSubpackets = value;
        }

        /// <summary>
        /// optional
        /// 
        /// Reserved for future use. Present if Version is 2.
        /// </summary>
        public ushort? OptionalReserved
        {
            get => reserved;

            internal set => reserved = value;
        }

        /// <summary>
        /// optional
        /// 
        /// List of AGC samples (Ec/Io) taken each 9.9 millisecond period. 
        /// The 1<sup>st</sup> sample is the result of accumulating over a 9.9 millisecond period which 
        /// starts at the DPCCH slot boundary &lt; serving cell SFN, 0 &gt; value of the Start Time displayed 
        /// with this message. The 2<sup>nd</sup> sample starts accumulating from &lt; ( SFN + 8 ) mod 4096, 0 &gt;. 
        /// This sampling period continues 50 times until 50 samples are collected or some dynamic system 
        /// conditions in the WCDMA mode terminates the taking of samples.
        /// </summary>
        public ReadOnlyCollection<IeAgcEdition2SampleV2> OptionalAgcSamplesV2
        {
            get => agcSamplesV2;

            internal set => agcSamplesV2 = value;
        }
        #endregion

        #region Decode
        /// <summary>
        /// Decodes the QualcommWcdmaAgcEdition2 message elements and fields from its binary format.
        /// </summary>
        /// <param name="frame">
        /// Data frame source.
        /// </param>
        /// <param name="cursor">
        /// Pointer to the current byte and bit being decoded in the a Data frame.
        /// </param>
        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version > 2)
            {
                context.AddRangeFaultWarning("Version", Version, "Illegal Value for Conditional Test", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (Version <= 1)
            {
                OptionalNUM_SAMPLES = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                byte count = OptionalNUM_SAMPLES == null ? (byte) 0 : OptionalNUM_SAMPLES.Value;
                if (count > 50)
                {
                    context.AddRangeFaultWarning("OptionalNUM_SAMPLES", OptionalNUM_SAMPLES, "A value of 50 or less", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                OptionalSTART_CFN = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                byte capacity = OptionalNUM_SAMPLES.Value <= 50 ? OptionalNUM_SAMPLES.Value : (byte) 50;
                List<IeAgcEdition2Sample> samples = new List<IeAgcEdition2Sample>(capacity);

                for (int index = 0; index < 50; index++)
                {
                    if (OptionalNUM_SAMPLES == null || index >= OptionalNUM_SAMPLES.Value)
                    {
                        break;
                    }

                    IeAgcEdition2Sample sample = new IeAgcEdition2Sample();
                    sample.Decode(frame, cursor, context);
                    samples.Add(sample);
                }

                OptionalAgcSamples = new ReadOnlyCollection<IeAgcEdition2Sample>(samples);
            }
            else if (Version == 2)
            {
                OptionalNUM_SUBPACKETS = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (OptionalNUM_SUBPACKETS > 50)
                {
                    context.AddRangeFaultWarning("OptionalNUM_SUBPACKETS", OptionalNUM_SUBPACKETS, "A value of 50 or less", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                OptionalReserved = DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                byte capacity = OptionalNUM_SUBPACKETS.Value <= 50 ? OptionalNUM_SUBPACKETS.Value : (byte) 50;
                List<IeAgcEdition2SampleV2> samples = new List<IeAgcEdition2SampleV2>(capacity);

                for (int index = 0; index < 50; index++)
                {
                    if (OptionalNUM_SUBPACKETS == null || index >= OptionalNUM_SUBPACKETS)
                        break;

                    IeAgcEdition2SampleV2 sample = new IeAgcEdition2SampleV2();
                    sample.Decode(frame, cursor, context);
                    samples.Add(sample);
                }

                OptionalAgcSamplesV2 = new ReadOnlyCollection<IeAgcEdition2SampleV2>(samples);
            }
        }
        #endregion
    }
}

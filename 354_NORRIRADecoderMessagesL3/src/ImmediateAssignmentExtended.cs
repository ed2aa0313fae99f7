using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// A network may, for technical reasons, address an extended immediate assignment message (IMMEDIATE ASSIGNMENT EXTENDED) to one or two mobile stations.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { (byte)6, (byte)0, (byte)57 }, typeof(L3.RrMessage))]
    [DisplayName(@"Immediate Assignment Extended")]
    [MessageAttribute(MessageIdentity.DecoderMessageNumber_1593)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public partial class ImmediateAssignmentExtended : L3.RrMessage
    {
        // Written (guess): the decoder-context key 311's GSM serving channel composer reads for the number of channel
        // descriptions; no decoder sets it (number outside DecoderContextInformationUInt32's members), so the read gives its default.
        public const int NumberOfChDescCreationKey = 0x1002;


        /// <summary>
        /// Identify message.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ImmediateAssignmentExtended));
        }

        /// <summary>
        /// Create message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new ImmediateAssignmentExtended(identity, data);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected ImmediateAssignmentExtended(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        {
        }

        /// <summary>
        /// Feature Indicator.
        /// </summary>
        public IeFeatureIndicator FeatureIndicator { get; internal set; }

        /// <summary>
        /// Page Mode: 00, Normal paging; 01, Extended  paging; 10, Paging reorganization; 11, Same as before.
        /// </summary>
        public IeRR_PageMode PageMode { get; internal set; }

        /// <summary>
        /// Channel Description: description of the dedicated channel being allocated to the first mobile station.
        /// </summary>
        public IeChannelDescription ChanDesc1 { get; internal set; }

        /// <summary>
        /// Request Reference for the first mobile station.
        /// </summary>
        public IeRequestReference ReqRef1 { get; internal set; }

        /// <summary>
        /// Timing Advance for the first mobile station.
        /// </summary>
        public IeTimingAdvance TimingAdv1 { get; internal set; }

        /// <summary>
        /// Channel Description: description of the dedicated channel being allocated to the second mobile station.
        /// </summary>
        public IeChannelDescription ChanDesc2 { get; internal set; }

        /// <summary>
        /// Request Reference for the second mobile station.
        /// </summary>
        public IeRequestReference ReqRef2 { get; internal set; }

        /// <summary>
        /// Timing Advance for the second mobile station.
        /// </summary>
        public IeTimingAdvance TimingAdv2 { get; internal set; }

        /// <summary>
        /// Mobile Allocation: the frequency hopping information.
        /// </summary>
        public IeMobileAllocation MobAlloc { get; internal set; }

        /// <summary>
        /// Indicates if Optional Starting Time is Optional.
        /// Optional.
        /// </summary>
        public IeStartingTime OptionalStartingTime { get; internal set; }

        /// <summary>
        /// Rest are added via a container marker.
        /// </summary>
        public IeIAX_RestOctets RestOctets { get; internal set; }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // --> Feature Indicator
            IeFeatureIndicator value = new IeFeatureIndicator();
            value.Decode(frame, cursor, context);
            this.FeatureIndicator = value;

            // <-- Feature Indicator
            // --> Page Mode
            IeRR_PageMode value1 = new IeRR_PageMode();
            value1.Decode(frame, cursor, context);
            this.PageMode = value1;

            // <-- Page Mode
            // --> Channel Description 1
            IeChannelDescription value2 = new IeChannelDescription();
            value2.Decode(frame, cursor, context);
            this.ChanDesc1 = value2;

            // <-- Channel Description 1
            // --> Request Reference 1
            IeRequestReference value3 = new IeRequestReference();
            value3.Decode(frame, cursor, context);
            this.ReqRef1 = value3;

            // <-- Request Reference 1
            // --> Timing Advance 1
            IeTimingAdvance value4 = new IeTimingAdvance();
            value4.Decode(frame, cursor, context);
            this.TimingAdv1 = value4;

            // <-- Timing Advance 1
            // --> Channel Description 2
            IeChannelDescription value5 = new IeChannelDescription();
            value5.Decode(frame, cursor, context);
            this.ChanDesc2 = value5;

            // <-- Channel Description 2
            // --> Request Reference 2
            IeRequestReference value6 = new IeRequestReference();
            value6.Decode(frame, cursor, context);
            this.ReqRef2 = value6;

            // <-- Request Reference 2
            // --> Timing Advance 2
            IeTimingAdvance value7 = new IeTimingAdvance();
            value7.Decode(frame, cursor, context);
            this.TimingAdv2 = value7;

            // <-- Timing Advance 2
            // --> Mobile Allocation
            IeMobileAllocation value8 = new IeMobileAllocation();
            value8.Decode(frame, cursor, context);
            this.MobAlloc = value8;

            // <-- Mobile Allocation
            // --> optional starting time
            bool escapeFromLoop = false;
            while (!escapeFromLoop)
            {
                if ((OptionalStartingTime == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7c))
                {
                    IeStartingTime value9 = new IeStartingTime();
                    value9.Decode(frame, cursor, context);
                    this.OptionalStartingTime = value9;
                }
                else
                {
                    escapeFromLoop = true;
                }
            }

            // <-- optional starting time
            // --> Rest are added via a container marker.
            IeIAX_RestOctets value10 = new IeIAX_RestOctets();
            value10.Decode(frame, cursor, context);
            this.RestOctets = value10;

            // <-- Rest are added via a container marker.
        }

    }
}

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// _summary_
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GSM_L3_RR_CHANNEL_MODE_MODIFY)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x10 }, typeof(RrMessage))]
    [DisplayName("Channel Mode Modify")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class ChannelModeModify : RrMessage
    {
        /// <summary>
        /// _summary_
        /// </summary>
        protected ChannelModeModify(MessageIdentity identity, Frame data): base(identity, data)
        {
        }


        /// <summary>
        /// _summary_
        /// </summary>
        public IeChannelDescription2 ChannelDescription { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeChannelMode ChannelMode { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeVgcsTargetModeIndication OptionalVgcsTargetModeIndication { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeMultiRateConfiguration OptionalMultiRateConfiguration { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeVgcsCipheringParameters OptionalVgcsCipheringParameters { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ChannelModeModify));
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ChannelModeModify(identity, data);
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeChannelDescription2 channelDescription = new IeChannelDescription2();
            channelDescription.Decode(frame, cursor, context);
            this.ChannelDescription = channelDescription;
            IeChannelMode channelMode = new IeChannelMode();
            channelMode.Decode(frame, cursor, context);
            this.ChannelMode = channelMode;
            bool loop = false;

            while (!loop)
            {
                
                if ((this.OptionalVgcsTargetModeIndication == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x1))
                {
                    IeVgcsTargetModeIndication vgcsTargetModeIndication = new IeVgcsTargetModeIndication();
                    vgcsTargetModeIndication.Decode(frame, cursor, context);
                    this.OptionalVgcsTargetModeIndication = vgcsTargetModeIndication;

                }

                else if ((this.OptionalMultiRateConfiguration == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x03))
                {
                    IeMultiRateConfiguration multiRateConfiguration = new IeMultiRateConfiguration();
                    multiRateConfiguration.Decode(frame, cursor, context);
                    this.OptionalMultiRateConfiguration = multiRateConfiguration;

                }

                else if ((this.OptionalVgcsCipheringParameters == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x04))
                {
                    IeVgcsCipheringParameters vgcsCipheringParameters = new IeVgcsCipheringParameters();
                    vgcsCipheringParameters.Decode(frame, cursor, context);
                    this.OptionalVgcsCipheringParameters = vgcsCipheringParameters;

                }
                else
                {
                    loop = true;
                }
            }
        }
    }
}

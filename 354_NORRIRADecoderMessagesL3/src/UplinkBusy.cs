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
    [MessageAttribute(MessageIdentity.GSM_L3_RR_UPLINK_BUSY)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x2A }, typeof(RrMessage))]
    [DisplayName("Uplink Busy")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class UplinkBusy : RrMessage
    {
        /// <summary>
        /// _summary_
        /// </summary>
        protected UplinkBusy(MessageIdentity identity, Frame data): base(identity, data)
        {
        }


        /// <summary>
        /// _summary_
        /// </summary>
        public IeTalkerPriorityStatus OptionalTalkerPriorityAndEmergencyIndication { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeToken OptionalToken { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeTalkerIdentity OptionalTalkerIdentity { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeUplinkAccessIndication OptionalUplinkAccessIndication { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UplinkBusy));
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new UplinkBusy(identity, data);
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool loop = false;

            while (!loop)
            {
                
                if ((this.OptionalTalkerPriorityAndEmergencyIndication == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x31))
                {
                    IeTalkerPriorityStatus talkerPriorityStatus = new IeTalkerPriorityStatus();
                    talkerPriorityStatus.Decode(frame, cursor, context);
                    this.OptionalTalkerPriorityAndEmergencyIndication = talkerPriorityStatus;

                }

                else if ((this.OptionalToken == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x32))
                {
                    IeToken token = new IeToken();
                    token.Decode(frame, cursor, context);
                    this.OptionalToken = token;

                }

                else if ((this.OptionalTalkerIdentity == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x33))
                {
                    IeTalkerIdentity talkerIdentity = new IeTalkerIdentity();
                    talkerIdentity.Decode(frame, cursor, context);
                    this.OptionalTalkerIdentity = talkerIdentity;

                }

                else if ((this.OptionalUplinkAccessIndication == null) && frame.Data.TryBitsBigEndian(cursor, 0x04, 0x08))
                {
                    IeUplinkAccessIndication uplinkAccessIndication = new IeUplinkAccessIndication();
                    uplinkAccessIndication.Decode(frame, cursor, context);
                    this.OptionalUplinkAccessIndication = uplinkAccessIndication;

                }
                else
                {
                    loop = true;
                }
            }
        }
    }
}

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
    [MessageAttribute(MessageIdentity.GSM_L3_RR_HANDOVER_COMPLETE)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x2C }, typeof(RrMessage))]
    [DisplayName("Handover Complete")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class HandoverComplete : RrMessage
    {
        /// <summary>
        /// _summary_
        /// </summary>
        protected HandoverComplete(MessageIdentity identity, Frame data): base(identity, data)
        {
        }


        /// <summary>
        /// _summary_
        /// </summary>
        public IeRrCause RrCause { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeMobileTimeDifference OptionalMobileObservedTimeDifference { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeMobileTimeDifferenceOnHyperframeLevel OptionalMobileObservedTimeDifferenceOnHyperframeLevel { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverComplete));
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HandoverComplete(identity, data);
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeRrCause rrCause = new IeRrCause();
            rrCause.Decode(frame, cursor, context);
            this.RrCause = rrCause;
            bool loop = false;

            while (!loop)
            {
                
                if ((this.OptionalMobileObservedTimeDifference == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x77))
                {
                    IeMobileTimeDifference timeDifference = new IeMobileTimeDifference();
                    timeDifference.Decode(frame, cursor, context);
                    this.OptionalMobileObservedTimeDifference = timeDifference;

                }

                else if ((this.OptionalMobileObservedTimeDifferenceOnHyperframeLevel == null) && frame.Data.TryBitsBigEndian(cursor, 0x08, 0x67))
                {
                    IeMobileTimeDifferenceOnHyperframeLevel hyperframeTimeDifference = new IeMobileTimeDifferenceOnHyperframeLevel();
                    hyperframeTimeDifference.Decode(frame, cursor, context);
                    this.OptionalMobileObservedTimeDifferenceOnHyperframeLevel = hyperframeTimeDifference;

                }
                else
                {
                    loop = true;
                }
            }
        }
    }
}

using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [Framework.MessageIdentification.Message(MessageIdentity.EPS_TVP_RR_EVENT_RPT)]
    [System.ComponentModel.DisplayName("RR Event Report")]
    [ParentMessageAttribute((int)MessageIdentity.EPS_TVP_MESSAGE, typeof(TvpMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpRREventRpt : TvpMessage
    {
        #region " Constructors & Message Factory "

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRREventRpt));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpRREventRpt(identity, data);
        }

        protected TvpRREventRpt(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region "Attribute Declarations"
        /// <summary>
        /// Gets the optional RR event timer (tag 0x00).
        /// </summary>
        [System.ComponentModel.DisplayName("rrET")]
        public NORRIRA.Decoder.Messages.BraneNia.IeRREventTimer OptionalrrET { get; internal set; }
        /// <summary>
        /// Gets the optional RR event cause (tag 0x01).
        /// </summary>
        [System.ComponentModel.DisplayName("rrC")]
        public NORRIRA.Decoder.Messages.BraneNia.IeRREventCause OptionalrrC { get; internal set; }
        /// <summary>
        /// Gets the optional RR event internal cause (tag 0x02).
        /// </summary>
        [System.ComponentModel.DisplayName("rrIC")]
        public NORRIRA.Decoder.Messages.BraneNia.IeRREventInternalCause OptionalrrIC { get; internal set; }
        #endregion
        #region "Methods"
        /// <summary>
        ///  Method to decode the messages fields from the frame
        /// </summary>
        /// <param name="frame">The frame to decode from</param>
        /// <param name="cursor">The cursor positioned at the point of the frame where data is considered</param>
        /// <param name="context">The context for this decode operation</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool blnDone = false;
            while (!blnDone)
            {
                blnDone = true;
                switch (1)
                {
                    default:
                        //Check to see if the IE already exists and that we can decode it.
                        if (this.OptionalrrET == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
                        {
                            //Decode it
                            var ieRREventTimer = new IeRREventTimer();
                            ieRREventTimer.Decode(frame, cursor, context);
                            this.OptionalrrET = ieRREventTimer;
                            blnDone = false;
                            break;
                        }
                        //Check to see if the IE already exists and that we can decode it.
                        if (this.OptionalrrC == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1U))
                        {
                            //Decode it
                            var ieRREventCause = new IeRREventCause();
                            ieRREventCause.Decode(frame, cursor, context);
                            this.OptionalrrC = ieRREventCause;
                            blnDone = false;
                            break;
                        }
                        //Check to see if the IE already exists and that we can decode it.
                        if (this.OptionalrrIC == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2U))
                        {
                            //Decode it
                            var ieRREventInternalCause = new IeRREventInternalCause();
                            ieRREventInternalCause.Decode(frame, cursor, context);
                            this.OptionalrrIC = ieRREventInternalCause;
                            blnDone = false;
                            break;
                        }
                        break;
                }
            }
        }

        #endregion

    }
}

/*
 * Decodes a response carrying one IeLteDrxInfo element after the fields of
 * HiSiliconCommandResponseMessage, under which it is registered with key 3355. IdentifyMessage or
 * CreateMessage builds the instance. DecodeMessage then runs the base decode, decodes the element
 * from the same cursor and frame, and publishes it through LteDrxInfo.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.ScN11Hi_LteUe_DrxInformationConfirmation)]
    [ParentMessage(3355, typeof(HiSiliconCommandResponseMessage))]
    [DisplayName("UE DRX Information Confirm")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteUeDrxInformationConfirmation : HiSiliconCommandResponseMessage
    {
        /// <summary>
        /// Stays null until DecodeMessage assigns a decoded element.
        /// </summary>
        private IeLteDrxInfo m_IeLteDrxInfo;

        /// <summary>
        /// Ignores cursor and context and passes the manager, frame and this type to
        /// DecodedMessage.InternalCreateMessage.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteUeDrxInformationConfirmation));
        }

        /// <summary>
        /// Direct factory for the protected constructor.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteUeDrxInformationConfirmation(identity, data);
        }

        protected HiSiliconLteUeDrxInformationConfirmation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        /// <summary>
        /// Gets the LT eDRX info.
        /// </summary>
        /// <value>
        /// The LT eDRX info.
        /// </value>
		public IeLteDrxInfo LteDrxInfo
		{
            // Returns null if DecodeMessage has not run.
            get { return this.m_IeLteDrxInfo; }
			internal set { this.m_IeLteDrxInfo = value; }
		}

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Must come first so the element below is read from the position just after the base
            // fields.
            base.DecodeMessage(frame, cursor, context);
            // The local shares the property's name and shadows it, so the property is assigned
            // explicitly below.
            IeLteDrxInfo LteDrxInfo = new IeLteDrxInfo();
            // Reads the element from the shared cursor, continuing where the base decode stopped.
            LteDrxInfo.Decode(frame, cursor, context);
            // Stored only after Decode returns, so if Decode throws, the property keeps its
            // earlier value.
            this.LteDrxInfo = LteDrxInfo;



        }
    }
}

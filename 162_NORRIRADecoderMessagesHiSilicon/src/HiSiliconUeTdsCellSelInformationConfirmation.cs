namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable, DisplayName("UE TDS Cell Selection Information Confirmation")]
    [ParentMessageAttribute(7192, typeof(HiSiliconCommandResponseMessage)),
    MessageAttribute((MessageIdentity)65037), 
    MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUeTdsCellSelInformationConfirmation : HiSiliconCommandResponseMessage
    {
        
        private IeTdsCellSelInformation _tdsCellSelInformation;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsCellSelInformationConfirmation));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeTdsCellSelInformationConfirmation(identity, data);
        }
        
        protected HiSiliconUeTdsCellSelInformationConfirmation(MessageIdentity identity, Frame data):base(identity, data)
        {
        }

        public IeTdsCellSelInformation TdsCellSelInformation { get { return _tdsCellSelInformation; } internal set { _tdsCellSelInformation = value; } }

        /// <summary>
        /// Decode this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTdsCellSelInformation ie_tdsCellSelInformation = new IeTdsCellSelInformation();
            ie_tdsCellSelInformation.Decode(frame, cursor, context);
            TdsCellSelInformation = ie_tdsCellSelInformation;
        }
    }
}

using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using System.ComponentModel;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// TDS DT Basic Information Confirmation
    /// </summary>
    [Serializable()]
    [Message((MessageIdentity)65034)]
    [ParentMessageAttribute(7190, typeof(HiSiliconCommandResponseMessage))]
    [DisplayName("TDS DT Basic Information Confirmation")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUeTdsBasicInfoConfirmation : HiSiliconCommandResponseMessage
        {
            private IeTdsBasicInfo tdsBasicInfo;
    
        /// <summary>
        /// IdentifyMessage method.
        /// </summary>
        /// <param name="manager">The HierarchyManager.</param>
        /// <param name="cursor">The Cursor.</param>
        /// <param name="data">The Frame.</param>
        /// <param name="context">The MessageIdentificationContext.</param>
        /// <returns>A Message object.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsBasicInfoConfirmation));
        }

        /// <summary>
        /// CreateMessage method.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        /// <returns>A Message object.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeTdsBasicInfoConfirmation(identity, data);
        }

        /// <summary>
        /// HiSiliconUeTdsBasicInfoConfirmation constructor.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        protected HiSiliconUeTdsBasicInfoConfirmation(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the TdsBasicInfo property.
        /// </summary>
        public IeTdsBasicInfo TdsBasicInfo
            {
        get
        {
            return this.tdsBasicInfo;
        }
        internal set
        {
            this.tdsBasicInfo = value;
        }
    }
    
        /// <summary>
        /// This method decodes the Message
        /// </summary>
        /// <param name="frame">The DataFrame to be decoded.</param>
        /// <param name="cursor">The Cursor to be used for decoding.</param>
        /// <param name="context">The DecoderContext.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTdsBasicInfo tdsBasicInfo = new IeTdsBasicInfo();
            tdsBasicInfo.Decode(frame, cursor, context);
            this.TdsBasicInfo = tdsBasicInfo;
        }
    }
}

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
    /// T-RRC Event T2 G Redirected Start
    /// </summary>
    [Serializable()]
    [Message((MessageIdentity)64255)]
    [ParentMessageAttribute(67898, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("T-RRC Event T2 G Redirected Start")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTrrcOmEvtT2GRedirectedStart : HiSiliconReportedDataMessage
    {
            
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2GRedirectedStart));
        }

        /// <summary>
        /// CreateMessage method.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        /// <returns>A Message object.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtT2GRedirectedStart(identity, data);
        }

        /// <summary>
        /// HiSiliconTrrcOmEvtT2GRedirectedStart constructor.
        /// </summary>
        /// <param name="identity">The MessageIdentity.</param>
        /// <param name="data">The Frame.</param>
        protected HiSiliconTrrcOmEvtT2GRedirectedStart(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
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
        }
    }
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [MessageIdentification.MessagePathAttribute("Mode Reports;Caltavel")]
    [MessageIdentification.MessageAttribute(MessageIdentity.StopScan)]
    [MessageIdentification.ParentMessageAttribute(new ushort[] { 55, 34 }, typeof(CaltavelMessage))]
    [System.ComponentModel.DisplayName("Stop Scan")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CaltavelStopScan : CaltavelMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentification.MessageIdentificationContext context)
        {
            return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelStopScan));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new CaltavelStopScan(identity, data);
        }
        
        
        protected CaltavelStopScan(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        /// <summary>
        /// Decodes this message from the provided frame.
        /// </summary>
        /// <param name="frame">The frame containing the message to be decoded.</param>
        /// <param name="cursor">The cursor indicating where in the frame the message begins.</param>
        /// <param name="context">The context in which message decoding is being performed.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}

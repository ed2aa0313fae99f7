/*
 * Represents a DS GSM call dropped event that adds nothing to what
 * QualcommEventReportResponseMessage decodes, so DecodeMessage just calls the parent. The static
 * IdentifyMessage and CreateMessage are the framework's ways to get an instance. The attributes
 * tie the class to that parent and supply its display name and path.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class is registered under QualcommEventReportResponseMessage and also inherits from it.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)20001)]
    [ParentMessage(1865, typeof(QualcommEventReportResponseMessage))]
    [DisplayName("DS GSM Call Dropped Event")]
    [MessagePath("Mode Reports;Qualcomm;GSM-GPRS;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommsDsGsmCallDropEvent : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612


#pragma warning restore 0612

        /// <summary>
        /// Cursor and context are ignored; only the manager, the frame and this Type reach
        /// InternalCreateMessage.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommsDsGsmCallDropEvent));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.QualcommsDsGsmCallDropEvent(identity, data);
        }

        /// <summary>
        /// Protected, so in this file it is reached only through CreateMessage.
        /// </summary>
        protected QualcommsDsGsmCallDropEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }


        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // All decoded data comes from the base; nothing after its fields is read, so the
            // cursor stops where the base finishes.
            base.DecodeMessage(frame, cursor, context);
#pragma warning disable 0612


#pragma warning restore 0612
        }

#pragma warning disable 0612


#pragma warning restore 0612
    }
}

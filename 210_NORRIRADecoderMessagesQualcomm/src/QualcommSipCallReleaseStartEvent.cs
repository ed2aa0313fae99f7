/*
 * Represents a SIP call release start event that adds no fields to
 * QualcommEventReportResponseMessage, so its decoding is the parent's alone. The static
 * IdentifyMessage and CreateMessage are how the framework gets an instance. The attributes place
 * the type under that parent and set its display name and path.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;



using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class is both registered under QualcommEventReportResponseMessage and derived from it.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)20015)]
    [ParentMessage(1140, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage))]
    [DisplayName("SIP Call Release Start Event")]
    [MessagePath("Mode Reports;Qualcomm;IMS;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommSipCallReleaseStartEvent : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612


#pragma warning restore 0612

        /// <summary>
        /// Cursor and context are not read; the manager, the frame and this Type go to
        /// InternalCreateMessage.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommSipCallReleaseStartEvent));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.QualcommSipCallReleaseStartEvent(identity, data);
        }

        /// <summary>
        /// Protected, so in this file CreateMessage is the only caller.
        /// </summary>
        protected QualcommSipCallReleaseStartEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }


        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base reads all of the fields, and nothing after them is consumed here, so the
            // cursor is left exactly where the base stops.
            base.DecodeMessage(frame, cursor, context);
#pragma warning disable 0612


#pragma warning restore 0612
        }

#pragma warning disable 0612


#pragma warning restore 0612
    }
}

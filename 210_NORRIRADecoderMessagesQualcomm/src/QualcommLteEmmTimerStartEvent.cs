/*
 * Represents an LTE EMM timer start event that has no fields of its own, so decoding ends with
 * what QualcommEventReportResponseMessage reads. The framework gets instances through the static
 * IdentifyMessage and CreateMessage. The attributes link the type to that parent and give its
 * display name and path.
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
    /// The class is registered under QualcommEventReportResponseMessage and derives from it.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)19989)]
    [ParentMessage(1631, typeof(QualcommEventReportResponseMessage))]
    [DisplayName("LTE EMM Timer Start Event")]
    [MessagePath("Mode Reports;Qualcomm;LTE;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteEmmTimerStartEvent : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612


#pragma warning restore 0612

        /// <summary>
        /// Passes the manager, the frame and this Type to InternalCreateMessage; cursor and context
        /// go unused.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEmmTimerStartEvent));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEmmTimerStartEvent(identity, data);
        }

        /// <summary>
        /// Protected; within this file, only CreateMessage calls it.
        /// </summary>
        protected QualcommLteEmmTimerStartEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }


        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // This is the only decoding step. No bytes beyond the base's fields are consumed, so
            // the shared cursor ends where the base leaves it.
            base.DecodeMessage(frame, cursor, context);
#pragma warning disable 0612


#pragma warning restore 0612
        }

#pragma warning disable 0612


#pragma warning restore 0612
    }
}

/*
 * Represents a WCDMA out-of-service event that carries no fields beyond those of
 * QualcommEventReportResponseMessage, so DecodeMessage only delegates to the parent. The framework
 * gets instances through the static IdentifyMessage and CreateMessage. The attributes link the
 * class to its parent and name its display text and path.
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
    /// The class derives from QualcommEventReportResponseMessage and is registered beneath it.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)19995)]
    [ParentMessage(619, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage))]
    [DisplayName("WCDMA Out Of Service Event")]
    [MessagePath("Mode Reports;Qualcomm;WCDMA;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommWcdmaOutOfServiceEvent : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612


#pragma warning restore 0612

        /// <summary>
        /// Does not use cursor or context; it gives the manager, the frame and this Type to
        /// InternalCreateMessage.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaOutOfServiceEvent));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaOutOfServiceEvent(identity, data);
        }

        /// <summary>
        /// Protected; CreateMessage is its caller in this file.
        /// </summary>
        protected QualcommWcdmaOutOfServiceEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The only step is the base decode, so no bytes past the base's fields are read and
            // the cursor stays where the base left it.
            base.DecodeMessage(frame, cursor, context);
#pragma warning disable 0612


#pragma warning restore 0612
        }

#pragma warning disable 0612


#pragma warning restore 0612
    }
}

/*
 * Represents a SIP deregister-start event that has no fields of its own, so DecodeMessage only
 * runs the decoding of QualcommEventReportResponseMessage. IdentifyMessage and CreateMessage let
 * the framework get an instance. The attributes tie the type to its parent and supply its display
 * name and path.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class both derives from QualcommEventReportResponseMessage and is registered under it.
    /// </summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)19986)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(1426, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage))]
    [DisplayName("IMS SIP Deregister Start Event")]
    [MessagePath("Mode Reports;Qualcomm;IMS;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommImsSipDeregisterStartEvent : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612


#pragma warning restore 0612

        /// <summary>
        /// Cursor and context go unused; only the manager, the frame and this Type reach
        /// InternalCreateMessage.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipDeregisterStartEvent));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipDeregisterStartEvent(identity, data);
        }

        /// <summary>
        /// Protected; in this file, CreateMessage is what constructs the class.
        /// </summary>
        protected QualcommImsSipDeregisterStartEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Everything decoded comes from the base. No bytes past its fields are read here, so
            // the cursor stops where the base leaves it.
            base.DecodeMessage(frame, cursor, context);
#pragma warning disable 0612


#pragma warning restore 0612
        }

#pragma warning disable 0612


#pragma warning restore 0612
    }
}

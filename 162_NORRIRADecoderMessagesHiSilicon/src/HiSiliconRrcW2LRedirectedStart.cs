/*
 * Represents the RRC UTRA to LTE redirected start event. The message carries no fields beyond
 * those its base class decodes. The static IdentifyMessage and CreateMessage hooks bind identified
 * frames to this type. DecodeMessage only delegates to the base class, so the event's content is
 * its identity and the base header.
 */
using System;
using System.Text;

//<gennum>64020</gennum>
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon

{
    /// <exclude/>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(66836, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(64020))]
    [global::System.ComponentModel.DisplayName("RRC UTRA To LTE Redirected Start")]
	public class HiSiliconRrcW2LRedirectedStart : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Hides the base class's static hook with new. It passes this concrete type to
        /// InternalCreateMessage so identification yields this class.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LRedirectedStart));
		}

        /// <summary>
        /// Creates the instance through the protected constructor, which only this class hierarchy
        /// can reach.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LRedirectedStart(identity, data);
        }
 		
        /// <summary>
        /// Constructor of this class
        /// </summary>
        protected HiSiliconRrcW2LRedirectedStart(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
		}
 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Nothing is read after the base header, so the cursor is left wherever the base class
            // stops.
            base.DecodeMessage(frame, cursor, context);
		}
	}
}

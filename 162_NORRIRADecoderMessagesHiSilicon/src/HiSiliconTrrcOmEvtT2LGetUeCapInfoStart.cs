/*
 * Represents the T-RRC event that starts getting UE capability information from TD-SCDMA to LTE,
 * and it adds no fields of its own. IdentifyMessage and CreateMessage are the static hooks that
 * tie an identified frame to this class. DecodeMessage only runs the base class decoding, so the
 * event's content is its identity and base header.
 */
using System;
using System.Text;

//<gennum>64222</gennum>
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon

{
    /// <exclude/>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(67865, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(64222))]
    [global::System.ComponentModel.DisplayName("T-RRC Event T2 L Get UE Capability Info Start")]
	public class HiSiliconTrrcOmEvtT2LGetUeCapInfoStart : HiSiliconReportedDataMessage
	{
        /// <summary>
        /// Hides the base class's static hook with new. Passing this type to InternalCreateMessage
        /// makes identification produce this class.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LGetUeCapInfoStart));
		}

        /// <summary>
        /// Builds the instance through the protected constructor, which only this class hierarchy
        /// can call.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LGetUeCapInfoStart(identity, data);
        }
 		
        /// <summary>
        /// Constructor of this class
        /// </summary>
        protected HiSiliconTrrcOmEvtT2LGetUeCapInfoStart(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
		}
 
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Only the base header is decoded. The cursor is left where the base class leaves it.
            base.DecodeMessage(frame, cursor, context);
		}
	}
}

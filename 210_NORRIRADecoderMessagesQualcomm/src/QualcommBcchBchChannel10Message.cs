#pragma warning disable 109, 114, 219, 429, 168, 162

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	// Start of manual implementation

	[System.ComponentModel.DisplayName("BCCH-BCH Containing 3GPP_CSFB")]
	[MessagePath(@"Debug;Qualcomm;Generic")]
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)17919)]
	[ParentMessage(17663, typeof(QualcommWcdmaLogrecordMessage))]
	public class QualcommBcchBchChannel10Message : QualcommWcdmaLogrecordMessage
	{
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// This is the default action (when no candidate found).

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommBcchBchChannel10Message));



		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommBcchBchChannel10Message(identity, data);
		}
		protected QualcommBcchBchChannel10Message(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

	}
}
// End of manual implementation

/*
 * Decodes a log record whose body, after the base header, is a single searcher log packet element.
 * DecodeMessage lets the base class consume its header from the shared cursor first. It then
 * creates the packet element, lets it decode the remaining bytes from that cursor and stores it in
 * contents. The static IdentifyMessage and CreateMessage hide the base versions and build the
 * instance through the protected constructor.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
	
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4506, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((global::NORRIRA.IdentityRepository.MessageIdentity)(27290)))]
	[global::System.ComponentModel.DisplayNameAttribute("Searcher Finger Status")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class QualcommGeneralizedSearcherFingerStatus : global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
	{
		
		/// <summary>
		/// Null until DecodeMessage assigns the decoded packet, and the getter supplies no default.
		/// </summary>
		private global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherLogPacket m_contents;
		
		/// <summary>
		/// Identification does not read the cursor or context, so the type alone decides which
		/// message object is created.
		/// </summary>
		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGeneralizedSearcherFingerStatus));
		}

		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new QualcommGeneralizedSearcherFingerStatus(identity, data);
		}
		
		protected QualcommGeneralizedSearcherFingerStatus(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}
		
		public global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherLogPacket contents
		{
			get
			{
				return this.m_contents;
			}
			internal set
			{
				this.m_contents = value;
			}
		}
		
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// The base call must come first so that the cursor is past the header when the packet
			// starts decoding.
			base.DecodeMessage(frame, cursor, context);
			global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherLogPacket packet = new global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedSearcherLogPacket();
			packet.Decode(frame, cursor, context);
			// The packet is stored only after its Decode returns, so this method never assigns a
			// half-decoded element to contents.
			this.contents = packet;
		}
	}
}

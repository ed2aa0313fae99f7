/*
 * Registers a log-record message type that adds no fields of its own. Identification and creation
 * produce an instance through the framework, and decoding reads only what the base log-record
 * class reads. The static IdentifyMessage and CreateMessage hide the base versions, and the class
 * attributes place the type under its parent log-record class in the message hierarchy.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
	
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((global::NORRIRA.IdentityRepository.MessageIdentity)(27524)))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Debug;Qualcomm;Generic")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4740, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage))]
	[global::System.ComponentModel.DisplayNameAttribute("EV-DO Forward Link Packet Header Info")]
	public class Qualcomm1xEvdoFwdlinkpktheaderinfo : global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage
	{
		
		/// <summary>
		/// Fixed at true for every instance, and nothing decoded here can change it.
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Builds the message from the type alone. The cursor and identification context are not
		/// consulted, so no bytes are read during identification.
		/// </summary>
		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoFwdlinkpktheaderinfo));
		}
		
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new Qualcomm1xEvdoFwdlinkpktheaderinfo(identity, data);
		}
		
		protected Qualcomm1xEvdoFwdlinkpktheaderinfo(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// Only the base fields are decoded, so the cursor ends wherever the base decoder leaves
		/// it.
		/// </summary>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}

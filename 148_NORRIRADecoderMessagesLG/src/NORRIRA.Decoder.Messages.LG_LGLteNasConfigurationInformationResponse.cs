/*
 * Decodes an LG response whose entire payload after the base header is one
 * IeNasConfigurationInformation element, which is exposed as Content. The message identity is
 * given to the Message attribute as a raw numeric cast rather than a named identity.
 */
namespace NORRIRA.Decoder.Messages.LG
{
	using System;
	using System.ComponentModel;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	
	/// <summary>
	/// Class for LG LTE NAS Configuration Information Response
	/// </summary>
	[ParentMessage(4608, typeof(LGMessageResponse))]
	[DisplayName("LTE NAS Configuration Information Response")]
	[MessagePath("Debug;LG")]
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)44257)]
	public class LGLteNasConfigurationInformationResponse : LGMessageResponse
	{
		
		private IeNasConfigurationInformation m_content;
		
		/// <summary>
		/// Returns true for every instance, whatever the decoded content.
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Identification hook that hides the base one. It creates the message by type and does not
		/// use the cursor or context.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.LG.LGLteNasConfigurationInformationResponse));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteNasConfigurationInformationResponse(identity, data);
		}

		protected LGLteNasConfigurationInformationResponse(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// Content stays null until DecodeMessage has run.
		/// </summary>
		public IeNasConfigurationInformation Content
		{
			get
			{
				return this.m_content;
			}
			internal set
			{
				this.m_content = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The element is fully decoded into a local first, so Content is never assigned if
			// Decode throws.
			IeNasConfigurationInformation ContentValue = new IeNasConfigurationInformation();
			ContentValue.Decode(frame, cursor, context);
			Content = ContentValue;
		}
	}
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	/// <summary>
	/// This is an auto generated class based on decoded Message.
	/// </summary>
	[Serializable]
	[ParentMessage(new byte[] { 4, 59 }, typeof(QuavilorMessage))]
	[MessagePath("Debug;Quavilor")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 42918)]
	[DisplayName("UL 2HS Mac RENBEBEX Info Message")]
	public class QuavilorUl2HsMacRenbebexInfoMessage : QuavilorMessage
	{
		private IeTimestamp _timestamp;

		#region Overriden Properties

		/// <summary>
		/// Gets a value indicating whether this <see cref="Message"/> is an internal message and should not be visible on the UI.
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true; 
			}
		}

		#endregion

		#region Internal Message Logic

		/// <summary>
		/// The standard message identification method. Should return the Message object corresponding either
		/// to specific message type of a common Message representing some generic data group
		/// </summary>
		/// <param name="manager">The HierarchyManager instance.</param>
		/// <param name="cursor">The cursor which should be positioned at the beginning of message data.</param>
		/// <param name="data">The original data frame.</param>
		/// <param name="context">An object used for exchange the data between "Identify message" and "Create message" processes.</param>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof (QuavilorUl2HsMacRenbebexInfoMessage));
		}

		/// <summary>
		/// The standard factory method for creating a Message instance
		/// </summary>
		/// <param name="identity">The message identityRepository.</param>
		/// <param name="data">The original data frame.</param>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUl2HsMacRenbebexInfoMessage(identity, data);
		}
		/// <summary>
		/// The standard Message class constructor.
		/// </summary>
		/// <param name="identity">The message identityRepository.</param>
		/// <param name="data">The original data frame.</param>
		protected QuavilorUl2HsMacRenbebexInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion

		///<summary>
		///Gets or sets the Timestamp of this message
		///</summary>
		///<value>The Timestamp.</value>
		public IeTimestamp Timestamp
		{
			get
			{
				return _timestamp;
			}
			internal set
			{
				_timestamp = value;
			}
		}

		/// <summary>
		/// Decodes the message contents.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">The cursor which should in initial position.</param>
		/// <param name="context">The decoder context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			var timestamp = new IeTimestamp();
			timestamp.Decode(frame, cursor, context);
			Timestamp = timestamp;
		}
	}
}

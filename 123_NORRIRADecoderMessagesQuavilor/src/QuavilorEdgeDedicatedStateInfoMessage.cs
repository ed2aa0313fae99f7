using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3;

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	#pragma warning disable 162
	#pragma warning disable 219
	/// <summary>
	/// Defines the EDGE Dedicated State Info Message. 
	/// </summary>
	[MessageAttribute(MessageIdentity.QuavilorEdgeDedicatedStateInfoMessage)]
	[ParentMessageAttribute(new byte[] { 3, 4}, typeof(QuavilorMessage))]
	[global::System.ComponentModel.DisplayName("EDGE Dedicated State Info Message")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	[global::System.Serializable()]	 
	public class QuavilorEdgeDedicatedStateInfoMessage : QuavilorMessage
	{
	
		/// <summary>
		/// This method acts as driver for the message identification process.
		/// </summary>
		/// <param name="manager">The hierarchy manager can be used for registering context, checking parents, etc.</param>
		/// <param name="data">The message data.</param>
		/// <param name="cursor">Message Identification should <b>not</b> do anything with the cursor, just pass it on.</param>
		/// <returns>A DecodedMessage if possible, otherwise null.</returns>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			#pragma warning disable 0162
			// Create a real message instance.
			return DecodedMessage.InternalCreateMessage(manager,  data, typeof(QuavilorEdgeDedicatedStateInfoMessage));
			#pragma warning restore 0162
		}
	
		/// <summary>
		/// This method acts as driver for instantiation of the actual message type
		/// </summary>
		/// <param name="data">The message data.</param>
		/// <returns>The decoded message.</returns>
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Create the decoded message
			return new QuavilorEdgeDedicatedStateInfoMessage(identity, data);
		}
	
		/// <summary>
		/// Creates a new QuavilorEdgeDedicatedStateInfoMessage message.
		/// </summary>
		/// <param name="data">The message data.</param>
		protected QuavilorEdgeDedicatedStateInfoMessage(MessageIdentity identity, Frame data) 
			: base(identity, data)
		{
	
		}
		
		/// <summary>
		/// Message Decode method
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor associated with the message.</param>
		/// <param name="context">The decoding context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			// Make inherited decoders perform their decode actions
			base.DecodeMessage(frame, cursor, context);
			
		}
	}
	
	#pragma warning restore
	#pragma warning restore
}

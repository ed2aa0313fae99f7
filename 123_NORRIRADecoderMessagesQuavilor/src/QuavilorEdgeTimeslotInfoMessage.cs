using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.L3;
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
	/// Defines the EDGE Timeslot Info Message. 
	/// </summary>
	[MessageAttribute(MessageIdentity.QuavilorEdgeTimeslotInfoMessage)]
	[ParentMessageAttribute(new byte[] { 3, 0}, typeof(QuavilorMessage))]
	[global::System.ComponentModel.DisplayName("EDGE Timeslot Info Message")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	[global::System.Serializable()]	 
	public class QuavilorEdgeTimeslotInfoMessage : QuavilorMessage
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
			return DecodedMessage.InternalCreateMessage(manager,  data, typeof(QuavilorEdgeTimeslotInfoMessage));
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
			return new QuavilorEdgeTimeslotInfoMessage(identity, data);
		}
	
		/// <summary>
		/// Creates a new QuavilorEdgeTimeslotInfoMessage message.
		/// </summary>
		/// <param name="data">The message data.</param>
		protected QuavilorEdgeTimeslotInfoMessage(MessageIdentity identity, Frame data) 
			: base(identity, data)
		{
	
		}
		
		// Information elements
		private IeTimestamp fn;
		
		private byte fo;
		
		private byte fp;
		
		/// <summary>
		/// Accessor for Timestamp
		/// </summary>
		public IeTimestamp Timestamp
		{
			get
			{
				return this.fn;
			} 
			
			internal set
			{
				this.fn = value;
				
			}
		}
		
		/// <summary>
		/// Accessor for Downlink Assignment Bitmap
		/// </summary>
		public byte DownlinkAssignmentBitmap
		{
			get
			{
				return this.fo;
			} 
			
			internal set
			{
				this.fo = value;
				
			}
		}
		
		/// <summary>
		/// Accessor for Uplink Assignment Bitmap
		/// </summary>
		public byte UplinkAssignmentBitmap
		{
			get
			{
				return this.fp;
			} 
			
			internal set
			{
				this.fp = value;
			}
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
			
			// Timestamp
			IeTimestamp tempTimestamp = new IeTimestamp();
			tempTimestamp.Decode(frame, cursor, context);
			this.Timestamp = tempTimestamp;
			
			// Downlink Assignment Bitmap
			this.DownlinkAssignmentBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			// Uplink Assignment Bitmap
			this.UplinkAssignmentBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
	
	#pragma warning restore
	#pragma warning restore
}

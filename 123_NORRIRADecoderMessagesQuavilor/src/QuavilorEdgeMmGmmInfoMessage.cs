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
	/// Defines the EDGE MM/GMM Info Message. 
	/// </summary>
	[MessageAttribute(MessageIdentity.QuavilorEdgeMmGmmInfoMessage)]
	[ParentMessageAttribute(new byte[] { 3, 17}, typeof(QuavilorMessage))]
	[global::System.ComponentModel.DisplayName("EDGE MM/GMM Info Message")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	[global::System.Serializable()]	 
	public class QuavilorEdgeMmGmmInfoMessage : QuavilorMessage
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
			return DecodedMessage.InternalCreateMessage(manager,  data, typeof(QuavilorEdgeMmGmmInfoMessage));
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
			return new QuavilorEdgeMmGmmInfoMessage(identity, data);
		}
	
		/// <summary>
		/// Creates a new QuavilorEdgeMmGmmInfoMessage message.
		/// </summary>
		/// <param name="data">The message data.</param>
		protected QuavilorEdgeMmGmmInfoMessage(MessageIdentity identity, Frame data) 
			: base(identity, data)
		{
	
		}
		
		// Information elements
		private IeTimestamp fj;
		
		private IeQuavilorBcd32PlmnIdentity fk;
		
		private IeQuavilorBcd32PlmnIdentity fl;
		
		private IeMmGeneral fm;
		
		/// <summary>
		/// Accessor for Timestamp
		/// </summary>
		public IeTimestamp Timestamp
		{
			get
			{
				return this.fj;
			} 
			
			internal set
			{
				this.fj = value;
				
			}
		}
		
		/// <summary>
		/// Accessor for RPLMN
		/// </summary>
		public IeQuavilorBcd32PlmnIdentity Rplmn
		{
			get
			{
				return this.fk;
			} 
			
			internal set
			{
				this.fk = value;
				
			}
		}
		
		/// <summary>
		/// Accessor for HPLMN
		/// </summary>
		public IeQuavilorBcd32PlmnIdentity Hplmn
		{
			get
			{
				return this.fl;
			} 
			
			internal set
			{
				this.fl = value;
				
			}
		}
		
		/// <summary>
		/// Accessor for MM General
		/// </summary>
		public IeMmGeneral MmGeneral
		{
			get
			{
				return this.fm;
			} 
			
			internal set
			{
				this.fm = value;
				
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
			
			// RPLMN
			IeQuavilorBcd32PlmnIdentity tempRplmn = new IeQuavilorBcd32PlmnIdentity();
			tempRplmn.Decode(frame, cursor, context);
			this.Rplmn = tempRplmn;
			
			// HPLMN
			IeQuavilorBcd32PlmnIdentity tempHplmn = new IeQuavilorBcd32PlmnIdentity();
			tempHplmn.Decode(frame, cursor, context);
			this.Hplmn = tempHplmn;
			
			// MM General
			IeMmGeneral tempMmGeneral = new IeMmGeneral();
			tempMmGeneral.Decode(frame, cursor, context);
			this.MmGeneral = tempMmGeneral;
			
		}
	}
	
	#pragma warning restore
	#pragma warning restore
}

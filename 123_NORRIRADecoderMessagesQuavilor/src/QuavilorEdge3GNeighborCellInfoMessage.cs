using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	#pragma warning disable 162
	#pragma warning disable 219
	/// <summary>
	/// Defines the EDGE 3G Neighbor Cell Info Message. 
	/// </summary>
	[MessageAttribute(MessageIdentity.QuavilorEdge3GNeighborCellInfoMessage)]
	[ParentMessageAttribute(new byte[] { 3, 7}, typeof(QuavilorMessage))]
	[global::System.ComponentModel.DisplayName("EDGE 3G Neighbor Cell Info Message")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	[global::System.Serializable()]	 
	public partial class QuavilorEdge3GNeighborCellInfoMessage : QuavilorMessage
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
			return DecodedMessage.InternalCreateMessage(manager,  data, typeof(QuavilorEdge3GNeighborCellInfoMessage));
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
			return new QuavilorEdge3GNeighborCellInfoMessage(identity, data);
		}
	
		/// <summary>
		/// Creates a new QuavilorEdge3GNeighborCellInfoMessage message.
		/// </summary>
		/// <param name="data">The message data.</param>
		protected QuavilorEdge3GNeighborCellInfoMessage(MessageIdentity identity, Frame data) 
			: base(identity, data)
		{
	
		}
		
		// Information elements
		private IeTimestamp ey;
		
		private byte ez;
		
		private ReadOnlyCollection<WcdmaNeighborsElement> m_wcdmaNeighbors;
		
		/// <summary>
		/// Accessor for Timestamp
		/// </summary>
		public IeTimestamp Timestamp
		{
			get
			{
				return this.ey;
			} 
			
			internal set
			{
				this.ey = value;
				
			}
		}
		
		/// <summary>
		/// Accessor for Number of 3G Cells
		/// </summary>
		public byte NumberOf3GCells
		{
			get
			{
				return this.ez;
			} 
			
			internal set
			{
				this.ez = value;
				
			}
		}
		
		/// <summary>
		/// Accessor for Wcdma Neighbors
		/// </summary>
		public ReadOnlyCollection<WcdmaNeighborsElement> WcdmaNeighbors
		{
			get
			{
				if (this.m_wcdmaNeighbors == null)
				{
					this.m_wcdmaNeighbors = new ReadOnlyCollection<WcdmaNeighborsElement>(new List<WcdmaNeighborsElement>());
				}
				return this.m_wcdmaNeighbors;
			} 
			
			internal set
			{
				this.m_wcdmaNeighbors = value;
				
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
			
			// Number of 3G Cells
			this.NumberOf3GCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(560);
			try
			{
				int maxCount;
				if (this.NumberOf3GCells > 256)
				{
					maxCount = 256;
				}
				else
				{
					maxCount = this.NumberOf3GCells;
				}
				List<WcdmaNeighborsElement> listWcdmaNeighbors = new List<WcdmaNeighborsElement>(maxCount);
				// the maximum number of 'WcdmaNeighbors' is 256
				for (int i = 0; i < this.NumberOf3GCells && i < 256; i++)
				{
					WcdmaNeighborsElement elementWcdmaNeighbors = new WcdmaNeighborsElement();
					elementWcdmaNeighbors.Decode(frame, cursor, context);
					listWcdmaNeighbors.Add(elementWcdmaNeighbors);
				}
				this.WcdmaNeighbors = new ReadOnlyCollection<WcdmaNeighborsElement>(listWcdmaNeighbors);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			
		}
	}
	
	#pragma warning restore
	#pragma warning restore
}

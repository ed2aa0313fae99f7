using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	#region Main Message
	/// <summary>
	/// EDGE LLC Throughput Info message (0xA76E)
	/// </summary>
	[
	Serializable, 
	Message((uint)MessageIdentity.Quavilor_EdgeLlcThroughputInfo), 
	ParentMessage(new byte[] { 0x03, 0x0F }, typeof(QuavilorMessage))
	]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("EDGE LLC Throughput Info Message")]
	public class QuavilorEdgeLlcThroughputInfoMessage : QuavilorMessage
	{
		#region Fields
		#endregion
		#region Construction
		/// <summary>
		/// Implicit Constructor.
		/// Implicitly called by the MessageAttribute on demand.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return InternalCreateMessage(manager, data, typeof(QuavilorEdgeLlcThroughputInfoMessage));
		}
		
		/// <summary>
		/// Implicit Constructor.
		/// Implicitly called by the MessageAttribute on demand.
		/// </summary>
		protected static new Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new QuavilorEdgeLlcThroughputInfoMessage( identity, data );
		}

		/// <summary>
		/// Main constructor.
		/// </summary>
	    protected QuavilorEdgeLlcThroughputInfoMessage( MessageIdentity identity, Frame data ) : base( identity, data )
	    {
	    }
		#endregion
		#region Properties
		#endregion
		#region Nested Types
		#endregion
		#region Decode & Encode methods
		
		/// <summary>
		/// Decodes a message from the given DataFrame.
		/// </summary>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
		}
		#endregion
	}
	#endregion
}

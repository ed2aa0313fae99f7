using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// Pelrebex proprietary message conveying URLC AM PDU trace information.
	/// </summary>
	[ParentMessage(new ushort[] { 0xffff, 0x0002 }, typeof(PelrebexDtmDmFrame))]
	[DisplayName("PelrebexUrlcTraceAmVta")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message((MessageIdentity)39450)]
	public partial class PelrebexUrlcTraceAmVta : PelrebexDtmDmFrame
	{
		/// <summary>
		/// The hierarchy manager calls this method to determine if 'data'
		/// represents this message type and create it if so.
		/// </summary>
		protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, 
			DataModel.Cursor cursor,  DataModel.Frame data,  MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, 
				data, typeof( PelrebexUrlcTraceAmVta));
		}

		/// <summary>
		/// Build the strongly-typed message object.
		/// </summary>
		/// <param name="identity">
		/// The identity of the message
		/// </param>
		/// <param name="data">
		/// The primary data for the message
		/// </param>
		protected static new DataModel.Message CreateMessage( MessageIdentity identity, 
			 DataModel.Frame data)
		{
			return new PelrebexUrlcTraceAmVta(identity,  data);
		}
		

		#region Public Properties
		private IeT_URLC_TRACE_AM_PDUS m_traceData;
		
		/// <summary>
		/// Trace data
		/// </summary>
		public IeT_URLC_TRACE_AM_PDUS traceData
		{
			get { return this.m_traceData; }
			internal set
			{
				this.m_traceData = value;
			}
		}
		#endregion

		#region Decode

		/// <summary>
		/// Decodes the message
		/// </summary>
		/// <param name="frame">Frame to decode</param>
		/// <param name="cursor">Cursor to current location in the frame</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			// traceData
			var iT_URLC_TRACE_AM_PDUS1 = new IeT_URLC_TRACE_AM_PDUS();
			iT_URLC_TRACE_AM_PDUS1.Decode(frame, cursor, context);
			this.traceData = iT_URLC_TRACE_AM_PDUS1;
		}
		#endregion
	}
}

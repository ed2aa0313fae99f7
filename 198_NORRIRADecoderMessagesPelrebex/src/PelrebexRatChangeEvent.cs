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
	///            Pelrebex proprietary message conveying Rat Change Event
	///         
	/// </summary>
	[ParentMessage(new ushort[] { 0x002B, 0x002C }, typeof(PelrebexDtmDmFrame))]
	[Message((MessageIdentity)39448)]
	[DisplayName("RAT Change Event")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class PelrebexRatChangeEvent : PelrebexDtmDmFrame
	{
		/// <summary>
		/// The hierarchy manager calls this method to determine if 'data'
		/// represents this message type and create it if so.
		/// </summary>
		protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, 
			DataModel.Cursor cursor,  DataModel.Frame data,  MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( PelrebexRatChangeEvent));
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
			return new PelrebexRatChangeEvent(identity,  data);
		}
		

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">
		/// Identity of the message
		/// </param>
		/// <param name="data">
		/// Data for the message
		/// </param>
		protected PelrebexRatChangeEvent( MessageIdentity identity,  DataModel.Frame data) : 
			base( identity,  data)
		{
		}

		#endregion

		#region Public Properties
		private T_RAT m_rat;
		
		/// <summary>
		/// The radio access technology changed to
		/// </summary>
		public T_RAT rat
		{
			get { return this.m_rat; }
			internal set
			{
				this.m_rat = value;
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
			
			// rat
			var value = (long)(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32));
			this.rat = (T_RAT)value;
		}
		#endregion
	}
}

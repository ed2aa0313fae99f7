using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using DM = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm {
	/// <summary>
	/// TD-SCDMA RRC Cell Id
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("TD-SCDMA RRC Cell Id")]
	[Message(MessageIdentity.QualcommTdscdmaRrcCellId)]
	[ParentMessage(53474, typeof( QualcommTdscdmaLogrecordMessage ))]
	public class QualcommTdscdmaRrcCellId : NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaLogrecordMessage
	{
		static protected new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof( QualcommTdscdmaRrcCellId ));
		}

		static protected new Message CreateMessage( MessageIdentity identity, Frame data ) 
		{
			return new QualcommTdscdmaRrcCellId( identity, data );
		}

		protected QualcommTdscdmaRrcCellId( MessageIdentity identity, Frame data ) : base( identity, data ) { }

		/// <summary>
		/// Version
		/// </summary>
		public System.Byte Version
		{
			get { return m_version; }
			internal set { m_version = value; }
		}
		private System.Byte m_version = 0;

		/// <summary>
		/// Optional version 1 content
		/// </summary>
		public IeQualcommTdscdmaRrcCellIdContentsVersion1 OptionalVersion1
		{
			get { return m_optionalVersion1; }
			internal set { m_optionalVersion1 = value; }
		}
		private IeQualcommTdscdmaRrcCellIdContentsVersion1 m_optionalVersion1 = null;

		/// <summary>
		/// DecodeMessage()
		/// Decode a Qualcomm TD-SCDMA RRC Cell Id Message.
		/// </summary>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) 
		{
			base.DecodeMessage( frame, cursor, context );
			Version = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			if( Version < 1 || Version > 1 ) { context.AddRangeFaultWarning( "Version", Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1 ); } 
			else if(Version == 1) {
				IeQualcommTdscdmaRrcCellIdContentsVersion1 buf_OptionalVersion1 = new IeQualcommTdscdmaRrcCellIdContentsVersion1();
				buf_OptionalVersion1.Decode( frame, cursor, context );
				OptionalVersion1 = buf_OptionalVersion1;
			}
		}
	}
}

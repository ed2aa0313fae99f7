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
	/// TD-SCDMA Measurement SIB19
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("TD-SCDMA Measurement SIB19")]
	[Message(MessageIdentity.QualcommTdscdmaMeasurementSib19)]
	[ParentMessage(53337, typeof( QualcommTdscdmaLogrecordMessage ))]
	public class QualcommTdscdmaMeasurementSib19 : NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaLogrecordMessage
	{
		static protected new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof( QualcommTdscdmaMeasurementSib19 ));
		}

		static protected new Message CreateMessage( MessageIdentity identity, Frame data ) 
		{
			return new QualcommTdscdmaMeasurementSib19( identity, data );
		}

		protected QualcommTdscdmaMeasurementSib19( MessageIdentity identity, Frame data ) : base( identity, data ) { }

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
		public IeQualcommTdscdmaMeasurementSib19ContentsVersion1 OptionalVersion1
		{
			get { return m_optionalVersion1; }
			internal set { m_optionalVersion1 = value; }
		}
		private IeQualcommTdscdmaMeasurementSib19ContentsVersion1 m_optionalVersion1 = null;

		/// <summary>
		/// DecodeMessage()
		/// Decode a Qualcomm TD-SCDMA Measurement SIB19 Message.
		/// </summary>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) 
		{
			base.DecodeMessage( frame, cursor, context );
			Version = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			if( Version < 1 || Version > 1 ) { context.AddRangeFaultWarning( "Version", Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1 ); } 
			else if(Version == 1) {
				IeQualcommTdscdmaMeasurementSib19ContentsVersion1 buf_OptionalVersion1 = new IeQualcommTdscdmaMeasurementSib19ContentsVersion1();
				buf_OptionalVersion1.Decode( frame, cursor, context );
				OptionalVersion1 = buf_OptionalVersion1;
			}
		}
	}
}

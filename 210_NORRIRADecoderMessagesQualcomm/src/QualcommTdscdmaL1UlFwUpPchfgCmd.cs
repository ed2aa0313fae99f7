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
	/// TD-SCDMA L1 UL FW UpPCH Cfg Cmd
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("TD-SCDMA L1 UL FW UpPCH Cfg Cmd")]
	[Message(MessageIdentity.QualcommTdscdmaL1UlFwUpPchfgCmd)]
	[ParentMessage(53287, typeof( QualcommTdscdmaLogrecordMessage ))]
	public class QualcommTdscdmaL1UlFwUpPchfgCmd : NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaLogrecordMessage
	{
		static protected new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof( QualcommTdscdmaL1UlFwUpPchfgCmd ));
		}

		static protected new Message CreateMessage( MessageIdentity identity, Frame data ) 
		{
			return new QualcommTdscdmaL1UlFwUpPchfgCmd( identity, data );
		}

		protected QualcommTdscdmaL1UlFwUpPchfgCmd( MessageIdentity identity, Frame data ) : base( identity, data ) { }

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
		/// Optional version 2 content
		/// </summary>
		public IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2 OptionalVersion2
		{
			get { return m_optionalVersion2; }
			internal set { m_optionalVersion2 = value; }
		}
		private IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2 m_optionalVersion2 = null;

		/// <summary>
		/// DecodeMessage()
		/// Decode a Qualcomm TD-SCDMA L1 UL FW UpPCH Cfg Cmd Message.
		/// </summary>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) 
		{
			base.DecodeMessage( frame, cursor, context );
			Version = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			if( Version < 2 || Version > 2 ) { context.AddRangeFaultWarning( "Version", Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1 ); } 
			else if(Version == 2) {
				IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2 buf_OptionalVersion2 = new IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2();
				buf_OptionalVersion2.Decode( frame, cursor, context );
				OptionalVersion2 = buf_OptionalVersion2;
			}
		}
	}
}

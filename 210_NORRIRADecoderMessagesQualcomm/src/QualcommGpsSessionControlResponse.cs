using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System;
using System.Text;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// This message controls the GPS session.
	/// </summary>
	[Serializable]
	[DisplayName( "GPS Session Control" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[Message( MessageIdentity.GPS_SESSION_CONTROL_RSP )]
	[MessagePath( "Debug;Qualcomm;Generic" )]
	[ParentMessage( 0x6C, typeof( QualcommDiagnosticsResponseMessage ) )]
	public class QualcommGpsSessionControlResponse : QualcommDiagnosticsResponseMessage
	{
		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;Internal&quot;]/*" />
		public override bool Internal
		{
			get
			{ return true;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;IdentifyMessage&quot;]/*" />
		protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
		return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommGpsSessionControlResponse ) );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;CreateMessage&quot;]/*" />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGpsSessionControlResponse( identity, data );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;TemplateConstructor&quot;]/*" />
		protected QualcommGpsSessionControlResponse( NORRIRA.IdentityRepository.MessageIdentity identity, Frame data ) : base( identity, data )
		{
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;DecodeMessage&quot;]/*" />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );
		}

	} // End of QualcommGpsSessionControlResponse class

} // End of namespace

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
	/// This message gets GSM cell control.
	/// </summary>
	[Serializable]
	[DisplayName( "NORRIRA GSM Cell Control Get Request" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[Message( MessageIdentity.NORRIRA_GSM_CELL_CTRL_GET_REQ )]
	[MessagePath( "Debug;Qualcomm;NORRIRA" )]
	[ParentMessage( new ushort[] { 0xFC, 0x205 }, typeof( QualcommDiagnosticsSubsystemRequestMessage ) )]
	public class QualcommNorriraGsmCellCtrlGetRequest : QualcommDiagnosticsSubsystemRequestMessage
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
		return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommNorriraGsmCellCtrlGetRequest ) );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;CreateMessage&quot;]/*" />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraGsmCellCtrlGetRequest( identity, data );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;TemplateConstructor&quot;]/*" />
		protected QualcommNorriraGsmCellCtrlGetRequest( NORRIRA.IdentityRepository.MessageIdentity identity, Frame data ) : base( identity, data )
		{
		}

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;DecodeMessage&quot;]/*" />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );

		}

	} // End of QualcommNorriraGsmCellCtrlGetRequest class

} // End of namespace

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
	/// This message sets RAT capability.
	/// </summary>
	[Serializable]
	[DisplayName( "NORRIRA RAT Capability Set Request" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[Message( MessageIdentity.NORRIRA_RAT_CTRL_SET_REQ )]
	[MessagePath( "Debug;Qualcomm;NORRIRA" )]
	[ParentMessage( new ushort[] { 252, 256 }, typeof( QualcommDiagnosticsSubsystemRequestMessage ) )]
	public class QualcommNorriraRatCtrlSetRequest : QualcommDiagnosticsSubsystemRequestMessage
	{
		private IeNORRIRA_RAT_CAPABILITY m_RAT;

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;Internal&quot;]/*" />
		public override bool Internal
		{
			get
			{ return true;}

		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;IdentifyMessage&quot;]/*" />
		protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
		return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommNorriraRatCtrlSetRequest ) );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;CreateMessage&quot;]/*" />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraRatCtrlSetRequest( identity, data );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;TemplateConstructor&quot;]/*" />
		protected QualcommNorriraRatCtrlSetRequest( NORRIRA.IdentityRepository.MessageIdentity identity, Frame data ) : base( identity, data )
		{
		}

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;rat&quot;]/*" />
		public IeNORRIRA_RAT_CAPABILITY rat
		{
			get
			{ return m_RAT;}
			internal set
			{ m_RAT = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;DecodeMessage&quot;]/*" />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );

			IeNORRIRA_RAT_CAPABILITY norrira_rat_capability = new IeNORRIRA_RAT_CAPABILITY();

			norrira_rat_capability.Decode( frame, cursor, context );
			rat = norrira_rat_capability;
		}

	} // End of QualcommNorriraRatCtrlSetRequest class

} // End of namespace

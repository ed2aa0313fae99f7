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
	/// This message is used to retrieve IS95B parameters stored in a test mobile's non-volatile memory (NV).
	/// </summary>
	[Serializable]
	[DisplayName( "IS95B Parameter Retrieval" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[Message( MessageIdentity.IS95_B_PARAMETER_READ_RESPONSE )]
	[MessagePath( "Debug;Qualcomm;CDMA-1xEVDO" )]
	[ParentMessage( 0x58, typeof( QualcommDiagnosticsResponseMessage ) )]
	public class QualcommIS95BParameterRetrievalResponse : QualcommDiagnosticsResponseMessage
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
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommIS95BParameterRetrievalResponse ) );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;CreateMessage&quot;]/*" />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommIS95BParameterRetrievalResponse( identity, data );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;TemplateConstructor&quot;]/*" />
		protected QualcommIS95BParameterRetrievalResponse( NORRIRA.IdentityRepository.MessageIdentity identity, Frame data ) : base( identity, data )
		{
		}

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;DecodeMessage&quot;]/*" />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );		
		}

	} // End of QualcommIS95BParameterRetrievalResponse class

} // End of namespace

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
	/// This message returns the codec info stored.
	/// </summary>
	[Serializable]
	[DisplayName( "NORRIRA Speech Codec Get Response" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[Message( MessageIdentity.NORRIRA_SPEECH_CODEC_GET_RSP )]
	[MessagePath( "Debug;Qualcomm;NORRIRA" )]
	[ParentMessage( new ushort[] { 252, 259 }, typeof( QualcommDiagnosticsSubsystemResponseMessage ) )]
	public class QualcommNorriraSpeechCodecGetResponse : QualcommDiagnosticsSubsystemResponseMessage
	{
		private IeNORRIRA_RESULT_CODE m_Result;
		private IeSpeechCodecItem m_Default;
		private IeSpeechCodecItem m_Current;
		private IeSpeechCodecItem m_Platform;

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;Internal&quot;]/*" />
		public override bool Internal
		{
			get
			{ return true;}

		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;IdentifyMessage&quot;]/*" />
		protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommNorriraSpeechCodecGetResponse ) );

		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;CreateMessage&quot;]/*" />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraSpeechCodecGetResponse(identity, data);
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;TemplateConstructor&quot;]/*" />
		protected QualcommNorriraSpeechCodecGetResponse( NORRIRA.IdentityRepository.MessageIdentity identity, Frame data ) : base( identity, data )
		{
		}

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;result&quot;]/*" />
		public IeNORRIRA_RESULT_CODE result
		{
			get
			{ return m_Result;}
			internal set
			{ m_Result = value;}
		}

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;DEFAULT&quot;]/*" />
		public IeSpeechCodecItem DEFAULT
		{
			get
			{ return m_Default;}
			internal set
			{ m_Default = value;}
		}

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;CURRENT&quot;]/*" />
		public IeSpeechCodecItem CURRENT
		{
			get
			{ return m_Current;}
			internal set
			{ m_Current = value;}
		}

		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;PLATFORM&quot;]/*" />
		public IeSpeechCodecItem PLATFORM
		{
			get
			{ return m_Platform;}
			internal set
			{ m_Platform = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;DecodeMessage&quot;]/*" />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );

			IeNORRIRA_RESULT_CODE norriraResultCode = new IeNORRIRA_RESULT_CODE();

			norriraResultCode.Decode( frame, cursor, context );
			result = norriraResultCode;

			IeSpeechCodecItem codecDefault;

			codecDefault = new IeSpeechCodecItem();
			codecDefault.Decode( frame, cursor, context );
			DEFAULT = codecDefault;

			IeSpeechCodecItem codecCurrent;

			codecCurrent = new IeSpeechCodecItem();
			codecCurrent.Decode( frame, cursor, context );
			CURRENT = codecCurrent;

			IeSpeechCodecItem codecPlatform;

			codecPlatform = new IeSpeechCodecItem();
			codecPlatform.Decode( frame, cursor, context );
			PLATFORM = codecPlatform;

		}

	} // End of QualcommNorriraSpeechCodecGetResponse class

} // End of namespace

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
	/// This message is used to indicate eMBMS services Transport Layer File Download parameters.
	/// </summary>
	[Serializable]
	[DisplayName( "eMBMS Service Layer 1 File Download" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[Message( MessageIdentity.EMBMS_SERVICE_LAYER1_FILE_DOWNLOAD_REPORT )]
	[ParentMessage( 5984, typeof( QualcommLogrecordMessage ) )]
	[MessagePath( "Mode Reports;Qualcomm;Generic" )]
	public partial class QualcommEmbmsServiceLayer1FileDownload : QualcommLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommEmbmsServiceLayer1FileDownload(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		private byte m_Version;


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;IdentifyMessage&quot;]/*" />
		protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommEmbmsServiceLayer1FileDownload ) );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;CreateMessage&quot;]/*" />
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommEmbmsServiceLayer1FileDownload( identity, data );
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;Version&quot;]/*" />
		public byte Version
		{
			get
			{ return m_Version;}
			internal set
			{ m_Version = value;}
		}


		/// <include file="Includes/GeneratedCode.xml" path="MsgDoc/MsgProps/MemberLoop[@name=&quot;DecodeMessage&quot;]/*" />
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );

			this.Version = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
		}

	} // End of QualcommEmbmsServiceLayer1FileDownload class

} // End of namespace

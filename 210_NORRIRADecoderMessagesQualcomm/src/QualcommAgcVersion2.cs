using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[MessageAttribute(MessageIdentity.QualcommAgcVersion2)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(16741, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("AGC Version 2")]
	[Serializable()]
	public class QualcommAgcVersion2 : QualcommWcdmaLogrecordMessage
	{
		private IeQ_AgcContents pgk;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAgcVersion2));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new QualcommAgcVersion2(identity, data);
		}

		protected QualcommAgcVersion2(MessageIdentity identity, Frame data) : base(identity, data)
		{
			
		}

		public IeQ_AgcContents contents
		{
			get
			{
				
				return pgk;
			}
			internal set
			{
				
				pgk = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
			IeQ_AgcContents agcContents = new IeQ_AgcContents();
			agcContents.Decode(frame, cursor, context, 16741);
			contents = agcContents;
		}
	}
}

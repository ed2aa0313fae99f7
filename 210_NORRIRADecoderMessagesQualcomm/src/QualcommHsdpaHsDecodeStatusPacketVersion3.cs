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
	[MessageAttribute(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(16930, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("HSDPA HS Decode Status ver 4")]
	[Serializable()]
	public class QualcommHsdpaHsDecodeStatusPacketVersion3 : QualcommWcdmaLogrecordMessage
	{
		private byte pgc;
		private IeQ_Hsdpa_HS_DecodeStatusV4Contents pgd;
		private IeQ_Hsdpa_HS_DecodeStatusV5Contents pge;
		private IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 pgf;
		private IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 pgg;
		private IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 pgh;
		private IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 pgi;
		private IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11 pgj;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaHsDecodeStatusPacketVersion3));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new QualcommHsdpaHsDecodeStatusPacketVersion3(identity, data);
		}

		protected QualcommHsdpaHsDecodeStatusPacketVersion3(MessageIdentity identity, Frame data) : base(identity, data)
		{
			
		}

		public byte VersionNumber
		{
			get
			{
				
				return pgc;
			}
			internal set
			{
				
				pgc = value;
			}
		}

		public IeQ_Hsdpa_HS_DecodeStatusV4Contents OptionalVersion4
		{
			get
			{
				
				return pgd;
			}
			internal set
			{
				pgd = value;
			}
		}

		public IeQ_Hsdpa_HS_DecodeStatusV5Contents OptionalVersion5
		{
			get
			{
				
				return pge;
			}
			internal set
			{
				
				pge = value;
			}
		}

		public IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 OptionalVersion6
		{
			get
			{
				
				return pgf;
			}
			internal set
			{
				
				pgf = value;
			}
		}

		public IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 OptionalVersion8
		{
			get
			{
				
				return pgg;
			}
			internal set
			{
				
				pgg = value;
			}
		}

		public IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 OptionalVersion9
		{
			get
			{
				
				return pgh;
			}
			internal set
			{
				pgh = value;
			}
		}

		public IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 OptionalVersion10
		{
			get
			{
				
				return pgi;
			}
			internal set
			{
				
				pgi = value;
			}
		}

		public IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11 OptionalVersion11
		{
			get
			{
				
				return pgj;
			}
			internal set
			{
				pgj = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
			VersionNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (VersionNumber < 4 || VersionNumber > 11)
			{
				context.AddRangeFaultWarning(DecoderTextUtility.GetDecoderString(0, DecodingSource.Standard), VersionNumber, DecoderTextUtility.GetDecoderString(1, DecodingSource.Standard), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			switch (VersionNumber)
			{
				case 4:
				{
					IeQ_Hsdpa_HS_DecodeStatusV4Contents optionalVersion = new IeQ_Hsdpa_HS_DecodeStatusV4Contents();
					optionalVersion.Decode(frame, cursor, context);
					OptionalVersion4 = optionalVersion;
					return;
				}
				case 5:
				{
					IeQ_Hsdpa_HS_DecodeStatusV5Contents contents = new IeQ_Hsdpa_HS_DecodeStatusV5Contents();
					contents.Decode(frame, cursor, context);
					OptionalVersion5 = contents;
					break;
				}
				case 6:
				{
					IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 version6Contents = new IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10();
					version6Contents.Decode(frame, cursor, context, VersionNumber);
					OptionalVersion6 = version6Contents;
					break;
				}
				case 8:
				{
					IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 version8Contents = new IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10();
					version8Contents.Decode(frame, cursor, context, VersionNumber);
					OptionalVersion8 = version8Contents;
					return;
				}
				case 9:
				{
					IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 version9Contents = new IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10();
					version9Contents.Decode(frame, cursor, context, VersionNumber);
					OptionalVersion9 = version9Contents;
					return;
				}
				case 10:
				{
					IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 version10Contents = new IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10();
					version10Contents.Decode(frame, cursor, context, VersionNumber);
					OptionalVersion10 = version10Contents;
					return;
				}
				case 11:
				{
					IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11 version11Contents = new IeQ_Hsdpa_HS_DecodeStatusGenericContentsVersion11();
					version11Contents.Decode(frame, cursor, context, VersionNumber);
					OptionalVersion11 = version11Contents;
					return;
				}
			}
		}
	}
}

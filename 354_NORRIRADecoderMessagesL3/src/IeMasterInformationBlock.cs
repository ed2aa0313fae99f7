using System;
using System.CodeDom.Compiler;  
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMasterInformationBlock
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMIB_ValueTag mib_ValueTag { get; internal set; }
		public IePLMN_Type plmn_Type { get; internal set; }
		public IeSIBSb_ReferenceList sibSb_ReferenceList { get; internal set; }
		[Serializable()]    
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagv690NonCriticalExtensions
    	{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
			public IeMasterInformationBlock_v690ext masterInformationBlock_v690ext { get; internal set; }
			[Serializable()]    
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv6b0NonCriticalExtensions
    		{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }
				public IeMasterInformationBlock_v6b0ext_IEs masterInformationBlock_v6b0ext { get; internal set; }
				[Serializable()]    
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv860NonCriticalExtensions
    			{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
					public IeMasterInformationBlock_v860ext_IEs masterInformationBlock_v860ext { get; internal set; }
					[Serializable()]    
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagnonCriticalExtensions
    				{
						public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
						{
						}
						
					}
					public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
					{
						var tempBitmapOfOptionalFlagsv860NonCriticalExtensions=new IeAsn1OptionalBitmap();
						tempBitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context,1);
						BitmapOfOptionalFlagsv860NonCriticalExtensions = tempBitmapOfOptionalFlagsv860NonCriticalExtensions;
							{
							var tempmasterInformationBlock_v860ext=new IeMasterInformationBlock_v860ext_IEs();
							tempmasterInformationBlock_v860ext.Decode(frame, cursor, context);
							masterInformationBlock_v860ext = tempmasterInformationBlock_v860ext;
							}
						if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled( 0))
						{
							var tempOptionalnonCriticalExtensions=new TagnonCriticalExtensions();
							tempOptionalnonCriticalExtensions.Decode(frame, cursor, context);
							OptionalnonCriticalExtensions = tempOptionalnonCriticalExtensions;
						}
					}
				}
				public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
				{
					var tempBitmapOfOptionalFlagsv6b0NonCriticalExtensions=new IeAsn1OptionalBitmap();
					tempBitmapOfOptionalFlagsv6b0NonCriticalExtensions.Decode(frame, cursor, context,1);
					BitmapOfOptionalFlagsv6b0NonCriticalExtensions = tempBitmapOfOptionalFlagsv6b0NonCriticalExtensions;
						{
						var tempmasterInformationBlock_v6b0ext=new IeMasterInformationBlock_v6b0ext_IEs();
						tempmasterInformationBlock_v6b0ext.Decode(frame, cursor, context);
						masterInformationBlock_v6b0ext = tempmasterInformationBlock_v6b0ext;
						}
					if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled( 0))
					{
						var tempOptionalv860NonCriticalExtensions=new Tagv860NonCriticalExtensions();
						tempOptionalv860NonCriticalExtensions.Decode(frame, cursor, context);
						Optionalv860NonCriticalExtensions = tempOptionalv860NonCriticalExtensions;
					}
				}
			}
			public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
			{
				var tempBitmapOfOptionalFlagsv690NonCriticalExtensions=new IeAsn1OptionalBitmap();
				tempBitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context,1);
				BitmapOfOptionalFlagsv690NonCriticalExtensions = tempBitmapOfOptionalFlagsv690NonCriticalExtensions;
					{
					var tempmasterInformationBlock_v690ext=new IeMasterInformationBlock_v690ext();
					tempmasterInformationBlock_v690ext.Decode(frame, cursor, context);
					masterInformationBlock_v690ext = tempmasterInformationBlock_v690ext;
					}
				if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled( 0))
				{
					var tempOptionalv6b0NonCriticalExtensions=new Tagv6b0NonCriticalExtensions();
					tempOptionalv6b0NonCriticalExtensions.Decode(frame, cursor, context);
					Optionalv6b0NonCriticalExtensions = tempOptionalv6b0NonCriticalExtensions;
				}
			}
		}
		public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			var tempBitmapOfOptionalFlags=new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context,1);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
				{
				var tempmib_ValueTag=new IeMIB_ValueTag();
				tempmib_ValueTag.Decode(frame, cursor, context);
				mib_ValueTag = tempmib_ValueTag;
				}
				{
				var tempplmn_Type=new IePLMN_Type();
				tempplmn_Type.Decode(frame, cursor, context);
				plmn_Type = tempplmn_Type;
				}
				{
				var tempsibSb_ReferenceList=new IeSIBSb_ReferenceList();
				tempsibSb_ReferenceList.Decode(frame, cursor, context);
				sibSb_ReferenceList = tempsibSb_ReferenceList;
				}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0))
			{
				var tempOptionalv690NonCriticalExtensions=new Tagv690NonCriticalExtensions();
				tempOptionalv690NonCriticalExtensions.Decode(frame, cursor, context);
				Optionalv690NonCriticalExtensions = tempOptionalv690NonCriticalExtensions;
			}
		}
		
	}
}

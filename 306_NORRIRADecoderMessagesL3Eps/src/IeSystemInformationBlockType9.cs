using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeSystemInformationBlockType9
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Taghnb_Name
		{
			byte m__OctetStringSize_hnb_Name;
			ReadOnlyCollection<byte> m__OctetStringArray_hnb_Name;
			public  byte _OctetStringSize_hnb_Name
			{
				get
				{
					return  m__OctetStringSize_hnb_Name;
				}
				
				internal set
				{
					m__OctetStringSize_hnb_Name = value;
				}
			}
			
			public  ReadOnlyCollection<byte> _OctetStringArray_hnb_Name
			{
				get
				{
					if((m__OctetStringArray_hnb_Name == null))
					{
						m__OctetStringArray_hnb_Name = new ReadOnlyCollection<byte>(new List<byte>());
					}
					
					return  m__OctetStringArray_hnb_Name;
				}
				
				internal set
				{
					m__OctetStringArray_hnb_Name = value;
				}
			}
			
			public  void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
			{
				unchecked
				{
					_OctetStringSize_hnb_Name =  (byte) (( (byte) (DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1) ));
				}
				
				unchecked
				{
					int octetStringSize = _OctetStringSize_hnb_Name;
					
					if((48 < octetStringSize))
					{
						octetStringSize = 48;
					}
					
					List<byte> octetString = new List<byte>(octetStringSize);
					
					for(int i = 0; ( (i < 48) && (i < _OctetStringSize_hnb_Name) ); i++)
					{
						octetString.Add(DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					
					_OctetStringArray_hnb_Name = new ReadOnlyCollection<byte>(octetString);
				}
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagExtension
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class TaglateNonCriticalExtension
			{
				Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber m__ExtensionFieldLength0;
				Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString m__lateNonCriticalExtension;
				public  Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
				{
					get
					{
						return  m__ExtensionFieldLength0;
					}
					
					internal set
					{
						m__ExtensionFieldLength0 = value;
					}
				}
				
				public  Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension
				{
					get
					{
						return  m__lateNonCriticalExtension;
					}
					
					internal set
					{
						m__lateNonCriticalExtension = value;
					}
				}
				
				public  void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
				{
					unchecked
					{
						ExtensionFieldLength0 = new Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
						ExtensionFieldLength0.Decode(frame, cursor, context);
					}
					
					unchecked
					{
						cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
						
						try
						{
							lateNonCriticalExtension = new Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString();
							lateNonCriticalExtension.Decode(frame, cursor, context);
						}
						finally
						{
							cursor.PopBitLimit();
						}
					}
				}
			}
			
			Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m__BitmapLength;
			Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m__BitmapOfOptionalFlagsExtension;
			TaglateNonCriticalExtension m__lateNonCriticalExtension;
			Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m__UnknownExtensionAdditionList;
			public  Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return  m__BitmapLength;
				}
				
				internal set
				{
					m__BitmapLength = value;
				}
			}
			
			public  Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return  m__BitmapOfOptionalFlagsExtension;
				}
				
				internal set
				{
					m__BitmapOfOptionalFlagsExtension = value;
				}
			}
			
			public  TaglateNonCriticalExtension OptionallateNonCriticalExtension
			{
				get
				{
					return  m__lateNonCriticalExtension;
				}
				
				internal set
				{
					m__lateNonCriticalExtension = value;
				}
			}
			
			public  Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return  m__UnknownExtensionAdditionList;
				}
				
				internal set
				{
					m__UnknownExtensionAdditionList = value;
				}
			}
			
			public  void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
			{
				BitmapLength = new Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				BitmapLength.Decode(frame, cursor, context);
				
				BitmapOfOptionalFlagsExtension = new Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
				
				if(BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
				{
					OptionallateNonCriticalExtension = new TaglateNonCriticalExtension();
					OptionallateNonCriticalExtension.Decode(frame, cursor, context);
				}
				
				UnknownExtensionAddition = new Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
			}
		}
		
		byte m__ellipsis;
		Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;
		Taghnb_Name m__optionalField0;
		TagExtension m__optionalField1;
		public  byte ellipsis
		{
			get
			{
				return  m__ellipsis;
			}
			
			internal set
			{
				m__ellipsis = value;
			}
		}
		
		public  Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return  m__BitmapOfOptionalFlags;
			}
			
			internal set
			{
				m__BitmapOfOptionalFlags = value;
			}
		}
		
		public  Taghnb_Name Optionalhnb_Name
		{
			get
			{
				return  m__optionalField0;
			}
			
			internal set
			{
				m__optionalField0 = value;
			}
		}
		
		public  TagExtension OptionalExtension
		{
			get
			{
				return  m__optionalField1;
			}
			
			internal set
			{
				m__optionalField1 = value;
			}
		}
		
		public  void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
		{
			ellipsis =  (byte) (DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			
			Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Taghnb_Name optionalField0 = new Taghnb_Name();
				optionalField0.Decode(frame, cursor, context);
				Optionalhnb_Name = optionalField0;
			}
			
			if(ellipsis == 1)
			{
				TagExtension optionalField1 = new TagExtension();
				optionalField1.Decode(frame, cursor, context);
				OptionalExtension = optionalField1;
			}
		}
	}
}

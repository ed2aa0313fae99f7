using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3{ 
	// IE - UECapabilityInformation-r3-add-ext-IEs
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUECapabilityInformation_r3_add_ext_IEs 
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagv680NonCriticalExtensions 
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv7e0NonCriticalExtensions 
			{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv7f0NonCriticalExtensions 
				{
					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagva40NonCriticalExtensions 
					{
						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagnonCriticalExtensions 
						{

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								//Operation at Sequence
							} // opTagnonCriticalExtensionsDecoder()
						} //class TagnonCriticalExtensions

						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions {get; internal set;} 
						public IeUECapabilityInformation_va40ext_IEs ueCapabilityInformation_va40ext {get; internal set;} 
						public TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set;} 

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							//Operation at Sequence
							IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlagsva40NonCriticalExtensions = new IeAsn1OptionalBitmap();
							Ie_BitmapOfOptionalFlagsva40NonCriticalExtensions.Decode (frame, cursor, context, 1);
							BitmapOfOptionalFlagsva40NonCriticalExtensions = Ie_BitmapOfOptionalFlagsva40NonCriticalExtensions;
							IeUECapabilityInformation_va40ext_IEs IeueCapabilityinformationvalpha0ext = new IeUECapabilityInformation_va40ext_IEs();
							IeueCapabilityinformationvalpha0ext.Decode (frame, cursor, context);
							ueCapabilityInformation_va40ext = IeueCapabilityinformationvalpha0ext;
							if (  BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true )
							{
								TagnonCriticalExtensions IeOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
								IeOptionalnonCriticalExtensions.Decode (frame, cursor, context);
								OptionalnonCriticalExtensions = IeOptionalnonCriticalExtensions;
							}
						} // opTagva40NonCriticalExtensionsDecoder()
					} //class Tagva40NonCriticalExtensions

					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions {get; internal set;} 
					public IeUECapabilityInformation_v7f0ext_IEs ueCapabilityInformation_v7f0ext {get; internal set;} 
					public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions {get; internal set;} 

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						//Operation at Sequence
						IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlagsv7f0NonCriticalExtensions = new IeAsn1OptionalBitmap();
						Ie_BitmapOfOptionalFlagsv7f0NonCriticalExtensions.Decode (frame, cursor, context, 1);
						BitmapOfOptionalFlagsv7f0NonCriticalExtensions = Ie_BitmapOfOptionalFlagsv7f0NonCriticalExtensions;
						IeUECapabilityInformation_v7f0ext_IEs IeueCapabilityinformationv7f0ext = new IeUECapabilityInformation_v7f0ext_IEs();
						IeueCapabilityinformationv7f0ext.Decode (frame, cursor, context);
						ueCapabilityInformation_v7f0ext = IeueCapabilityinformationv7f0ext;
						if (  BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true )
						{
							Tagva40NonCriticalExtensions IeOptionalva40NonCriticalExtensions = new Tagva40NonCriticalExtensions();
							IeOptionalva40NonCriticalExtensions.Decode (frame, cursor, context);
							Optionalva40NonCriticalExtensions = IeOptionalva40NonCriticalExtensions;
						}
					} // opTagv7f0NonCriticalExtensionsDecoder()
				} //class Tagv7f0NonCriticalExtensions

				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7e0NonCriticalExtensions {get; internal set;} 
				public IeUECapabilityInformation_v7e0ext_IEs ueCapabilityInformation_v7e0ext {get; internal set;} 
				public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions {get; internal set;} 

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					//Operation at Sequence
					IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlagsv7e0NonCriticalExtensions = new IeAsn1OptionalBitmap();
					Ie_BitmapOfOptionalFlagsv7e0NonCriticalExtensions.Decode (frame, cursor, context, 1);
					BitmapOfOptionalFlagsv7e0NonCriticalExtensions = Ie_BitmapOfOptionalFlagsv7e0NonCriticalExtensions;
					IeUECapabilityInformation_v7e0ext_IEs IeueCapabilityinformationv7e0ext = new IeUECapabilityInformation_v7e0ext_IEs();
					IeueCapabilityinformationv7e0ext.Decode (frame, cursor, context);
					ueCapabilityInformation_v7e0ext = IeueCapabilityinformationv7e0ext;
					if (  BitmapOfOptionalFlagsv7e0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true )
					{
						Tagv7f0NonCriticalExtensions IeOptionalv7f0NonCriticalExtensions = new Tagv7f0NonCriticalExtensions();
						IeOptionalv7f0NonCriticalExtensions.Decode (frame, cursor, context);
						Optionalv7f0NonCriticalExtensions = IeOptionalv7f0NonCriticalExtensions;
					}
				} // opTagv7e0NonCriticalExtensionsDecoder()
			} //class Tagv7e0NonCriticalExtensions

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv680NonCriticalExtensions {get; internal set;} 
			public IeUECapabilityInformation_v680ext_IEs ueCapabilityInformation_v680ext {get; internal set;} 
			public Tagv7e0NonCriticalExtensions Optionalv7e0NonCriticalExtensions {get; internal set;} 

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Operation at Sequence
				IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlagsv680NonCriticalExtensions = new IeAsn1OptionalBitmap();
				Ie_BitmapOfOptionalFlagsv680NonCriticalExtensions.Decode (frame, cursor, context, 1);
				BitmapOfOptionalFlagsv680NonCriticalExtensions = Ie_BitmapOfOptionalFlagsv680NonCriticalExtensions;
				IeUECapabilityInformation_v680ext_IEs Ieueinformationv680ext = new IeUECapabilityInformation_v680ext_IEs();
				Ieueinformationv680ext.Decode (frame, cursor, context);
				ueCapabilityInformation_v680ext = Ieueinformationv680ext;
				if (  BitmapOfOptionalFlagsv680NonCriticalExtensions.BitFlagIsValidAndEnabled(0) == true )
				{
					Tagv7e0NonCriticalExtensions IeOptionalv7e0NonCriticalExtensions = new Tagv7e0NonCriticalExtensions();
					IeOptionalv7e0NonCriticalExtensions.Decode (frame, cursor, context);
					Optionalv7e0NonCriticalExtensions = IeOptionalv7e0NonCriticalExtensions;
				}
			} // opTagv680NonCriticalExtensionsDecoder()
		} //class Tagv680NonCriticalExtensions

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;} 
		public IeUECapabilityInformation_v650ext_IEs OptionalueCapabilityInformation_v650ext {get; internal set;} 
		public Tagv680NonCriticalExtensions Optionalv680NonCriticalExtensions {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Operation at Sequence
			IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			Ie_BitmapOfOptionalFlags.Decode (frame, cursor, context, 2);
			BitmapOfOptionalFlags = Ie_BitmapOfOptionalFlags;
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
			{
				IeUECapabilityInformation_v650ext_IEs IeueCapabilityInformationv650ext = new IeUECapabilityInformation_v650ext_IEs();
				IeueCapabilityInformationv650ext.Decode (frame, cursor, context);
				OptionalueCapabilityInformation_v650ext = IeueCapabilityInformationv650ext;
			}
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true )
			{
				Tagv680NonCriticalExtensions IeOptionalv680NonCriticalExtensions = new Tagv680NonCriticalExtensions();
				IeOptionalv680NonCriticalExtensions.Decode (frame, cursor, context);
				Optionalv680NonCriticalExtensions = IeOptionalv680NonCriticalExtensions;
			}
		} // opIeUECapabilityInformation_r3_add_ext_IEsDecoder()
	} //class IeUECapabilityInformation_r3_add_ext_IEs
} //namespace NORRIRA.Decoder.Messages.L3

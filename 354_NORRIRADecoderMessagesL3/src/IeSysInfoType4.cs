using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSysInfoType4
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeCellIdentity cellIdentity { get; internal set; }

		public IeCellSelectReselectInfoSIB_3_4 cellSelectReselectInfo { get; internal set; }

		public IeCellAccessRestriction cellAccessRestriction { get; internal set; }

		public IeSysInfoType4.Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			IeCellIdentity ieCellIdentity = new IeCellIdentity();
			ieCellIdentity.Decode(frame, cursor, context);
			this.cellIdentity = ieCellIdentity;
			IeCellSelectReselectInfoSIB_3_4 ieCellSelectReselectInfoSIB_3_ = new IeCellSelectReselectInfoSIB_3_4();
			ieCellSelectReselectInfoSIB_3_.Decode(frame, cursor, context);
			this.cellSelectReselectInfo = ieCellSelectReselectInfoSIB_3_;
			IeCellAccessRestriction ieCellAccessRestriction = new IeCellAccessRestriction();
			ieCellAccessRestriction.Decode(frame, cursor, context);
			this.cellAccessRestriction = ieCellAccessRestriction;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSysInfoType4.Tagv4b0NonCriticalExtensions tagv4b0NonCriticalExtensions = new IeSysInfoType4.Tagv4b0NonCriticalExtensions();
				tagv4b0NonCriticalExtensions.Decode(frame, cursor, context);
				this.Optionalv4b0NonCriticalExtensions = tagv4b0NonCriticalExtensions;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagv4b0NonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }

			public IeSysInfoType4_v4b0ext_IEs sysInfoType4_v4b0ext { get; internal set; }

			public IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension Optionalv590NonCriticalExtension { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = ieAsn1OptionalBitmap;
				IeSysInfoType4_v4b0ext_IEs ieSysInfoType4_v4b0ext_IEs = new IeSysInfoType4_v4b0ext_IEs();
				ieSysInfoType4_v4b0ext_IEs.Decode(frame, cursor, context);
				this.sysInfoType4_v4b0ext = ieSysInfoType4_v4b0ext_IEs;
				if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension tagv590NonCriticalExtension = new IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension();
					tagv590NonCriticalExtension.Decode(frame, cursor, context);
					this.Optionalv590NonCriticalExtension = tagv590NonCriticalExtension;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv590NonCriticalExtension
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtension { get; internal set; }

				public IeSysInfoType4_v590ext sysInfoType4_v590ext { get; internal set; }

				public IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension Optionalv5b0NonCriticalExtension { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
					ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
					this.BitmapOfOptionalFlagsv590NonCriticalExtension = ieAsn1OptionalBitmap;
					IeSysInfoType4_v590ext ieSysInfoType4_v = new IeSysInfoType4_v590ext();
					ieSysInfoType4_v.Decode(frame, cursor, context);
					this.sysInfoType4_v590ext = ieSysInfoType4_v;
					if (this.BitmapOfOptionalFlagsv590NonCriticalExtension.BitFlagIsValidAndEnabled(0))
					{
						IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension tagv5b0NonCriticalExtension = new IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension();
						tagv5b0NonCriticalExtension.Decode(frame, cursor, context);
						this.Optionalv5b0NonCriticalExtension = tagv5b0NonCriticalExtension;
					}
				}

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv5b0NonCriticalExtension
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5b0NonCriticalExtension { get; internal set; }

					public IeSysInfoType4_v5b0ext_IEs sysInfoType4_v5b0ext { get; internal set; }

					public IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension.Tagv5c0NonCriticalExtension Optionalv5c0NonCriticalExtension { get; internal set; }

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
						ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
						this.BitmapOfOptionalFlagsv5b0NonCriticalExtension = ieAsn1OptionalBitmap;
						IeSysInfoType4_v5b0ext_IEs ieSysInfoType4_v5b0ext_IEs = new IeSysInfoType4_v5b0ext_IEs();
						ieSysInfoType4_v5b0ext_IEs.Decode(frame, cursor, context);
						this.sysInfoType4_v5b0ext = ieSysInfoType4_v5b0ext_IEs;
						if (this.BitmapOfOptionalFlagsv5b0NonCriticalExtension.BitFlagIsValidAndEnabled(0))
						{
							IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension.Tagv5c0NonCriticalExtension tagv5c0NonCriticalExtension = new IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension.Tagv5c0NonCriticalExtension();
							tagv5c0NonCriticalExtension.Decode(frame, cursor, context);
							this.Optionalv5c0NonCriticalExtension = tagv5c0NonCriticalExtension;
						}
					}

					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv5c0NonCriticalExtension
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5c0NonCriticalExtension { get; internal set; }

						public IeSysInfoType4_v5c0ext_IEs sysInfoType4_v5c0ext { get; internal set; }

						public IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension.Tagv5c0NonCriticalExtension.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
							ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
							this.BitmapOfOptionalFlagsv5c0NonCriticalExtension = ieAsn1OptionalBitmap;
							IeSysInfoType4_v5c0ext_IEs ieSysInfoType4_v5c0ext_IEs = new IeSysInfoType4_v5c0ext_IEs();
							ieSysInfoType4_v5c0ext_IEs.Decode(frame, cursor, context);
							this.sysInfoType4_v5c0ext = ieSysInfoType4_v5c0ext_IEs;
							if (this.BitmapOfOptionalFlagsv5c0NonCriticalExtension.BitFlagIsValidAndEnabled(0))
							{
								IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension.Tagv5c0NonCriticalExtension.TagnonCriticalExtensions tagnonCriticalExtensions = new IeSysInfoType4.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtension.Tagv5b0NonCriticalExtension.Tagv5c0NonCriticalExtension.TagnonCriticalExtensions();
								tagnonCriticalExtensions.Decode(frame, cursor, context);
								this.OptionalnonCriticalExtensions = tagnonCriticalExtensions;
							}
						}

						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagnonCriticalExtensions
						{
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
							}
						}
					}
				}
			}
		}
	}
}

#region Using Directives

using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using NORRIRA.Core;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQuantityConfig
	{
		byte m_ellipsis;
		IeAsn1OptionalBitmap m_BitmapOfOptionalFlags = default;
		IeQuantityConfigEUTRA m_OptionalquantityConfigEUTRA = default;
		IeQuantityConfigUTRA m_OptionalquantityConfigUTRA = default;
		IeQuantityConfigGERAN m_OptionalquantityConfigGERAN = default;
		IeQuantityConfigCDMA2000 m_OptionalquantityConfigCDMA2000 = default;
		TagExtension m_OptionalExtension = default;
		
		public byte ellipsis
		{
			get 
			{
				return this.m_ellipsis;
			}
			internal set 
			{
				this.m_ellipsis = value;
			}
		}
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get 
			{
				return this.m_BitmapOfOptionalFlags;
			}
			internal set 
			{
				this.m_BitmapOfOptionalFlags = value;
			}
		}
		
		public IeQuantityConfigEUTRA OptionalquantityConfigEUTRA
		{
			get 
			{
				return this.m_OptionalquantityConfigEUTRA;
			}
			internal set 
			{
				this.m_OptionalquantityConfigEUTRA = value;
			}
		}
		
		public IeQuantityConfigUTRA OptionalquantityConfigUTRA
		{
			get 
			{
				return this.m_OptionalquantityConfigUTRA;
			}
			internal set 
			{
				this.m_OptionalquantityConfigUTRA = value;
			}
		}
		
		public IeQuantityConfigGERAN OptionalquantityConfigGERAN
		{
			get 
			{
				return this.m_OptionalquantityConfigGERAN;
			}
			internal set 
			{
				this.m_OptionalquantityConfigGERAN = value;
			}
		}
		
		public IeQuantityConfigCDMA2000 OptionalquantityConfigCDMA2000
		{
			get 
			{
				return this.m_OptionalquantityConfigCDMA2000;
			}
			internal set 
			{
				this.m_OptionalquantityConfigCDMA2000 = value;
			}
		}
		
		public TagExtension OptionalExtension
		{
			get 
			{
				return this.m_OptionalExtension;
			}
			internal set 
			{
				this.m_OptionalExtension = value;
			}
		}
		

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeQuantityConfigEUTRA t1 = new IeQuantityConfigEUTRA();
				t1.Decode(frame, cursor, context);
				this.OptionalquantityConfigEUTRA = t1;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeQuantityConfigUTRA t2 = new IeQuantityConfigUTRA();
				t2.Decode(frame, cursor, context);
				this.OptionalquantityConfigUTRA = t2;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeQuantityConfigGERAN t3 = new IeQuantityConfigGERAN();
				t3.Decode(frame, cursor, context);
				this.OptionalquantityConfigGERAN = t3;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeQuantityConfigCDMA2000 t4 = new IeQuantityConfigCDMA2000();
				t4.Decode(frame, cursor, context);
				this.OptionalquantityConfigCDMA2000 = t4;
			}
			if(this.ellipsis == 1)
			{
				TagExtension t5 = new TagExtension();
				t5.Decode(frame, cursor, context);
				this.OptionalExtension = t5;
			}
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength = default;
			IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension = default;
			TagVersionBlock48 m_OptionalVersionBlock48 = default;
			IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition = default;
			
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get 
				{
					return this.m_BitmapLength;
				}
				internal set 
				{
					this.m_BitmapLength = value;
				}
			}
			
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get 
				{
					return this.m_BitmapOfOptionalFlagsExtension;
				}
				internal set 
				{
					this.m_BitmapOfOptionalFlagsExtension = value;
				}
			}
			
			public TagVersionBlock48 OptionalVersionBlock48
			{
				get 
				{
					return this.m_OptionalVersionBlock48;
				}
				internal set 
				{
					this.m_OptionalVersionBlock48 = value;
				}
			}
			
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get 
				{
					return this.m_UnknownExtensionAddition;
				}
				internal set 
				{
					this.m_UnknownExtensionAddition = value;
				}
			}
			

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber t1 = new IeAsn1NormallySmallNonNegativeWholeNumber();
				t1.Decode(frame, cursor, context);
				this.BitmapLength = t1;
				IeAsn1OptionalBitmap t2 = new IeAsn1OptionalBitmap();
				t2.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
				this.BitmapOfOptionalFlagsExtension = t2;
				if(this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
				{
					TagVersionBlock48 t3 = new TagVersionBlock48();
					t3.Decode(frame, cursor, context);
					this.OptionalVersionBlock48 = t3;
				}
				IeAsn1PerUnknownExtensionAddition t4 = new IeAsn1PerUnknownExtensionAddition();
				t4.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
				this.UnknownExtensionAddition = t4;
			}
			
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionBlock48
			{
				IeAsn1PerSemiConstrainedWholeNumber m_ExtensionFieldLength0 = default;
				IeAsn1OptionalBitmap m_BitmapOfOptionalFlags = default;
				IeQuantityConfigUTRA_v1020 m_OptionalquantityConfigUTRA_v1020 = default;
				
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
				{
					get 
					{
						return this.m_ExtensionFieldLength0;
					}
					internal set 
					{
						this.m_ExtensionFieldLength0 = value;
					}
				}
				
				public IeAsn1OptionalBitmap BitmapOfOptionalFlags
				{
					get 
					{
						return this.m_BitmapOfOptionalFlags;
					}
					internal set 
					{
						this.m_BitmapOfOptionalFlags = value;
					}
				}
				
				public IeQuantityConfigUTRA_v1020 OptionalquantityConfigUTRA_v1020
				{
					get 
					{
						return this.m_OptionalquantityConfigUTRA_v1020;
					}
					internal set 
					{
						this.m_OptionalquantityConfigUTRA_v1020 = value;
					}
				}
				

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1PerSemiConstrainedWholeNumber t1 = new IeAsn1PerSemiConstrainedWholeNumber();
					t1.Decode(frame, cursor, context);
					this.ExtensionFieldLength0 = t1;
					cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
					try
					{
						IeAsn1OptionalBitmap t2 = new IeAsn1OptionalBitmap();
						t2.Decode(frame, cursor, context, 1);
						this.BitmapOfOptionalFlags = t2;
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
						{
							IeQuantityConfigUTRA_v1020 t3 = new IeQuantityConfigUTRA_v1020();
							t3.Decode(frame, cursor, context);
							this.OptionalquantityConfigUTRA_v1020 = t3;
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}
			}
		}
	}
}

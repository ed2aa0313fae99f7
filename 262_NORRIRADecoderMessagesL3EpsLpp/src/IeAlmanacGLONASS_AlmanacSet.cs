namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Collections.ObjectModel;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAlmanacGLONASS_AlmanacSet
	{
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaggloAlmMA
		{
			
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_gloAlmMA;
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_gloAlmMA
			{
				get
				{
					if (m__BitStringArray_gloAlmMA == null)
					{
						m__BitStringArray_gloAlmMA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return m__BitStringArray_gloAlmMA;
				}
				internal set { m__BitStringArray_gloAlmMA = value; }
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				System.Collections.Generic.List<byte> __list__BitStringArray_gloAlmMA = new System.Collections.Generic.List<byte>(2);
				for (int i=0; i<2; i++)
				{
					__list__BitStringArray_gloAlmMA.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				
				_BitStringArray_gloAlmMA = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__list__BitStringArray_gloAlmMA);
			}
		}
		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber __BitmapLength;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get { return __BitmapLength; }
				internal set { __BitmapLength = value; }
			}
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __BitmapOfOptionalFlagsExtension;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get { return __BitmapOfOptionalFlagsExtension; }
				internal set { __BitmapOfOptionalFlagsExtension = value; }
			}
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition __UnknownExtensionAddition;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get { return __UnknownExtensionAddition; }
				internal set { __UnknownExtensionAddition = value; }
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber __i_BitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				__i_BitmapLength.Decode(frame, cursor, context);
				BitmapLength = __i_BitmapLength;
				
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __i_BitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				__i_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
				BitmapOfOptionalFlagsExtension = __i_BitmapOfOptionalFlagsExtension;
				
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition __i_UnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				__i_UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = __i_UnknownExtensionAddition;
				
				return;
			}
		}
		
		private byte __ellipsis;
		public byte ellipsis
		{
			get { return __ellipsis; }
			internal set { __ellipsis = value; }
		}
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __BitmapOfOptionalFlags;
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return __BitmapOfOptionalFlags; }
			internal set { __BitmapOfOptionalFlags = value; }
		}
		
		private ushort __gloAlm_NA;
		public ushort gloAlm_NA
		{
			get { return __gloAlm_NA; }
			internal set { __gloAlm_NA = value; }
		}
		
		private byte __gloAlmnA;
		public byte gloAlmnA
		{
			get { return __gloAlmnA; }
			internal set { __gloAlmnA = value; }
		}
		
		private byte __gloAlmHA;
		public byte gloAlmHA
		{
			get { return __gloAlmHA; }
			internal set { __gloAlmHA = value; }
		}
		
		private int __gloAlmLambdaA;
		public int gloAlmLambdaA
		{
			get { return __gloAlmLambdaA; }
			internal set { __gloAlmLambdaA = value; }
		}
		
		private uint __gloAlmtlambdaA;
		public uint gloAlmtlambdaA
		{
			get { return __gloAlmtlambdaA; }
			internal set { __gloAlmtlambdaA = value; }
		}
		
		private int __gloAlmDeltaIa;
		public int gloAlmDeltaIa
		{
			get { return __gloAlmDeltaIa; }
			internal set { __gloAlmDeltaIa = value; }
		}
		
		private int __gloAlmDeltaTA;
		public int gloAlmDeltaTA
		{
			get { return __gloAlmDeltaTA; }
			internal set { __gloAlmDeltaTA = value; }
		}
		
		private sbyte __gloAlmDeltaTdotA;
		public sbyte gloAlmDeltaTdotA
		{
			get { return __gloAlmDeltaTdotA; }
			internal set { __gloAlmDeltaTdotA = value; }
		}
		
		private ushort __gloAlmEpsilonA;
		public ushort gloAlmEpsilonA
		{
			get { return __gloAlmEpsilonA; }
			internal set { __gloAlmEpsilonA = value; }
		}
		
		private int __gloAlmOmegaA;
		public int gloAlmOmegaA
		{
			get { return __gloAlmOmegaA; }
			internal set { __gloAlmOmegaA = value; }
		}
		
		private short __gloAlmTauA;
		public short gloAlmTauA
		{
			get { return __gloAlmTauA; }
			internal set { __gloAlmTauA = value; }
		}
		
		private byte __gloAlmCA;
		public byte gloAlmCA
		{
			get { return __gloAlmCA; }
			internal set { __gloAlmCA = value; }
		}
		
		private IeAlmanacGLONASS_AlmanacSet.TaggloAlmMA __OptionalgloAlmMA;
		public IeAlmanacGLONASS_AlmanacSet.TaggloAlmMA OptionalgloAlmMA
		{
			get { return __OptionalgloAlmMA; }
			internal set { __OptionalgloAlmMA = value; }
		}
		
		private IeAlmanacGLONASS_AlmanacSet.TagExtension __OptionalExtension;
		public IeAlmanacGLONASS_AlmanacSet.TagExtension OptionalExtension
		{
			get { return __OptionalExtension; }
			internal set { __OptionalExtension = value; }
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			ellipsis=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __i_BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			__i_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = __i_BitmapOfOptionalFlags;
			
			gloAlm_NA=(ushort)((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) + (ushort)1);
			gloAlmnA=(byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (byte)1);
			gloAlmHA=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			gloAlmLambdaA=(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 21) - (int)1048576;
			gloAlmtlambdaA=NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 21);
			gloAlmDeltaIa=(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18) - (int)131072;
			gloAlmDeltaTA=(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22) - (int)2097152;
			gloAlmDeltaTdotA=(sbyte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - (byte)64);
			gloAlmEpsilonA=(ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
			gloAlmOmegaA=(int)NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - (int)32768;
			gloAlmTauA=(short)((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) - (ushort)512);
			gloAlmCA=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeAlmanacGLONASS_AlmanacSet.TaggloAlmMA __i_OptionalgloAlmMA = new IeAlmanacGLONASS_AlmanacSet.TaggloAlmMA();
				__i_OptionalgloAlmMA.Decode(frame, cursor, context);
				OptionalgloAlmMA = __i_OptionalgloAlmMA;
				
			}
			if (ellipsis == 1)
			{
				IeAlmanacGLONASS_AlmanacSet.TagExtension __i_OptionalExtension = new IeAlmanacGLONASS_AlmanacSet.TagExtension();
				__i_OptionalExtension.Decode(frame, cursor, context);
				OptionalExtension = __i_OptionalExtension;
				
			}
			return;
		}
	}
}

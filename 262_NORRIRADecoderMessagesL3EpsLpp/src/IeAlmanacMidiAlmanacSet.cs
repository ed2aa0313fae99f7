using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// <summary>
	/// Generated Decoder Code.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated from ASN.1 Specification")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAlmanacMidiAlmanacSet
	{
		private byte m_ellipsis;
		
		private IeSV_ID m_svID;
		
		private ushort m_midiAlmE;
		
		private short m_midiAlmDeltaI;
		
		private short m_midiAlmOmegaDot;
		
		private uint m_midiAlmSqrtA;
		
		private int m_midiAlmOmega0;
		
		private int m_midiAlmOmega;
		
		private int m_midiAlmMo;
		
		private short m_midiAlmaf0;
		
		private short m_midiAlmaf1;
		
		private byte m_midiAlmL1Health;
		
		private byte m_midiAlmL2Health;
		
		private byte m_midiAlmL5Health;
		
		private IeAlmanacMidiAlmanacSet.TagExtension m_OptionalExtension;
		
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Generated from ASN.1 Specification")]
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
		
		public IeSV_ID svID
		{
			get
			{
				return this.m_svID;
			}
			internal set
			{
				this.m_svID = value;
			}
		}
		
		public ushort midiAlmE
		{
			get
			{
				return this.m_midiAlmE;
			}
			internal set
			{
				this.m_midiAlmE = value;
			}
		}
		
		public short midiAlmDeltaI
		{
			get
			{
				return this.m_midiAlmDeltaI;
			}
			internal set
			{
				this.m_midiAlmDeltaI = value;
			}
		}
		
		public short midiAlmOmegaDot
		{
			get
			{
				return this.m_midiAlmOmegaDot;
			}
			internal set
			{
				this.m_midiAlmOmegaDot = value;
			}
		}
		
		public uint midiAlmSqrtA
		{
			get
			{
				return this.m_midiAlmSqrtA;
			}
			internal set
			{
				this.m_midiAlmSqrtA = value;
			}
		}
		
		public int midiAlmOmega0
		{
			get
			{
				return this.m_midiAlmOmega0;
			}
			internal set
			{
				this.m_midiAlmOmega0 = value;
			}
		}
		
		public int midiAlmOmega
		{
			get
			{
				return this.m_midiAlmOmega;
			}
			internal set
			{
				this.m_midiAlmOmega = value;
			}
		}
		
		public int midiAlmMo
		{
			get
			{
				return this.m_midiAlmMo;
			}
			internal set
			{
				this.m_midiAlmMo = value;
			}
		}
		
		public short midiAlmaf0
		{
			get
			{
				return this.m_midiAlmaf0;
			}
			internal set
			{
				this.m_midiAlmaf0 = value;
			}
		}
		
		public short midiAlmaf1
		{
			get
			{
				return this.m_midiAlmaf1;
			}
			internal set
			{
				this.m_midiAlmaf1 = value;
			}
		}
		
		public byte midiAlmL1Health
		{
			get
			{
				return this.m_midiAlmL1Health;
			}
			internal set
			{
				this.m_midiAlmL1Health = value;
			}
		}
		
		public byte midiAlmL2Health
		{
			get
			{
				return this.m_midiAlmL2Health;
			}
			internal set
			{
				this.m_midiAlmL2Health = value;
			}
		}
		
		public byte midiAlmL5Health
		{
			get
			{
				return this.m_midiAlmL5Health;
			}
			internal set
			{
				this.m_midiAlmL5Health = value;
			}
		}
		
		public IeAlmanacMidiAlmanacSet.TagExtension OptionalExtension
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
			this.ellipsis = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			IeSV_ID temp = new IeSV_ID();
			temp.Decode(frame, cursor, context);
			this.svID = temp;
			this.midiAlmE = (ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));
			this.midiAlmDeltaI = (short)((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)) - 1024);
			this.midiAlmOmegaDot = (short)((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)) - 1024);
			this.midiAlmSqrtA = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);
			this.midiAlmOmega0 = (NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
			this.midiAlmOmega = (NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
			this.midiAlmMo = (NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
			this.midiAlmaf0 = (short)((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)) - 1024);
			this.midiAlmaf1 = (short)((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)) - 512);
			this.midiAlmL1Health = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			this.midiAlmL2Health = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			this.midiAlmL5Health = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			if ((this.ellipsis == 1))
			{
				IeAlmanacMidiAlmanacSet.TagExtension temp1 = new IeAlmanacMidiAlmanacSet.TagExtension();
				temp1.Decode(frame, cursor, context);
				this.OptionalExtension = temp1;
			}
		}
		
		/// <summary>
		/// Generated Decoder Code.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated from ASN.1 Specification")]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
			
			private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
			
			private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
			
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
				IeAsn1NormallySmallNonNegativeWholeNumber temp = new IeAsn1NormallySmallNonNegativeWholeNumber();
				temp.Decode(frame, cursor, context);
				this.BitmapLength = temp;
				IeAsn1OptionalBitmap temp1 = new IeAsn1OptionalBitmap();
				temp1.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
				this.BitmapOfOptionalFlagsExtension = temp1;
				IeAsn1PerUnknownExtensionAddition temp2 = new IeAsn1PerUnknownExtensionAddition();
				temp2.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = temp2;
			}
		}
	}
}

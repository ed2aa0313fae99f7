using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
	public class IeGNSS_SignalIDs
	{
		private ReadOnlyCollection<byte> m__BitStringArray_gnss_SignalIDs;
		
		private byte m_ellipsis;
		
		private IeGNSS_SignalIDs.TagExtension m_OptionalExtension;
		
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
		
		public ReadOnlyCollection<byte> _BitStringArray_gnss_SignalIDs
		{
			get
			{
				if ((this.m__BitStringArray_gnss_SignalIDs == null))
				{
					this.m__BitStringArray_gnss_SignalIDs = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m__BitStringArray_gnss_SignalIDs;
			}
			internal set
			{
				this.m__BitStringArray_gnss_SignalIDs = value;
			}
		}
		
		public IeGNSS_SignalIDs.TagExtension OptionalExtension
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
			List<byte> _BitStringArray_gnss_SignalIDs = new List<byte>(8);
			for (int _BitStringArray_gnss_SignalIDsItemIndex = 0; (_BitStringArray_gnss_SignalIDsItemIndex < 8); _BitStringArray_gnss_SignalIDsItemIndex = (_BitStringArray_gnss_SignalIDsItemIndex + 1))
			{
				_BitStringArray_gnss_SignalIDs.Add((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			}
			this._BitStringArray_gnss_SignalIDs = new ReadOnlyCollection<byte>(_BitStringArray_gnss_SignalIDs);
			if ((this.ellipsis == 1))
			{
				IeGNSS_SignalIDs.TagExtension temp = new IeGNSS_SignalIDs.TagExtension();
				temp.Decode(frame, cursor, context);
				this.OptionalExtension = temp;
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

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGNSS_ReferenceTimeReq
	{
		private byte m_ellipsis = 0;
		public byte ellipsis
		{
			get{return m_ellipsis;}
			internal set{m_ellipsis = value;}
		}
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlags = null;
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get{return m_BitmapOfOptionalFlags;}
			internal set{m_BitmapOfOptionalFlags = value;}
		}
		
		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength = null;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get{return m_BitmapLength;}
				internal set{m_BitmapLength = value;}
			}
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension = null;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get{return m_BitmapOfOptionalFlagsExtension;}
				internal set{m_BitmapOfOptionalFlagsExtension = value;}
			}
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition = null;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get{return m_UnknownExtensionAddition;}
				internal set{m_UnknownExtensionAddition = value;}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber L_IeAsn1NormallySmallNonNegativeWholeNumber = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				L_IeAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
				BitmapLength = L_IeAsn1NormallySmallNonNegativeWholeNumber;
				
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap L_IeAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				L_IeAsn1OptionalBitmap.Decode(frame, cursor, context, BitmapLength.Value+1);
				BitmapOfOptionalFlagsExtension = L_IeAsn1OptionalBitmap;
				
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition L_IeAsn1PerUnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				L_IeAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = L_IeAsn1PerUnknownExtensionAddition;
			}
		}
		
		
		private byte m__sequence_1_size = 0;
		public byte _sequence_1_size
		{
			get{return m__sequence_1_size;}
			internal set{m__sequence_1_size = value;}
		}
		
		private System.Collections.ObjectModel.ReadOnlyCollection<IeGNSS_ID> m__sequence_1 = null;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeGNSS_ID> _sequence_1
		{
			get{
				if ((m__sequence_1 == null))
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGNSS_ID>(new List<IeGNSS_ID>());
				}
				
			return m__sequence_1;
			}
			internal set{m__sequence_1 = value;}
		}
		
		private byte? m_Optionalgps_TOW_assistReq = null;
		public System.Nullable<byte> Optionalgps_TOW_assistReq
		{
			get{return m_Optionalgps_TOW_assistReq;}
			internal set{m_Optionalgps_TOW_assistReq = value;}
		}
		
		private byte? m_OptionalnotOfLeapSecReq = null;
		public System.Nullable<byte> OptionalnotOfLeapSecReq
		{
			get{return m_OptionalnotOfLeapSecReq;}
			internal set{m_OptionalnotOfLeapSecReq = value;}
		}
		
		private TagExtension m_OptionalExtension = null;
		public TagExtension OptionalExtension
		{
			get{return m_OptionalExtension;}
			internal set{m_OptionalExtension = value;}
		}
		
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

			IeAsn1OptionalBitmap L_IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			L_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = L_IeAsn1OptionalBitmap;
			_sequence_1_size = (byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

			int capacity = _sequence_1_size > 8 ? 8 : _sequence_1_size;

			List<IeGNSS_ID> list_of_sequence_1_ = new List<IeGNSS_ID> (capacity);

			int i;
			for(i = 0; i < 8 && i < _sequence_1_size; i++)
			{
				IeGNSS_ID sequence_1_item = new IeGNSS_ID();
				sequence_1_item.Decode(frame, cursor, context);
				list_of_sequence_1_.Add(sequence_1_item);
			}

			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGNSS_ID>(list_of_sequence_1_);

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Optionalgps_TOW_assistReq = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				OptionalnotOfLeapSecReq = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}

			if(ellipsis == 1)
			{
				TagExtension L_TagExtension = new TagExtension();
				L_TagExtension.Decode(frame, cursor, context);
				OptionalExtension = L_TagExtension;
			}
		}
	}
}

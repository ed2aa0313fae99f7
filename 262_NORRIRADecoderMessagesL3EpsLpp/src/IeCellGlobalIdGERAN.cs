using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute]
	public class IeCellGlobalIdGERAN {
		private byte m_ellipsis;
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__sequence_1;
		private byte m__sequence_2_size;
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__sequence_2;
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_locationAreaCode;
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_cellIdentity;
		private IeCellGlobalIdGERAN.TagExtension m_OptionalExtension;
		public byte ellipsis {
			get {
				return m_ellipsis;
			}
			internal set {
				m_ellipsis = value;
			}
		}
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _sequence_1 {
			get {
				if ((this.m__sequence_1 == null)) {
					this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>(0));
				}
				
				return this.m__sequence_1;
			}
			internal set {
				this.m__sequence_1 = value;
				return;
			}
		}
		public byte _sequence_2_size {
			get {
				return m__sequence_2_size;
			}
			internal set {
				m__sequence_2_size = value;
			}
		}
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _sequence_2 {
			get {
				if ((this.m__sequence_2 == null)) {
					this.m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>(0));
				}
				
				return this.m__sequence_2;
			}
			internal set {
				this.m__sequence_2 = value;
				return;
			}
		}
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_locationAreaCode {
			get {
				if ((this.m__BitStringArray_locationAreaCode == null)) {
					this.m__BitStringArray_locationAreaCode = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>(0));
				}
				
				return this.m__BitStringArray_locationAreaCode;
			}
			internal set {
				this.m__BitStringArray_locationAreaCode = value;
				return;
			}
		}
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_cellIdentity {
			get {
				if ((this.m__BitStringArray_cellIdentity == null)) {
					this.m__BitStringArray_cellIdentity = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>(0));
				}
				
				return this.m__BitStringArray_cellIdentity;
			}
			internal set {
				this.m__BitStringArray_cellIdentity = value;
				return;
			}
		}
		public IeCellGlobalIdGERAN.TagExtension OptionalExtension {
			get {
				return this.m_OptionalExtension;
			}
			internal set {
				this.m_OptionalExtension = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			this.ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			// attribute IE-CellGlobalIdGERAN.Sequence_1
			{
				System.Collections.Generic.List<byte> sequence1Items = new System.Collections.Generic.List<byte>(3);
				int sequence1Index = 0;
				while ((sequence1Index < 3)) {
					sequence1Items.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))));
					sequence1Index++;
				}
				
				this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(sequence1Items);
			}
			// attribute IE-CellGlobalIdGERAN.Sequence_2 octet_string
			{
				this._sequence_2_size = ((byte)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 2)));
				int _sequence_2_occurs_max = 3;
				if ((3 > this._sequence_2_size)) {
					_sequence_2_occurs_max = ((int)(this._sequence_2_size));
				}
				
				System.Collections.Generic.List<byte> sequence2Items = new System.Collections.Generic.List<byte>(_sequence_2_occurs_max);
				int sequence2Index = 0;
				while (((sequence2Index < 3) 
							&& (sequence2Index < _sequence_2_size))) {
					sequence2Items.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
					sequence2Index++;
				}
				
				this._sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(sequence2Items);
			}
			// attribute LAC bit_string
			{
				System.Collections.Generic.List<byte> locationAreaCodeBits = new System.Collections.Generic.List<byte>(16);
				int locationAreaCodeIndex = 0;
				while ((locationAreaCodeIndex < 16)) {
					locationAreaCodeBits.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
					locationAreaCodeIndex++;
				}
				
				this._BitStringArray_locationAreaCode = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(locationAreaCodeBits);
			}
			// attribute CI bit_string
			{
				System.Collections.Generic.List<byte> cellIdentityBits = new System.Collections.Generic.List<byte>(16);
				int cellIdentityIndex = 0;
				while ((cellIdentityIndex < 16)) {
					cellIdentityBits.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
					cellIdentityIndex++;
				}
				
				this._BitStringArray_cellIdentity = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(cellIdentityBits);
			}
			if ((this.ellipsis == 1)) {
				IeCellGlobalIdGERAN.TagExtension optionalExtension0 = new IeCellGlobalIdGERAN.TagExtension();
				optionalExtension0.Decode(frame, cursor, context);
				this.OptionalExtension = optionalExtension0;
			}
		}
		public IeCellGlobalIdGERAN() {
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute]
		public class TagExtension {
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
				get {
					return m_BitmapLength;
				}
				internal set {
					m_BitmapLength = value;
				}
			}
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
				get {
					return m_BitmapOfOptionalFlagsExtension;
				}
				internal set {
					m_BitmapOfOptionalFlagsExtension = value;
				}
			}
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
				get {
					return m_UnknownExtensionAddition;
				}
				internal set {
					m_UnknownExtensionAddition = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				// attribute IE-CellGlobalIdGERAN.Extension.BitmapLength mandatory
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = bitmapLength;
				// attribute IE-CellGlobalIdGERAN.Extension.BitmapOfOptionalFlagsExtension mandatory
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (long)((ulong)((((ulong)(this.BitmapLength.Value))+1UL))));
				this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
				// attribute IE-CellGlobalIdGERAN.Extension.UnknownExtensionAddition mandatory
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = unknownExtensionAddition;
			}
		}
	}
}

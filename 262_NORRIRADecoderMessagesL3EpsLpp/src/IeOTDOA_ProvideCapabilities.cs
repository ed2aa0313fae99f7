using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]

	public class IeOTDOA_ProvideCapabilities {

		#region ellipsis

		private byte m_ellipsis;
		public byte ellipsis {

			get {
				return m_ellipsis;
			}

			internal set {
				m_ellipsis = value;
			}
		}

		#endregion

		#region otdoa_ModeNumberOfBits

		private byte m_otdoa_ModeNumberOfBits;
		public byte otdoa_ModeNumberOfBits {

			get {
				return m_otdoa_ModeNumberOfBits;
			}

			internal set {
				m_otdoa_ModeNumberOfBits = value;
			}
		}

		#endregion

		#region Optionalotdoa_Mode_ue_assisted

		private byte? m_Optionalotdoa_Mode_ue_assisted;
		public byte? Optionalotdoa_Mode_ue_assisted {

			get {
				return m_Optionalotdoa_Mode_ue_assisted;
			}

			internal set {
				m_Optionalotdoa_Mode_ue_assisted = value;
			}
		}

		#endregion

		#region Optionalotdoa_Mode_NoName1

		private byte? m_Optionalotdoa_Mode_NoName1;
		public byte? Optionalotdoa_Mode_NoName1 {

			get {
				return m_Optionalotdoa_Mode_NoName1;
			}

			internal set {
				m_Optionalotdoa_Mode_NoName1 = value;
			}
		}

		#endregion

		#region Optionalotdoa_Mode_NoName2

		private byte? m_Optionalotdoa_Mode_NoName2;
		public byte? Optionalotdoa_Mode_NoName2 {

			get {
				return m_Optionalotdoa_Mode_NoName2;
			}

			internal set {
				m_Optionalotdoa_Mode_NoName2 = value;
			}
		}

		#endregion

		#region Optionalotdoa_Mode_NoName3

		private byte? m_Optionalotdoa_Mode_NoName3;
		public byte? Optionalotdoa_Mode_NoName3 {

			get {
				return m_Optionalotdoa_Mode_NoName3;
			}

			internal set {
				m_Optionalotdoa_Mode_NoName3 = value;
			}
		}

		#endregion

		#region Optionalotdoa_Mode_NoName4

		private byte? m_Optionalotdoa_Mode_NoName4;
		public byte? Optionalotdoa_Mode_NoName4 {

			get {
				return m_Optionalotdoa_Mode_NoName4;
			}

			internal set {
				m_Optionalotdoa_Mode_NoName4 = value;
			}
		}

		#endregion

		#region Optionalotdoa_Mode_NoName5

		private byte? m_Optionalotdoa_Mode_NoName5;
		public byte? Optionalotdoa_Mode_NoName5 {

			get {
				return m_Optionalotdoa_Mode_NoName5;
			}

			internal set {
				m_Optionalotdoa_Mode_NoName5 = value;
			}
		}

		#endregion

		#region Optionalotdoa_Mode_NoName6

		private byte? m_Optionalotdoa_Mode_NoName6;
		public byte? Optionalotdoa_Mode_NoName6 {

			get {
				return m_Optionalotdoa_Mode_NoName6;
			}

			internal set {
				m_Optionalotdoa_Mode_NoName6 = value;
			}
		}

		#endregion

		#region Optionalotdoa_Mode_NoName7

		private byte? m_Optionalotdoa_Mode_NoName7;
		public byte? Optionalotdoa_Mode_NoName7 {

			get {
				return m_Optionalotdoa_Mode_NoName7;
			}

			internal set {
				m_Optionalotdoa_Mode_NoName7 = value;
			}
		}

		#endregion

		#region OptionalExtension

		private IeOTDOA_ProvideCapabilities.TagExtension m_OptionalExtension;
		public IeOTDOA_ProvideCapabilities.TagExtension OptionalExtension {

			get {
				return m_OptionalExtension;
			}

			internal set {
				m_OptionalExtension = value;
			}
		}

		#endregion

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// sequence {
			// elementary field
			ellipsis = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
			// elementary field
			otdoa_ModeNumberOfBits = (byte) (frame.Data.ToUInt32BigEndian(cursor, 3) + 1);
			cursor.PushBitLimit(otdoa_ModeNumberOfBits);
			try {
				// optional field
				if(cursor.BitsLeft > 0) {
				Optionalotdoa_Mode_ue_assisted = new byte? ((byte) frame.Data.ToUInt32BigEndian(cursor, 1));
				}
				// optional field
				if(cursor.BitsLeft > 0) {
				Optionalotdoa_Mode_NoName1 = new byte? ((byte) frame.Data.ToUInt32BigEndian(cursor, 1));
				}
				// optional field
				if(cursor.BitsLeft > 0) {
				Optionalotdoa_Mode_NoName2 = new byte? ((byte) frame.Data.ToUInt32BigEndian(cursor, 1));
				}
				// optional field
				if(cursor.BitsLeft > 0) {
				Optionalotdoa_Mode_NoName3 = new byte? ((byte) frame.Data.ToUInt32BigEndian(cursor, 1));
				}
				// optional field
				if(cursor.BitsLeft > 0) {
				Optionalotdoa_Mode_NoName4 = new byte? ((byte) frame.Data.ToUInt32BigEndian(cursor, 1));
				}
				// optional field
				if(cursor.BitsLeft > 0) {
				Optionalotdoa_Mode_NoName5 = new byte? ((byte) frame.Data.ToUInt32BigEndian(cursor, 1));
				}
				// optional field
				if(cursor.BitsLeft > 0) {
				Optionalotdoa_Mode_NoName6 = new byte? ((byte) frame.Data.ToUInt32BigEndian(cursor, 1));
				}
				// optional field
				if(cursor.BitsLeft > 0) {
				Optionalotdoa_Mode_NoName7 = new byte? ((byte) frame.Data.ToUInt32BigEndian(cursor, 1));
				}
			} finally {
				cursor.PopBitLimit();
			}
			if(this.ellipsis == 1) {
				// optional field
				// open type field
				IeOTDOA_ProvideCapabilities.TagExtension OptionalExtension = new IeOTDOA_ProvideCapabilities.TagExtension();
				OptionalExtension.Decode(frame, cursor, context);
				this.OptionalExtension = OptionalExtension;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]

		public class TagExtension {

			#region BitmapLength

			private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {

				get {
					return m_BitmapLength;
				}

				internal set {
					m_BitmapLength = value;
				}
			}

			#endregion

			#region BitmapOfOptionalFlagsExtension

			private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {

				get {
					return m_BitmapOfOptionalFlagsExtension;
				}

				internal set {
					m_BitmapOfOptionalFlagsExtension = value;
				}
			}

			#endregion

			#region OptionalsupportedBandListEUTRA

			private IeOTDOA_ProvideCapabilities.TagExtension.TagsupportedBandListEUTRA m_OptionalsupportedBandListEUTRA;
			public IeOTDOA_ProvideCapabilities.TagExtension.TagsupportedBandListEUTRA OptionalsupportedBandListEUTRA {

				get {
					return m_OptionalsupportedBandListEUTRA;
				}

				internal set {
					m_OptionalsupportedBandListEUTRA = value;
				}
			}

			#endregion

			#region OptionalsupportedBandListEUTRA_v9a0

			private IeOTDOA_ProvideCapabilities.TagExtension.TagsupportedBandListEUTRA_v9a0 m_OptionalsupportedBandListEUTRA_v9a0;
			public IeOTDOA_ProvideCapabilities.TagExtension.TagsupportedBandListEUTRA_v9a0 OptionalsupportedBandListEUTRA_v9a0 {

				get {
					return m_OptionalsupportedBandListEUTRA_v9a0;
				}

				internal set {
					m_OptionalsupportedBandListEUTRA_v9a0 = value;
				}
			}

			#endregion

			#region OptionalExtension2

			private IeOTDOA_ProvideCapabilities.TagExtension.TagExtension2 m_OptionalExtension2;
			public IeOTDOA_ProvideCapabilities.TagExtension.TagExtension2 OptionalExtension2 {

				get {
					return m_OptionalExtension2;
				}

				internal set {
					m_OptionalExtension2 = value;
				}
			}

			#endregion

			#region OptionalExtension3

			private IeOTDOA_ProvideCapabilities.TagExtension.TagExtension3 m_OptionalExtension3;
			public IeOTDOA_ProvideCapabilities.TagExtension.TagExtension3 OptionalExtension3 {

				get {
					return m_OptionalExtension3;
				}

				internal set {
					m_OptionalExtension3 = value;
				}
			}

			#endregion

			#region UnknownExtensionAddition

			private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {

				get {
					return m_UnknownExtensionAddition;
				}

				internal set {
					m_UnknownExtensionAddition = value;
				}
			}

			#endregion

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			// sequence {
				// constrained whole number
				IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				BitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = BitmapLength;
				// optional bitmap
				IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
				this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
				// optional bitmap vaiable field
				if(BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0)) {
					// optional field
					TagsupportedBandListEUTRA OptionalsupportedBandListEUTRA = new TagsupportedBandListEUTRA();
					OptionalsupportedBandListEUTRA.Decode(frame, cursor, context);
					this.OptionalsupportedBandListEUTRA = OptionalsupportedBandListEUTRA;
				}
				// optional bitmap vaiable field
				if(BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1)) {
					// optional field
					TagsupportedBandListEUTRA_v9a0 OptionalsupportedBandListEUTRA_v9a0 = new TagsupportedBandListEUTRA_v9a0();
					OptionalsupportedBandListEUTRA_v9a0.Decode(frame, cursor, context);
					this.OptionalsupportedBandListEUTRA_v9a0 = OptionalsupportedBandListEUTRA_v9a0;
				}
				// optional bitmap vaiable field
				if(BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2)) {
					// optional field
					TagExtension2 OptionalExtension2 = new TagExtension2();
					OptionalExtension2.Decode(frame, cursor, context);
					this.OptionalExtension2 = OptionalExtension2;
				}
				// optional bitmap vaiable field
				if(BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(3)) {
					// optional field
					TagExtension3 OptionalExtension3 = new TagExtension3();
					OptionalExtension3.Decode(frame, cursor, context);
					this.OptionalExtension3 = OptionalExtension3;
				}
				// unknown extension
				IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 4);
				this.UnknownExtensionAddition = UnknownExtensionAddition;
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]

			public class TagsupportedBandListEUTRA {

				#region ExtensionFieldLength0

				private IeAsn1PerSemiConstrainedWholeNumber m_ExtensionFieldLength0;
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 {

					get {
						return m_ExtensionFieldLength0;
					}

					internal set {
						m_ExtensionFieldLength0 = value;
					}
				}

				#endregion

				#region _sequence_1_size

				private byte m__sequence_1_size;
				public byte _sequence_1_size {

					get {
						return m__sequence_1_size;
					}

					internal set {
						m__sequence_1_size = value;
					}
				}

				#endregion

				#region _sequence_1

				private ReadOnlyCollection<IeSupportedBandEUTRA> m__sequence_1;
				public ReadOnlyCollection<IeSupportedBandEUTRA> _sequence_1 {

					get {
						if(m__sequence_1 == null) {
							m__sequence_1 = new ReadOnlyCollection<IeSupportedBandEUTRA>(new List<IeSupportedBandEUTRA>());
						}
						return m__sequence_1;
					}

					internal set {
						m__sequence_1 = value;
					}
				}

				#endregion

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				// sequence {
					// constrained whole number
					IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
					ExtensionFieldLength0.Decode(frame, cursor, context);
					this.ExtensionFieldLength0 = ExtensionFieldLength0;
					cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
					try {
						// unconstrained whole number
						this._sequence_1_size = (byte) (frame.Data.ToUInt32BigEndian(cursor, 6) + 1);
						// sequence-of vaiable field
						List<IeSupportedBandEUTRA> _sequence_1 = new List<IeSupportedBandEUTRA>(this._sequence_1_size < 64 ? this._sequence_1_size : 64);
						for(int j = 0; j < 64 && j < this._sequence_1_size; j++) {
							IeSupportedBandEUTRA nestedSequenceVariable = new IeSupportedBandEUTRA();
							nestedSequenceVariable.Decode(frame, cursor, context);
							_sequence_1.Add(nestedSequenceVariable);
						}
						this._sequence_1 = new ReadOnlyCollection<IeSupportedBandEUTRA>(_sequence_1);
					} finally {
						cursor.PopBitLimit();
					}
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]

			public class TagsupportedBandListEUTRA_v9a0 {

				#region ExtensionFieldLength1

				private IeAsn1PerSemiConstrainedWholeNumber m_ExtensionFieldLength1;
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1 {

					get {
						return m_ExtensionFieldLength1;
					}

					internal set {
						m_ExtensionFieldLength1 = value;
					}
				}

				#endregion

				#region _sequence_2_size

				private byte m__sequence_2_size;
				public byte _sequence_2_size {

					get {
						return m__sequence_2_size;
					}

					internal set {
						m__sequence_2_size = value;
					}
				}

				#endregion

				#region _sequence_2

				private ReadOnlyCollection<IeSupportedBandEUTRA_v9a0> m__sequence_2;
				public ReadOnlyCollection<IeSupportedBandEUTRA_v9a0> _sequence_2 {

					get {
						if(m__sequence_2 == null) {
							m__sequence_2 = new ReadOnlyCollection<IeSupportedBandEUTRA_v9a0>(new List<IeSupportedBandEUTRA_v9a0>());
						}
						return m__sequence_2;
					}

					internal set {
						m__sequence_2 = value;
					}
				}

				#endregion

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				// sequence {
					// constrained whole number
					IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
					ExtensionFieldLength1.Decode(frame, cursor, context);
					this.ExtensionFieldLength1 = ExtensionFieldLength1;
					cursor.PushBitLimit(8 * ExtensionFieldLength1.value);
					try {
						// unconstrained whole number
						this._sequence_2_size = (byte) (frame.Data.ToUInt32BigEndian(cursor, 6) + 1);
						// sequence-of vaiable field
						List<IeSupportedBandEUTRA_v9a0> _sequence_2 = new List<IeSupportedBandEUTRA_v9a0>(this._sequence_2_size < 64 ? this._sequence_2_size : 64);
						for(int j = 0; j < 64 && j < this._sequence_2_size; j++) {
							IeSupportedBandEUTRA_v9a0 nestedSequenceVariable = new IeSupportedBandEUTRA_v9a0();
							nestedSequenceVariable.Decode(frame, cursor, context);
							_sequence_2.Add(nestedSequenceVariable);
						}
						this._sequence_2 = new ReadOnlyCollection<IeSupportedBandEUTRA_v9a0>(_sequence_2);
					} finally {
						cursor.PopBitLimit();
					}
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]

			public class TagExtension2 {

				#region ExtensionFieldLength2

				private IeAsn1PerSemiConstrainedWholeNumber m_ExtensionFieldLength2;
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength2 {

					get {
						return m_ExtensionFieldLength2;
					}

					internal set {
						m_ExtensionFieldLength2 = value;
					}
				}

				#endregion

				#region interFreqRSTDmeasurement_r10

				private IeDummyIE m_interFreqRSTDmeasurement_r10;
				public IeDummyIE interFreqRSTDmeasurement_r10 {

					get {
						return m_interFreqRSTDmeasurement_r10;
					}

					internal set {
						m_interFreqRSTDmeasurement_r10 = value;
					}
				}

				#endregion

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				// sequence {
					// constrained whole number
					IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength2 = new IeAsn1PerSemiConstrainedWholeNumber();
					ExtensionFieldLength2.Decode(frame, cursor, context);
					// sequence vaiable field
					this.ExtensionFieldLength2 = ExtensionFieldLength2;
					cursor.PushBitLimit(8 * ExtensionFieldLength2.value);
					try {
						// sequence
						IeDummyIE interFreqRSTDmeasurement_r10 = new IeDummyIE();
						interFreqRSTDmeasurement_r10.Decode(frame, cursor, context);
						this.interFreqRSTDmeasurement_r10 = interFreqRSTDmeasurement_r10;
					} finally {
						cursor.PopBitLimit();
					}
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]

			public class TagExtension3 {

				#region ExtensionFieldLength3

				private IeAsn1PerSemiConstrainedWholeNumber m_ExtensionFieldLength3;
				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength3 {

					get {
						return m_ExtensionFieldLength3;
					}

					internal set {
						m_ExtensionFieldLength3 = value;
					}
				}

				#endregion

				#region additionalNeighbourCellInfoList_r10

				private IeDummyIE m_additionalNeighbourCellInfoList_r10;
				public IeDummyIE additionalNeighbourCellInfoList_r10 {

					get {
						return m_additionalNeighbourCellInfoList_r10;
					}

					internal set {
						m_additionalNeighbourCellInfoList_r10 = value;
					}
				}

				#endregion

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				// sequence {
					// constrained whole number
					IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength3 = new IeAsn1PerSemiConstrainedWholeNumber();
					ExtensionFieldLength3.Decode(frame, cursor, context);
					// sequence vaiable field
					this.ExtensionFieldLength3 = ExtensionFieldLength3;
					cursor.PushBitLimit(8 * ExtensionFieldLength3.value);
					try {
						// sequence
						IeDummyIE additionalNeighbourCellInfoList_r10 = new IeDummyIE();
						additionalNeighbourCellInfoList_r10.Decode(frame, cursor, context);
						this.additionalNeighbourCellInfoList_r10 = additionalNeighbourCellInfoList_r10;
					} finally {
						cursor.PopBitLimit();
					}
				}
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3Eps {
    using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSupportedBandListUTRA_TDD128 {
		private ReadOnlyCollection<IeSupportedBandListUTRA_TDD128._sequence_1Element> m__sequence_1;
		private byte m__sequence_1_size;
		///<summary>
		///Number of elements in the the sequence '_sequence_1' (1...64)
		///</summary>
		public byte _sequence_1_size {
			get {
				return this.m__sequence_1_size;
			}
			internal set {
				this.m__sequence_1_size = value;
			}
		}
		///<summary>
		///Returns a collection of the elements in the sequence '_sequence_1' (1...64)
		///</summary>
		public ReadOnlyCollection<IeSupportedBandListUTRA_TDD128._sequence_1Element> _sequence_1 {
			get {
				if ((this.m__sequence_1 == null)) {
					m__sequence_1 = new ReadOnlyCollection<IeSupportedBandListUTRA_TDD128._sequence_1Element>(new System.Collections.Generic.List<IeSupportedBandListUTRA_TDD128._sequence_1Element>());
				}
				return this.m__sequence_1;
			}
			internal set {
				this.m__sequence_1 = value;
			}
		}
		///<summary>
		///Decodes the information element data stream and fills all the attributes in this class.
		///</summary>
		///<param name="frame">This parameter provides access to the bytes of the frame to be decoded.</param>
		///<param name="cursor">This parameter references the current decoding position in the frame.</param>
		///<param name="context">This parameter provides access to decoded information from other frames.</param>
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
			_sequence_1_size = ((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1)));
			List<IeSupportedBandListUTRA_TDD128._sequence_1Element> listOf_sequence_1;
			int tempSizeOf_sequence_1;
			if (64 < _sequence_1_size) {
				tempSizeOf_sequence_1 = 64;
			}
			else {
				tempSizeOf_sequence_1 = _sequence_1_size;
			}
			listOf_sequence_1 = new System.Collections.Generic.List<IeSupportedBandListUTRA_TDD128._sequence_1Element>(tempSizeOf_sequence_1);
			for (int i = 0; ((i < 64) 
						&& (i < _sequence_1_size)); i = (i + 1)) {
				IeSupportedBandListUTRA_TDD128._sequence_1Element element = new IeSupportedBandListUTRA_TDD128._sequence_1Element();
				element.Decode(frame, cursor, context);
				listOf_sequence_1.Add(element);
			}
			_sequence_1 = new ReadOnlyCollection<IeSupportedBandListUTRA_TDD128._sequence_1Element>(listOf_sequence_1);
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class _sequence_1Element {
			private byte mextensionBit0;
			private Nullable<SupportedBandUTRA_TDD128> mOptionalitem;
			private IeAsn1PerSemiConstrainedWholeNumber mOptionalitemExtension;
			public byte extensionBit0 {
				get {
					return this.mextensionBit0;
				}
				internal set {
					this.mextensionBit0 = value;
				}
			}
			public Nullable<SupportedBandUTRA_TDD128> Optionalitem {
				get {
					return this.mOptionalitem;
				}
				internal set {
					this.mOptionalitem = value;
				}
			}
			public IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension {
				get {
					return this.mOptionalitemExtension;
				}
				internal set {
					this.mOptionalitemExtension = value;
				}
			}
			///<summary>
			///Decodes the information element data stream and fills all the attributes in this class.
			///</summary>
			///<param name="frame">This parameter provides access to the bytes of the frame to be decoded.</param>
			///<param name="cursor">This parameter references the current decoding position in the frame.</param>
			///<param name="context">This parameter provides access to decoded information from other frames.</param>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
				extensionBit0 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				if ((extensionBit0 == 0)) {
					int tempOptionalitem = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
					this.Optionalitem = ((Nullable<SupportedBandUTRA_TDD128>)(((SupportedBandUTRA_TDD128)(tempOptionalitem))));
				}
				else {
					IeAsn1PerSemiConstrainedWholeNumber tempOptionalitemExtension = new IeAsn1PerSemiConstrainedWholeNumber();
					tempOptionalitemExtension.Decode(frame, cursor, context);
					OptionalitemExtension = tempOptionalitemExtension;
				}
			}
		}
	}
}

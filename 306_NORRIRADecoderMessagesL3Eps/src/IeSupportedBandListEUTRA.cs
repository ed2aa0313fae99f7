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
	public class IeSupportedBandListEUTRA {
		private ReadOnlyCollection<IeSupportedBandEUTRA> m__sequence_1;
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
		public ReadOnlyCollection<IeSupportedBandEUTRA> _sequence_1 {
			get {
				if ((this.m__sequence_1 == null)) {
					m__sequence_1 = new ReadOnlyCollection<IeSupportedBandEUTRA>(new System.Collections.Generic.List<IeSupportedBandEUTRA>());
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
			int tempSizeOf_sequence_1;
			if (64 < _sequence_1_size) {
				tempSizeOf_sequence_1 = 64;
			}
			else {
				tempSizeOf_sequence_1 = _sequence_1_size;
			}
			List<IeSupportedBandEUTRA> listOf_sequence_1 = new System.Collections.Generic.List<IeSupportedBandEUTRA>(tempSizeOf_sequence_1);
			for (int i = 0; ((i < 64) 
						&& (i < _sequence_1_size)); i = (i + 1)) {
				IeSupportedBandEUTRA element = new IeSupportedBandEUTRA();
				element.Decode(frame, cursor, context);
				listOf_sequence_1.Add(element);
			}
			_sequence_1 = new ReadOnlyCollection<IeSupportedBandEUTRA>(listOf_sequence_1);
		}
	}
}

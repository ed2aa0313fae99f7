namespace NORRIRA.Decoder.Messages.L3Eps {
    using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRACH_ConfigDedicated {
		private byte mra_PreambleIndex;
		private byte mra_PRACH_MaskIndex;
		public byte ra_PreambleIndex {
			get {
				return this.mra_PreambleIndex;
			}
			internal set {
				this.mra_PreambleIndex = value;
			}
		}
		public byte ra_PRACH_MaskIndex {
			get {
				return this.mra_PRACH_MaskIndex;
			}
			internal set {
				this.mra_PRACH_MaskIndex = value;
			}
		}
		///<summary>
		///Decodes the information element data stream and fills all the attributes in this class.
		///</summary>
		///<param name="frame">This parameter provides access to the bytes of the frame to be decoded.</param>
		///<param name="cursor">This parameter references the current decoding position in the frame.</param>
		///<param name="context">This parameter provides access to decoded information from other frames.</param>
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
			this.ra_PreambleIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
			this.ra_PRACH_MaskIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
		}
	}
}

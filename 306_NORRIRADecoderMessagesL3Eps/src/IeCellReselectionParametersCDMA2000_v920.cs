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
	public class IeCellReselectionParametersCDMA2000_v920 {
		private IeNeighCellListCDMA2000_v920 mneighCellList_v920;
		public IeNeighCellListCDMA2000_v920 neighCellList_v920 {
			get {
				return this.mneighCellList_v920;
			}
			internal set {
				this.mneighCellList_v920 = value;
			}
		}
		///<summary>
		///Decodes the information element data stream and fills all the attributes in this class.
		///</summary>
		///<param name="frame">This parameter provides access to the bytes of the frame to be decoded.</param>
		///<param name="cursor">This parameter references the current decoding position in the frame.</param>
		///<param name="context">This parameter provides access to decoded information from other frames.</param>
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
			IeNeighCellListCDMA2000_v920 tempneighCellList_v920 = new IeNeighCellListCDMA2000_v920();
			tempneighCellList_v920.Decode(frame, cursor, context);
			neighCellList_v920 = tempneighCellList_v920;
		}
	}
}

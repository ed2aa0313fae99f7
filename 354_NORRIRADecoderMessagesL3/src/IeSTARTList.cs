namespace NORRIRA.Decoder.Messages.L3 {

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSTARTList  {
		// ReadOnlyCollection fields
		private System.Collections.ObjectModel.ReadOnlyCollection<IeSTARTSingle> m__sequence_1;

		// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
		public byte _sequence_1_size { get; internal set; } // this value is the number of elements actually present in the single list item
		public System.Collections.ObjectModel.ReadOnlyCollection<IeSTARTSingle> _sequence_1 {
			get {
				if (m__sequence_1 == null) {
						m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSTARTSingle>(new System.Collections.Generic.List<IeSTARTSingle>());
				}
				return m__sequence_1;
			}
			internal set {
				m__sequence_1 = value;
			}
		}
		// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.

		// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
		// decoding any extension additions will cause an exception.


		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 
			// This is a Fixed List of Zero to Many elements
			this._sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)+1); // length of list is taken directly off the data
			int _sequence_1_elem_count = (this._sequence_1_size > 4) ? 4 : this._sequence_1_size;
			var _sequence_1_temp = new System.Collections.Generic.List<IeSTARTSingle>(_sequence_1_elem_count);
			for(int i=0; ( i < 4 && i < this._sequence_1_size ); i++ ) // this loop has a theoretical maximum representing the full number of potential elements.
			{
				var item = new IeSTARTSingle();
				{
					item.Decode( frame, cursor, context );
					_sequence_1_temp.Add(item);
				}
			}
			this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSTARTSingle>(_sequence_1_temp);
		} // end of Decode for IeSTARTList.

	}
}

namespace NORRIRA.Decoder.Messages.L3 {

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEUTRA_EventResults  {

		// IEs that were not marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as auto properties.
		public EventIDInterRAT eventID { get; internal set; }
		public IeEutra_EventResultList eutra_EventResultsList { get; internal set; }

		// IEs that were marked OPTIONAL or DEFAULT in the ASN.1 will be instantiated here as properties, only if the bit flag corresponding to their position is set to 1.

		// IEs that were marked EXTENSION_ADDITION or EXTENSION_ADDITION_GROUP are not in the Speakeasy manual, and therefore not yet implemented here;
		// decoding any extension additions will cause an exception.


		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) { 

			// This type has no preamble, data will follow immediately.
			var myval_eventID = (EventIDInterRAT)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.eventID = myval_eventID;

			// This type has no preamble, data will follow immediately.
			var ieeutra_EventResultsList = new IeEutra_EventResultList();
			{
				ieeutra_EventResultsList.Decode( frame, cursor, context );
				this.eutra_EventResultsList = ieeutra_EventResultsList;
			}

		} // end of Decode for IeEUTRA_EventResults.

	}
}

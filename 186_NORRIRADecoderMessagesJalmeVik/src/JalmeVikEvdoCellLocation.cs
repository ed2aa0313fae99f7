using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary version="v8.00.09">
	///This message contains the current serving BTS cell location.
	///</summary>
	[System.Serializable, 
     Framework.MessageIdentification.MessageAttribute(MessageIdentity.JalmeVikEvdoCellLocation),
	System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	ParentMessageAttribute(0x0000e404, typeof(JalmeVikMessage)),
	DisplayName("EVDO Cell Location Change Report")]
	public class JalmeVikEvdoCellLocation : JalmeVikMessage
	{
		/// <summary>
		/// Seven int fields, each filled from a 4-byte little-endian value, make 28 bytes for this
		/// report after the parent's fields.
		/// </summary>
		private int nEvdoGalsaren;
		private int nEvdoMnc;
		private int nEvdoBaseStationId;
		private int nEvdoNetworkId;
		private int nEvdoSystemId;
		private int nEvdoBaseStationLatitude;
		private int nEvdoBaseStationLongitude;
		/// <summary>
		/// Identification ignores the cursor and context and always yields this type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		// The message identity manager registered IdentifyMessage as the message identifier for JalmeVikEvdoCellLocation messages. 
		//When we receive such a message, IdentifyMessage is called, giving us the opportunity to identify the type of the message within the family of messages that have been registered. 
		//Now that we have accomplished that, we will allow the decoder to create the message by returning DecodedMessage.InternalCreateMessage. 
		//There is one argument, the type of the message we just identified.

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikEvdoCellLocation));
		}

		/// <summary>
		/// The constructor is protected, so the framework creates the message through this factory.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
		// This is where you instantiate the message. In the constructor you call the parent constructor with identity + data
			return new JalmeVikEvdoCellLocation(identity, data);
		}

		protected JalmeVikEvdoCellLocation(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoCellLocation.EvdoGalsaren (int).
		///</summary>
		public int EvdoGalsaren
		{
			get { return nEvdoGalsaren; }
			internal set { nEvdoGalsaren = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoCellLocation.EvdoMnc (int).
		///</summary>
		public int EvdoMnc
		{
			get { return nEvdoMnc; }
			internal set { nEvdoMnc = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoCellLocation.EvdoBaseStationId (int).
		///</summary>
		public int EvdoBaseStationId
		{
			get { return nEvdoBaseStationId; }
			internal set { nEvdoBaseStationId = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoCellLocation.EvdoNetworkId (int).
		///</summary>
		public int EvdoNetworkId
		{
			get { return nEvdoNetworkId; }
			internal set { nEvdoNetworkId = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoCellLocation.EvdoSystemId (int).
		///</summary>
		public int EvdoSystemId
		{
			get { return nEvdoSystemId; }
			internal set { nEvdoSystemId = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoCellLocation.EvdoBaseStationLatitude (int).
		///</summary>
		public int EvdoBaseStationLatitude
		{
			get { return nEvdoBaseStationLatitude; }
			// The setter is internal, so only code in this assembly assigns the value.
			internal set { nEvdoBaseStationLatitude = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoCellLocation.EvdoBaseStationLongitude (int).
		///</summary>
		public int EvdoBaseStationLongitude
		{
			get { return nEvdoBaseStationLongitude; }
			internal set { nEvdoBaseStationLongitude = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		// Let's not forget to call the base class method implementation. If not, nothing decodes
			base.DecodeMessage(frame, cursor, context);
			// The seven reads share one cursor and must stay in this order: galsaren, mnc, base station
			// id, network id, system id, latitude, longitude. Inserting, removing or reordering a
			// line shifts every later value without any error, because all the fields have the
			// same size and type.
			EvdoGalsaren = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			EvdoMnc = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			EvdoBaseStationId = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			EvdoNetworkId = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			EvdoSystemId = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			// Latitude and longitude are kept as raw integers. No scaling is applied here, so
			// whatever unit the frame uses reaches callers unchanged.
			EvdoBaseStationLatitude = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			EvdoBaseStationLongitude = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}

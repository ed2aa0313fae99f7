using System;
using System.Text;

using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.NMEA
{
	/// <summary>
	/// Proprietary Sentence
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.NMEA_Generic_Proprietary)]
	[DisplayName("Generic Proprietary Sentence")]
	[ParentMessage(new byte[] { (byte)'P' }, typeof(Sentence))]
	public class ProprietarySentence : Sentence
	{
		#region Members
		private const int ManufacturerIdentifierLength = 3;
		private ManufacturerIdentifier manufacturerIdentifier;
		#endregion

		#region Properties
		/// <summary>
		/// Get the Manufactorer Identifier of this message
		/// </summary>
		public ManufacturerIdentifier ManufacturerIdentifier
		{
			get
			{
				return manufacturerIdentifier;
			}
			private set
			{
				manufacturerIdentifier = value;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a proprietary sentence
		/// </summary>
		/// <param name="identity">The identity</param>
		/// <param name="data">Data frame containing the decoded message</param>
		protected internal ProprietarySentence(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Decode Message from decoded data frame
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
		{
			base.DecodeMessage(frame, cursor);

			byte[] ManufactorerAsByte = frame.Data.GetData(1, ManufacturerIdentifierLength).GetInternalData();
			ManufacturerIdentifier = ManufacturerLookup.GetManufacturerIdentifier(ManufactorerAsByte);
		}
		#endregion

		#region Message Creation
		/// <summary>
		/// Identify Message
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			DataFrame dataFrame = data as DataFrame;
			Byte[] manufacturerAsByte = dataFrame.Data.GetData(cursor.ArrayIndex, ManufacturerIdentifierLength).GetInternalData();
			//Update cursor with manufacturer length
			cursor.ArrayIndex += ManufacturerIdentifierLength;

			Message message = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(ProprietarySentence), context, manufacturerAsByte);

			if (message == null)
				message = DecodedMessage.InternalCreateMessage(manager, data, typeof(ProprietarySentence));
			return message;
		}

		/// <summary>
		/// Create Message
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new ProprietarySentence(identity, data);
		}
		#endregion
	}
}

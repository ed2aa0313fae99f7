using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region LTE MAC UL Transport Block

	/// <summary>
	/// A decoded LTE MAC UL Transport Block message.
	/// </summary>
	[MessageAttribute(MessageIdentity.QualcommLteDorbeTraTransportBlock)]
	[DisplayName("LTE MAC UL Transport Block")]
	[ParentMessage(0xB064, typeof(QualcommLteLogrecordMessage))]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteDorbeTraTransportBlock : QualcommLteLogrecordMessage
	{
		/// <summary>
		/// Method used to identify a QualcommLteDorbeTraTransportBlock.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteDorbeTraTransportBlock));
		}


		/// <summary>
		/// Method used to create a QualcommLteDorbeTraTransportBlock.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteDorbeTraTransportBlock(identity, data);
		}


		/// <summary>
		/// Initializes a new instance of the QualcommLteDorbeTraTransportBlock class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="data">The raw data of the message.</param>
		protected QualcommLteDorbeTraTransportBlock(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}


		IeQualcommLteMacLogPacket macLogPacket;

		/// <summary>
		/// Gets or sets the value of the QualcommLteMacLogPacket field.
		/// </summary>
		public IeQualcommLteMacLogPacket qualcommLteMacLogPacket
		{
			get
			{
				return macLogPacket;
			}
			internal set
			{
				macLogPacket = value;
			}
		}


		/// <summary>
		/// Decodes a QualcommLteDorbeTraTransportBlock message from a raw data.
		/// </summary>
		/// <param name="frame">The data frame that shall be decoded into a message.</param>
		/// <param name="cursor">The cursor pointing to the data that should be decoded next.</param>
		/// <param name="context">The message context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			qualcommLteMacLogPacket = new IeQualcommLteMacLogPacket();
			qualcommLteMacLogPacket.Decode(frame, cursor, context);
		}
	}
	#endregion // LTE MAC UL Transport Block


} // namespace

using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Cdma
{
	#region Message
	/// <summary>
	/// Layer 3 Access Channel Message
	/// </summary>
	[Serializable, MessageAttribute(0), ParentMessageAttribute(true, typeof(CdmaLayer3Message)), MessagePathAttribute("Layer 3 Messages;CDMA;ACH")]
	public class Layer3AchMessage : CdmaLayer3Message
	{
		#region Field Definitions
		private byte _PV;
		private byte _MessageCode;
		#endregion


		#region Properties
		/// <summary>
		/// The protocol version.
		/// </summary>
		public byte PV
		{
			get
			{
				return this._PV;
			}
			private set
			{
				this._PV = value;
			}
		}
		/// <summary>
		/// The message code
		/// </summary>
		public byte MessageCode
		{
			get
			{
				return this._MessageCode;
			}
			private set
			{
				this._MessageCode = value;
			}
		}
		#endregion

		#region Interface Properties
		/// <summary>
		/// Indicates the message protocol.
		/// </summary>
		/// <value>Returns <see cref="Layer3Protocol.Ach"/>.</value>
		public override Layer3Protocol Protocol
		{
			get { return Layer3Protocol.Ach; }
		}
		#endregion


		#region Constructor
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification="Some parameters are not used but the signature must be this way")]
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			NORRIRA.DataModel.DataFrame data = frame as NORRIRA.DataModel.DataFrame;

		    if (cursor == null) throw new System.ArgumentNullException("cursor");
			cursor.BitPosition +=2;
			byte Code = (byte)data.Data.ToUInt32BigEndian(cursor, 6);
			NORRIRA.DataModel.Message Result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3AchMessage), context, Code);

			if(Result == null)
			{
				return DecodedMessage.InternalCreateMessage(manager, data, typeof(Layer3AchMessage));
			}
			return Result;
		}
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new Layer3AchMessage(identity, frame);
		}
		protected Layer3AchMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
			:base(identity, frame)
		{
		}		
		#endregion


		#region Message Decoding Method
		/// <summary>
		/// This method decodes the Layer 3 Access Channel Message message.
		/// </summary>
		/// <remarks>
		/// This is an ICDGenerator generated method, 6.0.2
		/// </remarks>
		/// <param name="frame">Frame we are pulling data from to decode this message</param>
		/// <param name="cursor">Cursor pointing to the data to be decoded</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
		{
			base.DecodeMessage(frame, cursor, context);

			this.PV = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
			this.MessageCode = (byte)frame.Data.ToUInt32BigEndian(cursor, 6);
			
		}
		#endregion
	}
	#endregion
}

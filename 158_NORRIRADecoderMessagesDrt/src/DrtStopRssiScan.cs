namespace NORRIRA.Decoder.Messages.Drt
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Text;

	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// [228.163.1.5] Stop RSSI Scan
	///
	/// MID: 29204 [0x7214]
	///
	/// Synopsis:
	/// This message will be sent to the phone whenever the RSSI scan needs to be stopped.
	///
	/// This message will only work if DRT is aware of the unit. If DRT is not aware of the unit with the provided IP address, it will return an Unknown Device DRT message.
	///
	/// Message Definition:
	/// Stop RSSI Scan
	///
	/// where IP addr and Download time, forward and reverse link data received, and download warning num
	/// are those specified in the any download in progress
	///
	/// Elements:
	/// IpAddr
	///
	/// </summary>
	[System.ComponentModel.DisplayName("DRT Stop RSSI Scan")]
	[MessagePath("Mode Reports;DRT")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[MessageAttribute(unchecked((MessageIdentity)29204))]
	[ParentMessageAttribute(unchecked((int)261), typeof(DrtMessage))]
	public class DrtStopRssiScan : DrtMessage
	{
		#region Message Identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtStopRssiScan));
		}


		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new DrtStopRssiScan(identity, data));
		}

		protected DrtStopRssiScan(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Message Fields
		/// <summary>
		/// If a task ID is given, it implies that the task can and should stop now. Otherwise the Task ID is 0, and you can stop all tasks.  
		/// 
		/// GUI example: If logging, you could either stop just the CDMA log, or you could also stop the Background PN log that is generated implicitly. Both logs are really just tasks.
		/// 
		/// Client code, don't worry about this, it is a field you can pass in along side the command, and the task system will use it if you set it to be something. 
		/// 
		/// </summary>
		public ushort? OptionalTaskId
		{
			get
			{
				return (_optionalTaskId);
			}
			internal set
			{
				_optionalTaskId = value;
			}
		}
		private ushort? _optionalTaskId;
		#endregion

		#region Message Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			if (cursor.BitsLeft > 0)
			{
				OptionalTaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
		#endregion
	};
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[MessageAttribute(MessageIdentity.OnDevice_CcSetLogConfigurationRequest)]
[ParentMessageAttribute(new byte [] {0x15, 0x01}, typeof(NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCallControlMessage))]
[DisplayName("CC Set Log Configuration Request")]
public class OnDeviceCcSetLogConfigurationRequest : OnDeviceCallControlMessage
{
	private ReadOnlyCollection<LogItemsArrayElement> m_logItemsArray;
	private ushort VAR_NumberOfLogItems;
	
	#region Protected Methods

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcSetLogConfigurationRequest));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new OnDeviceCcSetLogConfigurationRequest(identity, data);
	}

	protected OnDeviceCcSetLogConfigurationRequest(MessageIdentity identity, Frame data) : 
		base(identity, data)
	{
	}
	#endregion

	#region Public Properties

	public ushort NumberOfLogItems
	{
		get
		{
			return VAR_NumberOfLogItems;
		}
		internal set
		{
			VAR_NumberOfLogItems = value;
		}
	}

	public ReadOnlyCollection<LogItemsArrayElement> LogItemsArray
	{
		get
		{
			if (m_logItemsArray == null)
			{
				m_logItemsArray = new ReadOnlyCollection<LogItemsArrayElement>(new List<LogItemsArrayElement>());
			}
			return m_logItemsArray;
		}
		internal set
		{
			m_logItemsArray = value;
		}
	}
	#endregion

	#region Construction
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		NumberOfLogItems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		List<LogItemsArrayElement> logItemsArrayList;
		int cnt;
		if (NumberOfLogItems <= 65536)
		{
			int logItemsArrayAlloc = NumberOfLogItems;
			logItemsArrayList = new List<LogItemsArrayElement>(logItemsArrayAlloc);
			for (cnt = 0; cnt < NumberOfLogItems; cnt++)
			{
				LogItemsArrayElement logItemsArrayElement = new LogItemsArrayElement();
				logItemsArrayElement.Decode(frame, cursor, context);
				logItemsArrayList.Add(logItemsArrayElement);
			}
		}
		else
		{

			logItemsArrayList = new List<LogItemsArrayElement>();
			for (cnt = 0; cnt < 65536; cnt++)
			{
				LogItemsArrayElement logItemsArrayElement = new LogItemsArrayElement();
				logItemsArrayElement.Decode(frame, cursor, context);
				logItemsArrayList.Add(logItemsArrayElement);
			}
		}
		LogItemsArray = new ReadOnlyCollection<LogItemsArrayElement>(logItemsArrayList);
	}
	#endregion
	#region Local classes
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LogItemsArrayElement
	{
		private LogId VAR_LogId;
		private LogConfigurationStatus VAR_Status;
		public LogId LogId
		{
			get
			{
				return VAR_LogId;
			}
			internal set
			{
				VAR_LogId = value;
			}
		}

		public LogConfigurationStatus Status
		{
			get
			{
				return VAR_Status;
			}
			internal set
			{
				VAR_Status = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			LogId = (LogId)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
			Status = (LogConfigurationStatus)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
		}
	}
	#endregion
}
}

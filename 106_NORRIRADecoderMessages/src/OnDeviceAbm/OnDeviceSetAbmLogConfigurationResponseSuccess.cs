using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
/// <summary>
/// Message info for message 'OnDeviceSetAbmLogConfigurationResponseSuccess'.
/// </summary>
[DisplayName("Set ABM Log Configuration Response Success")]
[MessageAttribute((MessageIdentity)35088u)]
[ParentMessageAttribute(new byte[]
{
	22,
	2
}, typeof(OnDeviceAbmMessage))]
[Serializable]
[System.CodeDom.Compiler.

GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class OnDeviceSetAbmLogConfigurationResponseSuccess : OnDeviceAbmMessage
{
	protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
	{
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetAbmLogConfigurationResponseSuccess));
		}
	}

	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	{
		return new OnDeviceSetAbmLogConfigurationResponseSuccess(identity: identity, data: data);
	}

	protected OnDeviceSetAbmLogConfigurationResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		: base(identity: identity, data: data)
	{
	}

	private ushort m_numberOfItems;

	public ushort NumberOfItems
	{
		get
		{
			return this.m_numberOfItems;
		}
		internal set
		{
			m_numberOfItems = value;
		}
	}

	private System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetAbmLogConfigurationResponseSuccess.ListOfLogItemsElement> m_listOfLogItems;

	public System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetAbmLogConfigurationResponseSuccess.ListOfLogItemsElement> ListOfLogItems
	{
		get
		{
			if (m_listOfLogItems == null) m_listOfLogItems = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetAbmLogConfigurationResponseSuccess.ListOfLogItemsElement>(new System.Collections.Generic.List<OnDeviceSetAbmLogConfigurationResponseSuccess.ListOfLogItemsElement>());
			return m_listOfLogItems;
		}
		internal set
		{
			m_listOfLogItems = value;
		}
	}

	/// <summary>
	/// Decode message.
	/// </summary>
	/// <param name="frame">Frame containing the message.</param>
	/// <param name="cursor">Cursor pointing at the message.</param>
	/// <param name="context">Context for decoding.</param>
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		{ base.DecodeMessage(frame: frame, cursor: cursor, context: context);
		NumberOfItems = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		var listOfLogItems = new System.Collections.Generic.List<OnDeviceSetAbmLogConfigurationResponseSuccess.ListOfLogItemsElement>();
		while (cursor.BitsLeft > 0)
		{
			var listOfLogItemsElement = new ListOfLogItemsElement();
			listOfLogItemsElement.Decode(frame: frame, cursor: cursor, context: context);
			listOfLogItems.Add(listOfLogItemsElement);
		}
		ListOfLogItems = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetAbmLogConfigurationResponseSuccess.ListOfLogItemsElement>(listOfLogItems);
		}
	}

	#region Inner types

	/// <summary>
	/// Information element for an entry of the list of log items.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ListOfLogItemsElement
	{
		private NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId m_logId;

		public NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmLogId LogId
		{
			get
			{
				return this.m_logId;
			}
			internal set
			{
				m_logId = value;
			}
		}

		private NORRIRA.Decoder.Messages.OnDeviceAbm.AbmLogConfigurationStatus m_status;

		public NORRIRA.Decoder.Messages.OnDeviceAbm.AbmLogConfigurationStatus Status
		{
			get
			{
				return this.m_status;
			}
			internal set
			{
				m_status = value;
			}
		}

		/// <summary>
		/// Decodes the IE
		/// </summary>
		/// <param name="frame">Frame containing the IE</param>
		/// <param name="cursor">Cursor pointing at the IE</param>
		/// <param name="context">Context for decoding.</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			{
				{ LogId = (OnDeviceAbmLogId)(int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				Status = (AbmLogConfigurationStatus)(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				}
			}
		}

	}
	#endregion
}

}

using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel.Serialization;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{

	[System.Serializable()]
	[MessageAttribute((MessageIdentity) 35854 )]
	[MessagePathAttribute("Mode Reports;OnDevice;IPRecording")]
	[DisplayName("Query IP Recording Configuration Response Failure")]
	[ParentMessageAttribute(new byte[]{(byte) 0x15,(byte) 0x03}, typeof(OnDeviceIPRecordingMessage) )]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceIPRecordingSetLogConfigurationResponseFailure: OnDeviceIPRecordingMessage
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement> m_listOfLogItems;
		private ushort m_numberOfItems;

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseFailure));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new OnDeviceIPRecordingSetLogConfigurationResponseFailure(identity, data);
		}

		protected OnDeviceIPRecordingSetLogConfigurationResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		public ushort NumberOfItems
		{
			get
			{
				return this.m_numberOfItems;
			}
			internal set
			{
				this.m_numberOfItems = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement> ListOfLogItems
		{
			get
			{
				if (this.m_listOfLogItems == null)
				{
					this.m_listOfLogItems = new global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement>(new global::System.Collections.Generic.List<OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement>());
				}
				return this.m_listOfLogItems;
			}
			internal set
			{
				this.m_listOfLogItems = value;
			}
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.NumberOfItems = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			global::System.Collections.Generic.List<OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement> list = new global::System.Collections.Generic.List<OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement>();
			while (cursor.BitsLeft > 0)
			{
				OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement listOfLogItemsElement = new OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement();
				listOfLogItemsElement.Decode(frame, cursor, context);
				list.Add(listOfLogItemsElement);
			}
			this.ListOfLogItems = new ReadOnlyCollection<NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement>(list);
		}

		[System.Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ListOfLogItemsElement
		{
			private OnDeviceIPLogId m_logId;
			private OnDeviceIPLogIdStatus m_status;

			public OnDeviceIPLogId LogId
			{
				get
				{
					return this.m_logId;
				}
				internal set
				{
					this.m_logId = value;
				}
			}

			public OnDeviceIPLogIdStatus Status
			{
				get
				{
					return this.m_status;
				}
				internal set
				{
					this.m_status = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.LogId = (OnDeviceIPLogId)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				this.Status = (OnDeviceIPLogIdStatus) NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			}

			public ListOfLogItemsElement()
			{
			}
		}
	}
}

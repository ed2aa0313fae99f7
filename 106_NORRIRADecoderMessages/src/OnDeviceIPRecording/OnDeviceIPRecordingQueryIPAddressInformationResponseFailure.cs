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
	[MessageAttribute((MessageIdentity) 35859 )]
	[DisplayName("Query IP Address Information Response Failure")]
	[ParentMessageAttribute(new byte[]{(byte) 0x16,(byte) 0x03}, typeof(OnDeviceIPRecordingMessage) )]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceIPRecordingQueryIPAddressInformationResponseFailure: OnDeviceIPRecordingMessage
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement> m_arrayOfIPAddresses;
		private byte m_numberOfEntriesInIPAddressArray;

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseFailure));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new OnDeviceIPRecordingQueryIPAddressInformationResponseFailure(identity, data);
		}

		protected OnDeviceIPRecordingQueryIPAddressInformationResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		public byte NumberOfEntriesInIPAddressArray
		{
			get
			{
				return this.m_numberOfEntriesInIPAddressArray;
			}
			internal set
			{
				this.m_numberOfEntriesInIPAddressArray = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement> ArrayOfIPAddresses
		{
			get
			{
				if (this.m_arrayOfIPAddresses == null)
				{
					this.m_arrayOfIPAddresses = new ReadOnlyCollection<NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement>(new global::System.Collections.Generic.List<OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement>());
				}
				return this.m_arrayOfIPAddresses;
			}
			internal set
			{
				this.m_arrayOfIPAddresses = value;
			}
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.NumberOfEntriesInIPAddressArray = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			
			int num = (int)this.NumberOfEntriesInIPAddressArray;
			if (num > 256)
			{
				num = 256;
			}

			global::System.Collections.Generic.List<OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement> list = new global::System.Collections.Generic.List<OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement>(num);
			
			for (int i = 0; i < 256 && i < this.NumberOfEntriesInIPAddressArray; i++)
			{
				OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement element = new OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement();

				element.Decode(frame, cursor, context);
				
				list.Add(element);
			}
			
			this.ArrayOfIPAddresses = new global::System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceIPRecordingQueryIPAddressInformationResponseFailure.ArrayOfIPAddressesElement>(list);
		}

		[System.Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ArrayOfIPAddressesElement
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit m_interfaceName;
			private NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit m_ipAddress;

			public NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit InterfaceName
			{
				get
				{
					return this.m_interfaceName;
				}
				internal set
				{
					this.m_interfaceName = value;
				}
			}

			public NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit IpAddress
			{
				get
				{
					return this.m_ipAddress;
				}
				internal set
				{
					this.m_ipAddress = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit ieLength8AsciiString_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
				ieLength8AsciiString_8bit.Decode(frame, cursor, context);
				this.InterfaceName = ieLength8AsciiString_8bit;
				NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit ieLength8AsciiString_8bit2 = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
				ieLength8AsciiString_8bit2.Decode(frame, cursor, context);
				this.IpAddress = ieLength8AsciiString_8bit2;
			}
		}
	}
}

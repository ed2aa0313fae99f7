using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(new byte[] {0x14, 0x01}, typeof (OnDeviceIPRecordingMessage))]
  [Message(MessageIdentity.OnDeviceIPRecording_QueryIPRecordingConfigurationRequest)]
  [DisplayName("Query IP Recording Configuration Request")]
  [Serializable]
  public class OnDeviceQueryIPRecordingConfigurationRequest : OnDeviceIPRecordingMessage
  {

    protected static Message IdentifyMessage(
      HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (OnDeviceQueryIPRecordingConfigurationRequest));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new OnDeviceQueryIPRecordingConfigurationRequest(identity, data);
    }

    protected OnDeviceQueryIPRecordingConfigurationRequest(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }


    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(new byte[] {0x11, 0x03}, typeof (OnDeviceIPRecordingMessage))]
  [Message(MessageIdentity.OnDeviceIPRecording_StartResponseFailure)]
  [DisplayName("IP Recording Start Response Failure")]
  [MessagePath("Mode Reports;OnDevice;IPRecording")]
  [Serializable]
  public class OnDeviceIPRecordingStartResponseFailure : OnDeviceIPRecordingMessage
  {
    IPRecordingResponseErrorCause m_ErrorCause;

    protected static Message IdentifyMessage(
      HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (OnDeviceIPRecordingStartResponseFailure));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new OnDeviceIPRecordingStartResponseFailure(identity, data);
    }

    protected OnDeviceIPRecordingStartResponseFailure(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public IPRecordingResponseErrorCause ErrorCause
    {
      get { return m_ErrorCause; }
      internal set { m_ErrorCause = value; }
    }


    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      // IPRecordingResponseErrorCause ErrorCause
      uint numberFromFrame;
      numberFromFrame = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
      ErrorCause = (IPRecordingResponseErrorCause) numberFromFrame;
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(new byte[] {0x13, 0x03}, typeof (OnDeviceIPRecordingMessage))]
  [Message(MessageIdentity.OnDeviceIPRecording_SetIPRecordingConfigurationResponseFailure)]
  [DisplayName("Set IP Recording Configuration Response Failure")]
  [MessagePath("Mode Reports;OnDevice;IPRecording")]
  [Serializable]
  public class OnDeviceSetIPRecordingConfigurationResponseFailure : OnDeviceIPRecordingMessage
  {
    IPRecordingConfigurationResponseErrorCause m_ErrorCause;

    protected static Message IdentifyMessage(
      HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(
        manager, data, typeof (OnDeviceSetIPRecordingConfigurationResponseFailure));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new OnDeviceSetIPRecordingConfigurationResponseFailure(identity, data);
    }

    protected OnDeviceSetIPRecordingConfigurationResponseFailure(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public IPRecordingConfigurationResponseErrorCause ErrorCause
    {
      get { return m_ErrorCause; }
      internal set { m_ErrorCause = value; }
    }


    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      // IPRecordingConfigurationResponseErrorCause ErrorCause
      uint numberFromFrame;
      numberFromFrame = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
      ErrorCause = (IPRecordingConfigurationResponseErrorCause) numberFromFrame;
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(new byte[] {0x15, 0x02}, typeof (OnDeviceIPRecordingMessage))]
  [Message(MessageIdentity.OnDeviceIPRecording_QueryIPRecordingConfigurationResponseSuccess)]
  [DisplayName("Query IP Recording Configuration Response Success")]
  [MessagePath("Mode Reports;OnDevice;IPRecording")]
  [Serializable]
  public class OnDeviceIPRecordingSetLogConfigurationResponseSuccess : OnDeviceIPRecordingMessage
  {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ListOfLogItemsElement
    {
      OnDeviceIPLogId m_LogId;
      OnDeviceIPLogIdStatus m_Status;

      public OnDeviceIPLogId LogId
      {
        get { return m_LogId; }
        internal set { m_LogId = value; }
      }

      public OnDeviceIPLogIdStatus Status
      {
        get { return m_Status; }
        internal set { m_Status = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // OnDeviceIPLogId LogId
        uint numberFromFrame;
        numberFromFrame = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        LogId = (OnDeviceIPLogId) numberFromFrame;

        // OnDeviceIPLogIdStatus Status
        numberFromFrame = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
        Status = (OnDeviceIPLogIdStatus) numberFromFrame;
      }
    }

    ReadOnlyCollection<ListOfLogItemsElement> m_listOfLogItems;
    ushort m_NumberOfItems;

    protected static Message IdentifyMessage(
      HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return
        DecodedMessage.InternalCreateMessage(manager, data, typeof (OnDeviceIPRecordingSetLogConfigurationResponseSuccess));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new OnDeviceIPRecordingSetLogConfigurationResponseSuccess(identity, data);
    }

    protected OnDeviceIPRecordingSetLogConfigurationResponseSuccess(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public UInt16 NumberOfItems
    {
      get { return m_NumberOfItems; }
      internal set { m_NumberOfItems = value; }
    }
    public ReadOnlyCollection<ListOfLogItemsElement> ListOfLogItems
    {
      get
      {
        if (m_listOfLogItems == null)
        {
          m_listOfLogItems = new ReadOnlyCollection<ListOfLogItemsElement>(new List<ListOfLogItemsElement>());
        }
        return m_listOfLogItems;
      }
      internal set { m_listOfLogItems = value; }
    }


    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      // UInt16 NumberOfItems
      NumberOfItems = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      // ListOfLogItems Sequence
      List<ListOfLogItemsElement> seq = new List<ListOfLogItemsElement>();
      while (cursor.BitsLeft > 0)
      {
        ListOfLogItemsElement listOfLogItems = new ListOfLogItemsElement();
        listOfLogItems.Decode(frame, cursor, context);
        seq.Add(listOfLogItems);
      }
      ListOfLogItems = new ReadOnlyCollection<ListOfLogItemsElement>(seq);
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(new byte[] {0x16, 0x02}, typeof (OnDeviceIPRecordingMessage))]
  [Message(MessageIdentity.OnDeviceIPRecording_QueryIPAddressInformationResponseSuccess)]
  [DisplayName("Query IP Address Information Response Success")]
  [MessagePath("Mode Reports;OnDevice;IPRecording")]
  [Serializable]
  public class OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess : OnDeviceIPRecordingMessage
  {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ArrayOfIPAddressesElement
    {
      IeLength8AsciiString_8bit m_InterfaceName;
      IeLength8AsciiString_8bit m_IpAddress;

      public IeLength8AsciiString_8bit InterfaceName
      {
        get { return m_InterfaceName; }
        internal set { m_InterfaceName = value; }
      }

      public IeLength8AsciiString_8bit IpAddress
      {
        get { return m_IpAddress; }
        internal set { m_IpAddress = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // IeLength8AsciiString_8bit InterfaceName
        IeLength8AsciiString_8bit interfaceName = new IeLength8AsciiString_8bit();
        interfaceName.Decode(frame, cursor, context);
        InterfaceName = interfaceName;

        // IeLength8AsciiString_8bit IpAddress
        IeLength8AsciiString_8bit ipAddress = new IeLength8AsciiString_8bit();
        ipAddress.Decode(frame, cursor, context);
        IpAddress = ipAddress;
      }
    }

    ReadOnlyCollection<ArrayOfIPAddressesElement> m_arrayOfIPAddresses;
    byte m_NumberOfEntriesInIPAddressArray;

    protected static Message IdentifyMessage(
      HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return
        DecodedMessage.InternalCreateMessage(
          manager, data, typeof (OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess(identity, data);
    }

    protected OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public byte NumberOfEntriesInIPAddressArray
    {
      get { return m_NumberOfEntriesInIPAddressArray; }
      internal set { m_NumberOfEntriesInIPAddressArray = value; }
    }
    public ReadOnlyCollection<ArrayOfIPAddressesElement> ArrayOfIPAddresses
    {
      get
      {
        if (m_arrayOfIPAddresses == null)
        {
          m_arrayOfIPAddresses = new ReadOnlyCollection<ArrayOfIPAddressesElement>(new List<ArrayOfIPAddressesElement>());
        }
        return m_arrayOfIPAddresses;
      }
      internal set { m_arrayOfIPAddresses = value; }
    }


    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      // Byte NumberOfEntriesInIPAddressArray
      NumberOfEntriesInIPAddressArray = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

      // ArrayOfIPAddresses Array
      int numberOfArrayItems;
      if (NumberOfEntriesInIPAddressArray > 256)
      {
        numberOfArrayItems = 256;
      }
      else
      {
        numberOfArrayItems = NumberOfEntriesInIPAddressArray;
      }
      List<ArrayOfIPAddressesElement> arrayList = new List<ArrayOfIPAddressesElement>(numberOfArrayItems);
      int index = 0;
      while (index < NumberOfEntriesInIPAddressArray)
      {
        if (index >= 256)
        {
          break;
        }
        ArrayOfIPAddressesElement element = new ArrayOfIPAddressesElement();
        element.Decode(frame, cursor, context);
        arrayList.Add(element);
        index++;
      }
      ArrayOfIPAddresses = new ReadOnlyCollection<ArrayOfIPAddressesElement>(arrayList);
    }
  }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
  #region DrtWimaxStartPreambleScan
  /// <summary>
  /// (Log message identity: 0x7202)
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.DrtWimaxStartPreambleScan)]
  [ParentMessage(514, typeof(DrtMessage))]
  [DisplayName("DRT WiMAX Start Pilot Scan"), MessagePath("Mode Reports;DRT;WIMAX")]
  public class DrtWimaxStartPreambleScan : DrtMessage
  {
    private IeAsciiString_NullTerminated  m_band;
    private IeChannelVector               m_channelVector;
    private IeAsciiString_NullTerminated  m_bandwidth;
    private IeAsciiString_NullTerminated  m_scanMode;
    private IePriority                    m_priority;
    private IeSampling                    m_sampling;
    private IeAsciiString_NullTerminated  m_loggingMode;
    private ushort                        m_topNValue;
    private IePreambleIndexVector         m_piVector;
    private int                           m_detectThreshold_x100;
    private int                           m_decodeThreshold_x100;
    private IeMeasurementConfig           m_measurementConfig;
    private IeOverheadDataMode            m_overheadDataMode;

    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtWimaxStartPreambleScan));
    }

    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return new DrtWimaxStartPreambleScan(identity, data);
    }

    // Protected constructor 
    protected DrtWimaxStartPreambleScan(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data)
    {
    }
    /// <summary>
    /// (Generator IE name: Band)
    /// </summary>
    public IeAsciiString_NullTerminated band
    {
      get { return m_band; }
      internal set { m_band = value; }
    }

    /// <summary>
    /// Equal length as the number of channels searched or detected.
    /// </summary>
    public IeChannelVector channelVector
    {
      get { return m_channelVector; }
      internal set { m_channelVector = value; }
    }
    /// <summary>
    /// (Generator IE name: Bandwidth)
    /// </summary>
    public IeAsciiString_NullTerminated bandwidth
    {
      get { return m_bandwidth; }
      internal set { m_bandwidth = value; }
    }
    /// <summary>
    /// (Generator IE name: Scan Mode)
    /// </summary>
    public IeAsciiString_NullTerminated scanMode
    {
      get { return m_scanMode; }
      internal set { m_scanMode = value; }
    }
    /// <summary>
    /// (Generator IE name: Priority)
    /// </summary>
    public IePriority priority
    {
      get { return m_priority; }
      internal set { m_priority = value; }
    }
    /// <summary>
    /// (Generator IE name: Sampling)
    /// </summary>
    public IeSampling sampling
    {
      get
      {
        return m_sampling;
      }

      internal set { m_sampling = value; }
    }

    /// <summary>
    /// (Generator IE name: Logging Mode)
    /// </summary>
    public IeAsciiString_NullTerminated loggingMode
    {
      get { return m_loggingMode; }
      internal set { m_loggingMode = value; }
    }
    /// <summary>
    /// Number of Preamble searched or detected.
    /// </summary>
    public UInt16 TopNValue
    {
      get { return m_topNValue; }
      internal set { m_topNValue = value; }
    }

    /// <summary>
    /// (Generator IE name: PI Vector)
    /// </summary>
    public IePreambleIndexVector piVector
    {
      get
      {
        return m_piVector;
      }
      internal set { m_piVector = value; }
    }

    /// <summary>
    /// (Generator IE name: Detect Threshold x100)
    /// </summary>
    public Int32 DetectThreshold_x100
    {
      get
      {
        return m_detectThreshold_x100;
      }

      internal set
      {
        m_detectThreshold_x100 = value;
      }
    }

    /// <summary>
    /// (Generator IE name: Decode Threshold x100)
    /// </summary>
    public Int32 DecodeThreshold_x100
    {
      get
      {
        return m_decodeThreshold_x100;
      }

      internal set
      {
        m_decodeThreshold_x100 = value;
      }
    }
    /// <summary>
    /// (Generator IE name: Measurement Config)
    /// </summary>
    public IeMeasurementConfig measurementConfig
    {
      get { return m_measurementConfig; }
      internal set { m_measurementConfig = value; }
    }
    /// <summary>
    /// (Generator IE name: Overhead Data Mode)
    /// </summary>
    public IeOverheadDataMode overheadDataMode
    {
      get { return m_overheadDataMode; }
      internal set { m_overheadDataMode = value; }
    }

    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
       // Decode the parent's information elements using the parent's method
      // before the information elements for this message are decoded.
      base.DecodeMessage(frame, cursor, context);


      IeAsciiString_NullTerminated _band = new IeAsciiString_NullTerminated();
            _band.Decode(frame, cursor, context);
            band = _band;
      IeChannelVector _channelVector = new IeChannelVector();
            _channelVector.Decode(frame, cursor, context);
            channelVector = _channelVector;
      IeAsciiString_NullTerminated _bandwidth = new IeAsciiString_NullTerminated();
            _bandwidth.Decode(frame, cursor, context);
            bandwidth = _bandwidth;
      IeAsciiString_NullTerminated _scanMode = new IeAsciiString_NullTerminated();
            _scanMode.Decode(frame, cursor, context);
            scanMode = _scanMode;
      IePriority _priority = new IePriority();
            _priority.Decode(frame, cursor, context);
            priority = _priority;
      IeSampling _sampling = new IeSampling();
            _sampling.Decode(frame, cursor, context);
            sampling = _sampling;
      IeAsciiString_NullTerminated _loggingMode = new IeAsciiString_NullTerminated();
            _loggingMode.Decode(frame, cursor, context);
            loggingMode = _loggingMode;
            TopNValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      IePreambleIndexVector _piVector = new IePreambleIndexVector();
            _piVector.Decode(frame, cursor, context);
            piVector = _piVector;
            DetectThreshold_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            DecodeThreshold_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
      IeMeasurementConfig _measurementConfig = new IeMeasurementConfig();
            _measurementConfig.Decode(frame, cursor, context);
            measurementConfig = _measurementConfig;
      IeOverheadDataMode _overheadDataMode = new IeOverheadDataMode();
            _overheadDataMode.Decode(frame, cursor, context);
            overheadDataMode = _overheadDataMode;
    }
  }
  #endregion

  #region DrtMessageIdentificationDecoder
  /// <summary>
  /// (Log message identity: 0x7202, 0x7206)
  /// </summary>
    public class DrtMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder

  {
    /// <summary>
    /// Declares the supported message items.
    /// </summary>
    #region OnRegisterSupportedItems
    protected override void OnRegisterSupportedItems()
    {
      AddSupportedItem((ProducerIdentity)0x6101);
      AddSupportedItem((ProducerIdentity)0x6001);
      AddSupportedItem((ProducerIdentity)0x6002);
      AddSupportedItem((ProducerIdentity)0x6003);
    }
    #endregion

    /// <summary>
    /// Declares the root message.
    /// </summary>
    #region RootType
    protected override Type RootType
    {
      get
      {
        return typeof(DrtBaseMessage);
      }
    }
    #endregion

    /// <summary>
    /// Declares any items which are inherited or have related items defined elsewhere.
    /// </summary>
    #region RelayedDecodersBaseTypes
    protected override ICollection<Type> RelayedDecodersBaseTypes
    {
      get
      {
        var relayedDecodersBaseTypes = new List<Type>();
       relayedDecodersBaseTypes.Add(typeof(GenericInternalMessage));
        return relayedDecodersBaseTypes;
      }
    }
    #endregion
  }
  #endregion
  #region DrtFramePrefixDataListVersion2
  /// <summary>
  /// (Log message identity: 0x720E)
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.DrtFramePrefixDataListVersion2)]
  [ParentMessage(526, typeof(DrtMessage))]
  [DisplayName("DRT FramePrefix Data List v2"), MessagePath("Mode Reports;DRT;WIMAX")]
  public class DrtFramePrefixDataListVersion2 : DrtMessage
  {
    private ReadOnlyCollection<IeFramePrefixData> m_framePrefixDataList;
    private ushort m_taskId;
    private ushort m_numberOfFramePrefixData;

    #region [protected] IdentifyMessage(manager, cursor, data, context)
    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtFramePrefixDataListVersion2));
    }
    #endregion

    #region [protected] CreateMessage(identity, data)
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return new DrtFramePrefixDataListVersion2(identity, data);
    }
    #endregion

    #region [protected] DrtFramePrefixDataListVersion2(identity, data)
    protected DrtFramePrefixDataListVersion2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data)
    {
    }
    #endregion

    #region TaskId

    /// <summary>
    /// (Generator IE name: TaskId)
    /// </summary>
    public ushort TaskId
    {
      get 
      {
          return m_taskId;
      }

      internal set
      {
        m_taskId = value;
      }
    }
    #endregion
    #region numberOfFramePrefixData
    /// <summary>
    /// Number of Frame Prefix Data list. Each Frame Prefix contains the Cell ID and Segment ID.
    /// </summary>
    public ushort numberOfFramePrefixData
    {
      get
      {
        return m_numberOfFramePrefixData;
      }

      internal set
      {
        m_numberOfFramePrefixData = value;
      }
    }
    #endregion
    #region FramePrefixDataList
    /// <summary>
    /// (Generator IE name: Frame Prefix Data List)
    /// </summary>
    public ReadOnlyCollection<IeFramePrefixData> FramePrefixDataList
    {
      get
      {
        if (m_framePrefixDataList == null)
        {
          m_framePrefixDataList = new ReadOnlyCollection<IeFramePrefixData>(new List<IeFramePrefixData>());
        }

        return m_framePrefixDataList as ReadOnlyCollection<IeFramePrefixData>;
      }

      internal set
      {
        m_framePrefixDataList = value;
      }
    }
    #endregion

    #region DecodeMessage(frame, cursor, context)
    /// <summary>
    /// The frame prefix data element is a list whose size is given by the previous length field.  Each element in the list contains:
    /// ID cell (2-byte unsigned)
    /// ID seg (2-byte unsigned)
    /// </summary>
    #region DrtFramePrefixDataListVersion2.DecodeMessage(frame, cursor, context)
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // Decode the parent's information elements using the parent's method
      // before the information elements for this message are decoded.
      base.DecodeMessage(frame, cursor, context);
      TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      numberOfFramePrefixData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      List<IeFramePrefixData> framePrefixDataListItem;
      if (numberOfFramePrefixData <= 65536) 
      { 
        framePrefixDataListItem = new List<IeFramePrefixData>(numberOfFramePrefixData); 
      }
      else 
      { 
        framePrefixDataListItem = new List<IeFramePrefixData>(65536); 
      }
            
      for (int i = 0; i < 65536; i++)      
      {
        if (i < numberOfFramePrefixData)
        {
          IeFramePrefixData _framePrefixDataListItem = new IeFramePrefixData();
                      _framePrefixDataListItem.Decode(frame, cursor, context);
          framePrefixDataListItem.Add(_framePrefixDataListItem);
        }
        else
        {
          FramePrefixDataList = new ReadOnlyCollection<IeFramePrefixData>(framePrefixDataListItem);
          return;
        }
      }
    }
    #endregion

    #endregion
  }
  #endregion

  #region DrtMessageOld
/// <summary>
  /// Base message for all DRT Network Messages.  This is the pre-v3 version.  NOT TO BE USED for application development, per se.
  /// </summary>
  [Serializable]
  [Message(MessageIdentity.Unknown), ParentMessage(false, typeof(DrtBaseMessage))]
  public class DrtMessageOld : DrtBaseMessage
  {


    #region [protected] IdentifyMessage(manager, cursor, frame, context)
    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      DataFrame data = frame as DataFrame;
      if (cursor == null)
      {
        cursor = new Cursor<byte>(data.Length, false);
      }

      int messageVersion = DataBitConverter.ToUInt16BigEndian(data.Data, cursor);

      NORRIRA.DataModel.Message msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(DrtMessage), context, messageVersion);

      if (msg == null)
      {
        msg = DecodedMessage.InternalCreateMessage(manager, (NORRIRA.DataModel.Frame)data, typeof(DrtMessage));
      }
      return msg;
    }
    #endregion

    #region [protected] CreateMessage(identity, frame)
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
    {
      return new DrtMessageOld(identity, frame);
    }
    #endregion

    #region DecodeMessage(frame, cursor, context)
    /// <summary>
    /// No information elements
    /// </summary>
    #region DrtMessageOld.DecodeMessage(frame, cursor, context)
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // No information elements defined
    }
    #endregion

    #endregion

    #region DrtMessageOld(identity, frame)
    protected DrtMessageOld(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
      : base(identity, frame)
    {
    }
    #endregion


  }
  #endregion



}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.Nokia {
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(MessageIdentity.NOKIA_WCDMA_HSUPA_DOWNLINK)]
  [ParentMessageAttribute(new byte[] {3,6,0},typeof(NokiaV3Message))]
  [DisplayName("WCDMA HSUPA Downlink")]
  public class NokiaWcdmaHsupaDownlink : NokiaV3Message {
    #region constructor & support functions
    protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaHsupaDownlink)); 

    }

    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
      return new NokiaWcdmaHsupaDownlink(identity, data); 
    }

    protected NokiaWcdmaHsupaDownlink(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data) {
    }

    #endregion

    /// <summary>
    /// Decodes the TTI size
    /// </summary>
    public NokiaTtiSize TtiSize { get; internal set; }


    /// <summary>
    /// Decodes the number of TTIs in the trace.
    /// This determines how many IeHsupaDownlinkInformationItem we'll decode.
    /// </summary>
    public byte NumberOfTtisInTrace { get; internal set; }


    /// <summary>
    /// Decodes the CFN 
    /// </summary>
    public byte CFN { get; internal set; }

    /// <summary>
    /// Decodes the serving HSGPA RLS symbol pointer
    /// </summary>
    public byte ServingRlsIndex { get; internal set; }

    /// <summary>
    /// Decodes the serving E-DCH RLS symbol pointer
    /// </summary>
    public byte ServingEdchRlsIndex { get; internal set; }

    /// <summary>
    /// Decodes the per TTI information.
    /// </summary>
    public ReadOnlyCollection<IeHsupaDownlinkInformationItem> HsupaDownlinkInformation {
      get { if (m_hsupaDownlinkInformation == null) m_hsupaDownlinkInformation = new ReadOnlyCollection<IeHsupaDownlinkInformationItem>(new List<IeHsupaDownlinkInformationItem>()); return m_hsupaDownlinkInformation; }
      internal set { m_hsupaDownlinkInformation = value; }
    }
    private ReadOnlyCollection<IeHsupaDownlinkInformationItem> m_hsupaDownlinkInformation;

    /// <summary>
    /// Decodes the shown remaining bits
    /// </summary>
    public IeShowRemainingBits ShowRemainingBits { get; internal set; }

    protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      cursor.Move(2);
      TtiSize = (NokiaTtiSize)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      NumberOfTtisInTrace = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      CFN = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      cursor.Move(10);
      ServingRlsIndex = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      ServingEdchRlsIndex = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      List<IeHsupaDownlinkInformationItem> infList = new List<IeHsupaDownlinkInformationItem>(NumberOfTtisInTrace < 32 ? NumberOfTtisInTrace : 32);
      for (int i = 0; (i < 32) && (i < NumberOfTtisInTrace); i++) {
        IeHsupaDownlinkInformationItem item = new IeHsupaDownlinkInformationItem();
        item.Decode(frame, cursor, context);
        infList.Add(item);
      }
      HsupaDownlinkInformation = new ReadOnlyCollection<IeHsupaDownlinkInformationItem>(infList);
      IeShowRemainingBits showRemaining = new IeShowRemainingBits();
      showRemaining.Decode(frame, cursor, context);
      ShowRemainingBits = showRemaining;
    }
  }
}

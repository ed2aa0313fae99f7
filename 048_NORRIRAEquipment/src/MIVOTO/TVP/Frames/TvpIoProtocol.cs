/*
 * Holds the 32-bit header shared by these protocol frames and packs its parts into bit ranges. A
 * 17-bit size is split into 12 and 5 bits, followed by source processor, destination processor,
 * source node, destination node and data id at three bits each. Each setter reads the header into
 * a BitVector32, changes one section and writes the whole value back, so the other sections are
 * left as they were. Building a request goes through the payload-size constructor, which allocates
 * the buffer and fills in the header; the other constructors wrap existing bytes.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
namespace NORRIRA.Equipment.MIVOTO.TVP.Frames
{
  /// <summary> 
  /// Represents the frame structure 'TVP_IO_PROTOCOL'.
  /// </summary> 
  [Serializable]
  public class TvpIoProtocol : DataFrame
  {
      // Written: a frame read from its bytes (the subclasses' byte-array constructors call it).
      protected TvpIoProtocol(byte[] frame, int size) : base(frame, size)
      {
        m_header = new IntField(this);
      }
      // Written from its callers (a request is built with its data id and the size of what follows the header): a new frame
      // of that size whose header names it. Guess: a request goes from the host to the test system.
      protected TvpIoProtocol(TvpIoProtocolDataId dataId, int payloadSize) : this(new byte[IntField.SizeOf + payloadSize], IntField.SizeOf + payloadSize)
      {
        // The two processor sections are not set here.
        DataId = dataId;
        SourceNode = TvpNodeId.Host;
        DestinationNode = TvpNodeId.TS;
        // Set last, and its setter adds the header size, so the stored size covers the whole
        // frame, e.g. 3 plus IntField.SizeOf for the get-timestamp request.
        TvpIoProtocolSize = payloadSize;
      }

    /// <summary>
    /// Sections are laid out from bit 0 upward in declaration order: size in bits 0-11 and 12-16,
    /// source processor 17-19, destination processor 20-22, source node 23-25, destination node
    /// 26-28, data id 29-31.
    /// </summary>
    internal static BitVector32.Section Size1Sec = BitVector32.CreateSection(0xFFF);
    internal static BitVector32.Section Size2Sec = BitVector32.CreateSection(0x1F, Size1Sec);
    internal static BitVector32.Section SourceProcessorSec = BitVector32.CreateSection(0x7, Size2Sec);
    internal static BitVector32.Section DestinationProcessorSec = BitVector32.CreateSection(0x7, SourceProcessorSec);
    internal static BitVector32.Section SourceNodeSec = BitVector32.CreateSection(0x7, DestinationProcessorSec);
    internal static BitVector32.Section DestinationNodeSec = BitVector32.CreateSection(0x7, SourceNodeSec);
    internal static BitVector32.Section DataIdSec = BitVector32.CreateSection(0x7, DestinationNodeSec);
    private IntField m_header;
    protected TvpIoProtocol(Core.Data frame) : base(frame)
    {
      m_header = new IntField(this);
    }
    public TvpIoProtocolDataId DataId
    {
      get
      {
        return TvpIoProtocolHeader.GetDataId(m_header.Value);
      }
      private set
      {
        BitVector32 bits = new BitVector32(m_header.Value);
        bits[DataIdSec] = (byte)value;
        m_header.Value = bits.Data;
      }
    }
    public TvpNodeId DestinationNode
    {
      get
      {
        return TvpIoProtocolHeader.GetDestinationNode(m_header.Value);
      }
      private set
      {
        BitVector32 bits = new BitVector32(m_header.Value);
        bits[DestinationNodeSec] = (byte)value;
        m_header.Value = bits.Data;
      }
    }
    public TvpNodeId SourceNode
    {
      get
      {
        return TvpIoProtocolHeader.GetSourceNode(m_header.Value);
      }
      private set
      {
        BitVector32 bits = new BitVector32(m_header.Value);
        bits[SourceNodeSec] = (byte)value;
        m_header.Value = bits.Data;
      }
    }
    public TvpProcessorType DestinationProcessor
    {
      get
      {
        return TvpIoProtocolHeader.GetDestinationProcessor(m_header.Value);
      }
      private set
      {
        BitVector32 bits = new BitVector32(m_header.Value);
        bits[DestinationProcessorSec] = (byte)value;
        m_header.Value = bits.Data;
      }
    }
    public TvpProcessorType SourceProcessor
    {
      get
      {
        return TvpIoProtocolHeader.GetSourceProcessor(m_header.Value);
      }
      private set
      {
        BitVector32 bits = new BitVector32(m_header.Value);
        bits[SourceProcessorSec] = (byte)value;
        m_header.Value = bits.Data;
      }
    }
    public int TvpIoProtocolSize
    {
      get
      {
        BitVector32 bits = new BitVector32( m_header.Value);
        // Rejoins the two parts, e.g. low 0x234 and high 0x1 give 0x234 | 0x1000 = 0x1234. The
        // result includes the header size added by the setter.
        return bits[Size1Sec] | (bits[Size2Sec] << 12);
      }
      private set
      {
        BitVector32 bits = new BitVector32(m_header.Value);
        int size = value + IntField.SizeOf;
        // Only 17 bits fit, so totals above 0x1FFFF lose their upper bits.
        bits[Size1Sec] = size & 0xFFF;
        bits[Size2Sec] = (size & 0x1F000) >> 12;
        m_header.Value = bits.Data;
      }
    }
  }
}

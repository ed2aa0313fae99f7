using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Internal;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /*<summary>
  This message contains information about the EUTRA connected mode neighbor-cell measurements performed by the UE.
  </summary>*/

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("ML1 Connected Mode Neighbor Measurement Result")]
  [MessageAttribute(MessageIdentity.QualcommLteMl1ConnectedModeNeighborMeasReq1)]
  [ParentMessage(0xb195, typeof(QualcommLteLogrecordMessage))]
  [Serializable]
  public class QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket : QualcommLteLogrecordMessage

  {

    private byte m_Version;
    private byte m_NumberSubpackets;
    private System.Collections.ObjectModel.ReadOnlyCollection<IeIdleModeLogSubpacketStructure> m_subpackets;

    protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
    {

      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket));
    }

    protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
    {
      return new QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket(identity, data);
    }

    protected QualcommLteMl1ConnectedModeNeighborMeasRequestResponseLogPacket(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
    {
    }

    /*<summary>
    Version number of the log packet.
    </summary>*/
    public byte Version
    {
      get
      {
        return m_Version;
      }
      internal set
      {
        m_Version = value;
      }
    }

    /*<summary>
    Number of idle mode log subpackets.
    </summary>*/
    public byte NumberSubpackets
    {
      get
      {
        return m_NumberSubpackets;
      }
      internal set
      {
        m_NumberSubpackets = value;
      }
    }

    /*<summary>
    Idle mode log subpacket.
    </summary>*/
    public System.Collections.ObjectModel.ReadOnlyCollection<IeIdleModeLogSubpacketStructure> Subpackets
    {
      get
      {
        if(m_subpackets == null)
        {
          //Enforce that the get does not return null
          Subpackets = new System.Collections.ObjectModel.ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(new System.Collections.Generic.List<IeIdleModeLogSubpacketStructure>());
        }
        return m_subpackets;
      }
      internal set
      {
        m_subpackets = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      NumberSubpackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      cursor.Move(16);
      { //Message List
        int capacity;
        if (NumberSubpackets > 256) //upper limit of list
          capacity = 256;
        else
          capacity = NumberSubpackets;

        System.Collections.Generic.List<IeIdleModeLogSubpacketStructure> elements = new System.Collections.Generic.List<IeIdleModeLogSubpacketStructure>(capacity);
        int i;
        for (i = 0; i < 256; i++)
        {
          if (i >= NumberSubpackets)
          {
            break;
          }
          IeIdleModeLogSubpacketStructure element;
          element = new IeIdleModeLogSubpacketStructure();
          element.Decode(frame, cursor, context);
          elements.Add(element);
        }

        Subpackets = new System.Collections.ObjectModel.ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(elements);
      }
    }
  }
}

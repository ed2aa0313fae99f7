using System;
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
  Log packet containing MAC buffer status information  .
  </summary>*/

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("LTE MAC Buffer Status")]
  [MessageAttribute(MessageIdentity.QualcommLteMacBufferStatus)]
  [ParentMessage(0xb066, typeof(QualcommLteLogrecordMessage))]
  [Serializable]
  public partial class QualcommLteMacBufferStatus : QualcommLteLogrecordMessage

  {
      // Written: the constructor that CreateMessage calls; it stood nowhere.
      protected QualcommLteMacBufferStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
      {
      }


    private byte m_Version;

    protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
    {

      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMacBufferStatus));
    }

    protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
    {
      return new QualcommLteMacBufferStatus(identity, data);
    }

    /*<summary>
    Version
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

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}

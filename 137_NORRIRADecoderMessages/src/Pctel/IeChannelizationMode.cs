using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Pctel
{
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeChannelizationMode
  {
    private IeAsn1DerInteger m_value;
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1DerInteger tempValue = new IeAsn1DerInteger();
      tempValue.Decode(frame, cursor, context);
      Value = tempValue;
    }

    //
    // constructors
    //
    public IeChannelizationMode()
    {
    }

    //
    // accessor methods
    //
    public IeAsn1DerInteger Value
    {
      get {
        return m_value;
      }
      
      internal set{
        m_value = value;
      }
      
    }
  }//End of type IeChannelizationMode

}//End of namespace

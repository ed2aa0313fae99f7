using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeCHARi_Array
  {
    private IeDTMF_4bit m_optionalDTMF;
    private Ie_8bitCharacters m_optional_8bitCharacters;

    public IeDTMF_4bit OptionalDTMF
    {
      get
      {
        return this.m_optionalDTMF;
      }
      internal set
      {
        this.m_optionalDTMF = value;
      }
    }

    public Ie_8bitCharacters Optional_8bitCharacters
    {
      get
      {
        return this.m_optional_8bitCharacters;
      }
      internal set
      {
        this.m_optional_8bitCharacters = value;
      }
    }

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context,
      byte NUM_FIELDS,
      byte DIGIT_MODE)
    {
      if (DIGIT_MODE == 0)
      {
        IeDTMF_4bit ie4bit=new IeDTMF_4bit();
        ie4bit.Decode(frame, cursor, context, NUM_FIELDS, DIGIT_MODE);
        this.OptionalDTMF = ie4bit;
        return;
      }
      Ie_8bitCharacters character8bit=new Ie_8bitCharacters();
      character8bit.Decode(frame,cursor,context,NUM_FIELDS,DIGIT_MODE);
      this.Optional_8bitCharacters=character8bit;
    }
  }
}

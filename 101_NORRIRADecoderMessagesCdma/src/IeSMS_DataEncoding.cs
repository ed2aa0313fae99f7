using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeSMS_DataEncoding
  {
    private IeHexString_8bit octetUnspecified;
    private IeExtendedProtocolMessage extendedProtocolMessage;
    private Ie_7bitASCII ascii7bit;
    private IeIA5 ia5;
    private IeUNICODE unicode;
    private IeShift_JIS shiftJis;
    private IeKorean korean;
    private IeLatin_Hebrew latinHebrew;
    private IeLatin latin;
    private IeGSM_7bitDefaultAlphabet gsm7bitDefaultAlphabet;
    public IeHexString_8bit OptionalOctetUnspecified
    {
      get
      {
        return this.octetUnspecified;
      }
      internal set
      {
        this.octetUnspecified=value;
      }
    }

    public IeExtendedProtocolMessage OptionalExtendedProtocolMessage
    {
      get
      {
        return this.extendedProtocolMessage;
      }
      internal set
      {
        this.extendedProtocolMessage=value;
      }
    }

    public Ie_7bitASCII Optional_7bitASCII
    {
      get
      {
        return this.ascii7bit;
      }
      internal set
      {
        this.ascii7bit=value;
      }
    }

    public IeIA5 OptionalIA5
    {
      get
      {
        return this.ia5;
      }
      internal set
      {
        this.ia5=value;
      }
    }

    public IeUNICODE OptionalUNICODE
    {
      get
      {
        return this.unicode;
      }
      internal set
      {
        this.unicode=value;
      }
    }

    public IeShift_JIS OptionalShift_JIS
    {
      get
      {
        return this.shiftJis;
      }
      internal set
      {
        this.shiftJis=value;
      }
    }

    public IeKorean OptionalKorean
    {
      get
      {
        return this.korean;
      }
      internal set
      {
        this.korean=value;
      }
    }

    public IeLatin_Hebrew OptionalLatin_Hebrew
    {
      get
      {
        return this.latinHebrew;
      }
      internal set
      {
        this.latinHebrew=value;
      }
    }

    public IeLatin OptionalLatin
    {
      get
      {
        return this.latin;
      }
      internal set
      {
        this.latin=value;
      }
    }

    public IeGSM_7bitDefaultAlphabet OptionalGSM_7bitDefaultAlphabet
    {
      get
      {
        return this.gsm7bitDefaultAlphabet;
      }
      internal set
      {
        this.gsm7bitDefaultAlphabet=value;
      }
    }

    public  void Decode(DataFrame frame,Cursor cursor,DecoderContext context,byte MSG_ENCODING,byte NUM_FIELDS)
    {
      switch (MSG_ENCODING)
      {
        case (byte)(0+0):
          IeHexString_8bit cme_8_bit_ascii=new IeHexString_8bit();
          cme_8_bit_ascii.Decode(frame,cursor,context,((int)NUM_FIELDS));
          OptionalOctetUnspecified=cme_8_bit_ascii;
          break;
        case (byte)(1+0):
          IeExtendedProtocolMessage ie_ia5=new IeExtendedProtocolMessage();
          ie_ia5.Decode(frame,cursor,context,NUM_FIELDS);
          OptionalExtendedProtocolMessage=ie_ia5;
          break;
        case (byte)(2+0):
          Ie_7bitASCII ie_7bit_ascii=new Ie_7bitASCII();
          ie_7bit_ascii.Decode(frame,cursor,context,NUM_FIELDS);
          Optional_7bitASCII=ie_7bit_ascii;
          break;
        case (byte)(3+0):
          IeIA5 ie_hebrew=new IeIA5();
          ie_hebrew.Decode(frame,cursor,context,NUM_FIELDS);
          OptionalIA5=ie_hebrew;
          break;
        case (byte)(4+0):
          IeUNICODE ie_latin_hebrew=new IeUNICODE();
          ie_latin_hebrew.Decode(frame,cursor,context,NUM_FIELDS);
          OptionalUNICODE=ie_latin_hebrew;
          break;
        case (byte)(5+0):
          IeShift_JIS ie_latin=new IeShift_JIS();
          ie_latin.Decode(frame,cursor,context,NUM_FIELDS);
          OptionalShift_JIS=ie_latin;
          break;
        case (byte)(6+0):
          IeKorean ie_gsm_7bit_default_alphabet=new IeKorean();
          ie_gsm_7bit_default_alphabet.Decode(frame,cursor,context,NUM_FIELDS);
          OptionalKorean=ie_gsm_7bit_default_alphabet;
          break;
        case (byte)(7+0):
          IeLatin_Hebrew ie_7ff_option=new IeLatin_Hebrew();
          ie_7ff_option.Decode(frame,cursor,context,NUM_FIELDS);
          OptionalLatin_Hebrew=ie_7ff_option;
          break;
        case (byte)(8+0):
          IeLatin ie_optional8b=new IeLatin();
          ie_optional8b.Decode(frame,cursor,context,NUM_FIELDS);
          OptionalLatin=ie_optional8b;
          break;
        case (byte)(9+0):
          IeGSM_7bitDefaultAlphabet ie_optional8c=new IeGSM_7bitDefaultAlphabet();
          ie_optional8c.Decode(frame,cursor,context,NUM_FIELDS);
          OptionalGSM_7bitDefaultAlphabet=ie_optional8c;
          break;
       }
    }
  }
}

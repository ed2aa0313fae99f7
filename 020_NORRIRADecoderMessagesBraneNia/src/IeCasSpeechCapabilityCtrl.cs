using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.BraneNia
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeCasSpeechCapabilityCtrl
  {
    private IeCCResultCodeIE optResultVariable;
    private IeCCDefaultSetting optdefSettingVariable;
    private IeCCGsmVoiceCodecSupport optcurrCapabilityVariable;
    private IeCCGsmVoiceCodecSupport opthwCapabilityVariable;
    private IeCCVoiceCodecSupportList optGsmVoiceCodecCurrentListVariable;
    private IeCCVoiceCodecSupportList optSupportedUmtsVoiceCodecList;
    private IeCCVoiceCodecSupportList optHardwareUmtsVoiceCodecCapabilityList;

    public IeCCResultCodeIE Optionalresult
    {
      get => this.optResultVariable;
      internal set => this.optResultVariable = value;
    }

    public IeCCDefaultSetting OptionaldefSetting
    {
      get => this.optdefSettingVariable;
      internal set => this.optdefSettingVariable = value;
    }

    public IeCCGsmVoiceCodecSupport OptionalcurrCapability
    {
      get => this.optcurrCapabilityVariable;
      internal set => this.optcurrCapabilityVariable = value;
    }

    public IeCCGsmVoiceCodecSupport OptionalhwCapability
    {
      get => this.opthwCapabilityVariable;
      internal set => this.opthwCapabilityVariable = value;
    }

    public IeCCVoiceCodecSupportList OptionalGsmVoiceCodecsCurrentList
    {
      get => this.optGsmVoiceCodecCurrentListVariable;
      internal set => this.optGsmVoiceCodecCurrentListVariable = value;
    }

    public IeCCVoiceCodecSupportList OptionalSupportedUmtsVoiceCodecList
    {
      get => this.optSupportedUmtsVoiceCodecList;
      internal set => this.optSupportedUmtsVoiceCodecList = value;
    }

    public IeCCVoiceCodecSupportList OptionalHardwareUmtsVoiceCodecCapabilityList
    {
      get => this.optHardwareUmtsVoiceCodecCapabilityList;
      internal set => this.optHardwareUmtsVoiceCodecCapabilityList = value;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      bool done = false;
      while (!done)
      {
        if (this.Optionalresult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241U))
        {
          IeCCResultCodeIE ieCcResultCodeIe = new IeCCResultCodeIE();
          ieCcResultCodeIe.Decode(frame, cursor, context);
          this.Optionalresult = ieCcResultCodeIe;
        }
        else if (this.OptionaldefSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240U))
        {
          IeCCDefaultSetting ieCcDefaultSetting = new IeCCDefaultSetting();
          ieCcDefaultSetting.Decode(frame, cursor, context);
          this.OptionaldefSetting = ieCcDefaultSetting;
        }
        else if (this.OptionalcurrCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0U))
        {
          IeCCGsmVoiceCodecSupport voiceCodecSupport1 = new IeCCGsmVoiceCodecSupport();
          voiceCodecSupport1.Decode(frame, cursor, context);
          this.OptionalcurrCapability = voiceCodecSupport1;
        }
        else if (this.OptionalhwCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1U))
        {
          IeCCGsmVoiceCodecSupport voiceCodecSupport2 = new IeCCGsmVoiceCodecSupport();
          voiceCodecSupport2.Decode(frame, cursor, context);
          this.OptionalhwCapability = voiceCodecSupport2;
        }
        else if (this.OptionalGsmVoiceCodecsCurrentList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2U))
        {
          IeCCVoiceCodecSupportList codecSupportList = new IeCCVoiceCodecSupportList();
          codecSupportList.Decode(frame, cursor, context);
          this.OptionalGsmVoiceCodecsCurrentList = codecSupportList;
        }
        else if (this.OptionalSupportedUmtsVoiceCodecList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3U))
        {
          IeCCVoiceCodecSupportList codecSupportList = new IeCCVoiceCodecSupportList();
          codecSupportList.Decode(frame, cursor, context);
          this.OptionalSupportedUmtsVoiceCodecList = codecSupportList;
        }
        else if (this.OptionalHardwareUmtsVoiceCodecCapabilityList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4U))
        {
          IeCCVoiceCodecSupportList capabilityList = new IeCCVoiceCodecSupportList();
          capabilityList.Decode(frame, cursor, context);
          this.OptionalHardwareUmtsVoiceCodecCapabilityList = capabilityList;
        }
        else
        {
          done = true;
        }
      }
    }
  }
}

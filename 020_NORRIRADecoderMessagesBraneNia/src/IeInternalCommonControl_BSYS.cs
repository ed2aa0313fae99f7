using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.BraneNia
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeInternalCommonControl_BSYS
  {
    public IeGdfsReadUnitPartialCtrl OptionalGdfsReadUnitPartialCtrl { get; internal set; }

    public IeInternalCommonControl_BSYS.TagBSYS_NOT_IN_DECODER OptionalBSYS_NOT_IN_DECODER { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte functionId)
    {
      byte num = functionId;
      if (num == 0)
      {
        IeGdfsReadUnitPartialCtrl gdfsReadUnitPartialCtrl = new IeGdfsReadUnitPartialCtrl();
        gdfsReadUnitPartialCtrl.Decode(frame, cursor, context);
        this.OptionalGdfsReadUnitPartialCtrl = gdfsReadUnitPartialCtrl;
        return;
      }
      IeInternalCommonControl_BSYS.TagBSYS_NOT_IN_DECODER internalCommonControlBsysNotInDecoder = new IeInternalCommonControl_BSYS.TagBSYS_NOT_IN_DECODER();
      internalCommonControlBsysNotInDecoder.Decode(frame, cursor, context);
      this.OptionalBSYS_NOT_IN_DECODER = internalCommonControlBsysNotInDecoder;
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagBSYS_NOT_IN_DECODER
    {
      private IeCCResultCodeIE optResultVariable;
      private IeCCDefaultSetting optDefaultSettingVariable;
      private IeTvpContentArray ContentsVariable;

      public IeCCResultCodeIE OptionalResult
      {
        get => this.optResultVariable;
        internal set => this.optResultVariable = value;
      }

      public IeCCDefaultSetting OptionalDefaultSetting
      {
        get => this.optDefaultSettingVariable;
        internal set => this.optDefaultSettingVariable = value;
      }

      public IeTvpContentArray Contents
      {
        get => this.ContentsVariable;
        internal set => this.ContentsVariable = value;
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        bool flag = false;
        while (!flag)
        {
          if (this.OptionalResult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241U))
          {
            IeCCResultCodeIE ccResultCodeIe = new IeCCResultCodeIE();
            ccResultCodeIe.Decode(frame, cursor, context);
            this.OptionalResult = ccResultCodeIe;
          }
          else if (this.OptionalDefaultSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240U))
          {
            IeCCDefaultSetting ieCcDefaultSetting = new IeCCDefaultSetting();
            ieCcDefaultSetting.Decode(frame, cursor, context);
            this.OptionalDefaultSetting = ieCcDefaultSetting;
          }
          else
          {
            flag = true;
          }
        }
        IeTvpContentArray tvpContentArray = new IeTvpContentArray();
        tvpContentArray.Decode(frame, cursor, context, (ushort) (cursor.BitsLeft / 8));
        this.Contents = tvpContentArray;
      }
    }
  }
}

namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTGP_SequenceShort
  {
    public IeTGPSI tgpsi { get; internal set; }
    public byte _choice_2 { get; internal set; }  
    public IeTGCFN Optionalactivatetgcfn { get; internal set; }
    public Tagdeactivate Optionaldeactivate { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __tgpsi = new IeTGPSI();
      
      __tgpsi.Decode(frame, cursor, context);
      this.tgpsi = __tgpsi;
      // CHOICE 
      this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (this._choice_2)
      {
      case 0: {
        var __optionalactivatetgcfn = new IeTGCFN();
        
        __optionalactivatetgcfn.Decode(frame, cursor, context);
        this.Optionalactivatetgcfn = __optionalactivatetgcfn;        break;
      }
      case 1: {
        var __optionaldeactivate = new Tagdeactivate();
        
        __optionaldeactivate.Decode(frame, cursor, context);
        this.Optionaldeactivate = __optionaldeactivate;        break;
      }
      }

    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagdeactivate
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }

    }
  }
}

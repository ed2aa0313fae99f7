using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 
{ 
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeIntraFreqEventOnSecULFreq
  {
    public System.Byte _choice_2 { get; internal set; }
    public IeEvent1a_OnSecUlFreq_r9 Optionale1a { get; internal set; }
    public IeEvent1b_OnSecUlFreq_r9 Optionale1b { get; internal set; }
    public IeEvent1c Optionale1c { get; internal set; }
    public IeEvent1e_r6 Optionale1e { get; internal set; }
    public IeEvent1f_r6 Optionale1f { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _choice_2 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)3)));
      switch(_choice_2)
      {
        case 0:
          var L_Optionale1a = new IeEvent1a_OnSecUlFreq_r9();
          L_Optionale1a.Decode(frame, cursor, context);
          Optionale1a = L_Optionale1a;
          break;
        case 1:
          var L_Optionale1b = new IeEvent1b_OnSecUlFreq_r9();
          L_Optionale1b.Decode(frame, cursor, context);
          Optionale1b = L_Optionale1b;
          break;
        case 2:
          var L_Optionale1c = new IeEvent1c();
          L_Optionale1c.Decode(frame, cursor, context);
          Optionale1c = L_Optionale1c;
          break;
        case 3:
          var L_Optionale1e = new IeEvent1e_r6();
          L_Optionale1e.Decode(frame, cursor, context);
          Optionale1e = L_Optionale1e;
          break;
        case 4:
          var L_Optionale1f = new IeEvent1f_r6();
          L_Optionale1f.Decode(frame, cursor, context);
          Optionale1f = L_Optionale1f;
          break;
      }
    }

  }

} 

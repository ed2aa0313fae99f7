using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATMeasuredResults
    {
        
        public byte _choice_2 { get; internal set; }
        
        public IeGSM_MeasuredResultsList Optionalgsm { get; internal set; }
        
        public Tagspare Optionalspare { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    var temp_Optionalgsm = new IeGSM_MeasuredResultsList();
                    temp_Optionalgsm.Decode(frame, cursor, context);
                    this.Optionalgsm = temp_Optionalgsm;
                    break;
                case 1:
                    var temp_Optionalspare = new Tagspare();
                    temp_Optionalspare.Decode(frame, cursor, context);
                    this.Optionalspare = temp_Optionalspare;
                    break;
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}

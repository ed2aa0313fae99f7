namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeEventResults_va40ext 
    {
        
        public byte _choice_2 {
          get;
          internal set;
        }

        public IeInterFreqEventResults_va40ext OptionalinterFreqEventResults {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            _choice_2 = (byte)0;
            switch ( _choice_2 )
            {
                case 0:
                    IeInterFreqEventResults_va40ext _optionalinterFreqEventResults = new IeInterFreqEventResults_va40ext();
                    _optionalinterFreqEventResults.Decode( frame, cursor, context );
                    OptionalinterFreqEventResults = _optionalinterFreqEventResults;
                break;
            }
        }
    }
}

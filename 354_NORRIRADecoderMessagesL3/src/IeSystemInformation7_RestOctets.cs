using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformation7_RestOctets
    {
        

                      
        public IeSI4_RestOctets_O RestO { get; internal set; }
                      
        public IeSI4_RestOctets_S RestS { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSI4_RestOctets_O RestO = new IeSI4_RestOctets_O();
            RestO.Decode(frame, cursor, context);
            this.RestO = RestO;
            IeSI4_RestOctets_S RestS = new IeSI4_RestOctets_S();
            RestS.Decode(frame, cursor, context);
            this.RestS = RestS;
           
        }
        
        
        
        
        
    }
    

}

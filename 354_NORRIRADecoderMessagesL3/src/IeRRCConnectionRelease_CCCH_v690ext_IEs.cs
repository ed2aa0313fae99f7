using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRRCConnectionRelease_CCCH_v690ext_IEs 
    
    {
        public IeRRCConnectionRelease_v690ext_IEs containedType { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            {
                var ie = new IeRRCConnectionRelease_v690ext_IEs();
                ie.Decode(frame, cursor, context);
                this.containedType = ie;
            }

        }

        
    }
}

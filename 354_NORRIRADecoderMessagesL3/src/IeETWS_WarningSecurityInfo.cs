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
    public class IeETWS_WarningSecurityInfo 
    
    {
        public IeAsn1PerDynamicOctetString ETWS_WarningSecurityInfo { get; internal set; }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            {
                var ie = new IeAsn1PerDynamicOctetString();
                ie.Decode(frame, cursor, context);
                this.ETWS_WarningSecurityInfo = ie;
            }

        }

        
    }
}

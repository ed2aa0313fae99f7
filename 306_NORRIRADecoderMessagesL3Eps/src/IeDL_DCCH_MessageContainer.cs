//
// This file contains generated code for a protocol stack message decoder.
//

using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DCCH_MessageContainer
    {
        private IeAsn1PerDynamicOctetString _dlDcchMessageContents;
        public IeAsn1PerDynamicOctetString dlDcchMessageContents
        {
            get { return this._dlDcchMessageContents; }
            internal set { this._dlDcchMessageContents = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerDynamicOctetString local_dlDcchMessageContents = new IeAsn1PerDynamicOctetString();
            local_dlDcchMessageContents.Decode(frame, cursor, context);
            dlDcchMessageContents = local_dlDcchMessageContents;
        }
    }
}

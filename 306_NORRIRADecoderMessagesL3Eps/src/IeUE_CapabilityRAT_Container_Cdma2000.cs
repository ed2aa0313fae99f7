using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /*    Sequence structure:
    
    UE_CapabilityRAT_Container_Cdma2000 ::= SEQUENCE {
        ueCapabilityRAT_Container                    Asn1_PER_Dynamic_Octet_String_Type0_7
    }*/

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_CapabilityRAT_Container_Cdma2000
    {
        private IeAsn1PerDynamicOctetString capabilityContainer;

        public IeAsn1PerDynamicOctetString ueCapabilityRAT_Container
        {
            get
            {
                return capabilityContainer;
            }

            internal set
            {
                capabilityContainer = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerDynamicOctetString localueCapabilityRAT_Container = new IeAsn1PerDynamicOctetString();
            localueCapabilityRAT_Container.Decode(frame, cursor, context);
            ueCapabilityRAT_Container = localueCapabilityRAT_Container;
        }
    }
}

using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2Address_IMSI_CLASS_1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI_CLASS_1 ie, FormatData formatData, TextDecoderContext context)
        {
            //            DataType (Key) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\0.hint=IMSI_CLASS_1_TYPE
            //            DataType (Name) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\0.value=IMSI_CLASS_1_TYPE (B)
            //            MembersByFlags - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\0.value
            //            MembersToSkip (ValueGroup) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1.ie
            //            MembersToSkip (Node) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1.node
			formatData.AddField("IMSI_CLASS_1_TYPE", ie.IMSI_CLASS_1_TYPE); // DataType (TransformationSource) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\0.hint=IMSI_CLASS_1_TYPE,IMSI_CLASS_1_TYPE (B)
            if (ie.OptionalIMSI_S_AND_IMSI_11_12 != null)
            {
                //            DataType (Key) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\2.hint=IMSI_CLASS_1_TYPE
                //            DataType (Name) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\2.value=Optional_IMSI_S_and_IMSI_11_12 (IMSI_CLASS_1_TYPE > 1)
                //            DataType (Key) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\2.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12
                //            MembersByFlags - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\2.value
                formatData.AddField("IMSI_ADDR_NUM", ie.OptionalIMSI_S_AND_IMSI_11_12.IMSI_ADDR_NUM); // DataType (TransformationSource) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\0.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12.IMSI_ADDR_NUM (IMSI_CLASS_1_TYPE = 0)
                formatData.AddField("IMSI_11_12", ie.OptionalIMSI_S_AND_IMSI_11_12.IMSI_11_12); // DataType (TransformationSource) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\2.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12.IMSI_11_12 (IMSI_CLASS_1_TYPE > 1)
                formatData.AddField("IMSI_S", ie.OptionalIMSI_S_AND_IMSI_11_12.IMSI_S); // DataType (TransformationSource) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\2.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12.IMSI_S (IMSI_CLASS_1_TYPE > 1)
            }
            if (ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN != null)
            {
                //            DataType (Key) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\1.hint=IMSI_CLASS_1_TYPE
                //            DataType (Name) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\1.value=Optional_IMSI_S_and_IMSI_11_12_and_GALSAREN (IMSI_CLASS_1_TYPE = 1)
                //            DataType (Key) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\1.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12_and_GALSAREN
                //            MembersByFlags - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\1.value
				formatData.AddField("IMSI_ADDR_NUM", ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.IMSI_ADDR_NUM); // DataType (TransformationSource) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\1.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12_and_GALSAREN.IMSI_ADDR_NUM (IMSI_CLASS_1_TYPE = 1)
                formatData.AddField("GALSAREN", ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.GALSAREN); // DataType (TransformationSource) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\1.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12_and_GALSAREN.GALSAREN (IMSI_CLASS_1_TYPE = 1)
                formatData.AddField("IMSI_11_12", ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.IMSI_11_12); // DataType (TransformationSource) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\1.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12_and_GALSAREN.IMSI_11_12 (IMSI_CLASS_1_TYPE = 1)
                formatData.AddField("IMSI_S", ie.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.IMSI_S); // DataType (TransformationSource) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1\1.hint=IMSI_CLASS_1_TYPE,Optional_IMSI_S_and_IMSI_11_12_and_GALSAREN.IMSI_S (IMSI_CLASS_1_TYPE = 1)
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI_CLASS_1 ie)
        {
            //            MembersToSkip (ValueGroup) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1.ie
            //            MembersToSkip (Node) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1.node
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_IMSI_CLASS_1 ie)
        {
            //            MembersToSkip (ValueGroup) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1.ie
            //            MembersToSkip (Node) - decoding-parameters-cs-2.6f\Layer2_Address.mdb-11th-final.all - IMSI_CLASS_1.node
            return "IMSI_CLASS_1";
        }
    }
}

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    ///  decoder-script produced file
    /// </summary>
    // A generated C# static class with extension methods providing formated information
    // for IeRRCConnectionRequest_r8_IEs objects

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRequest_r8_IEs
    {
         public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRequest_r8_IEs ie,
             FormatData formatData,
            TextDecoderContext context)
        {

            formatData.BeginIE("UE_Identity", IeInitialUE_Identity.GetValueText(ie.ue_Identity));
            IeInitialUE_Identity.FormatIE(ie.ue_Identity, formatData, context);
            formatData.EndIE();


            string establishmentCause = string.Empty;
            establishmentCause = string.Format("{0}", EstablishmentCauseTable.Lookup(ie.establishmentCause));
            formatData.AddField("EstablishmentCause", establishmentCause);


            string _BitStringArray_spare = string.Empty;
            if (ie._BitStringArray_spare != null)
            {
                System.Text.StringBuilder sbparena = new System.Text.StringBuilder();
                foreach (var item in ie._BitStringArray_spare)
                {
                    sbparena.Append(string.Format("{0}", item));
                }
                _BitStringArray_spare = sbparena.ToString();
            }



            string _BitStringArrayItem_spare = string.Empty;
            if (ie._BitStringArray_spare != null)
            {
                formatData.BeginArray("bit-string", _BitStringArray_spare);
                foreach (var item in ie._BitStringArray_spare)
                {
                    _BitStringArrayItem_spare = string.Format("{0}", item);
                    formatData.BeginArrayItem(_BitStringArrayItem_spare);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }




        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRequest_r8_IEs ie)
        {
            return "";
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRequest_r8_IEs ie)
        {
            return "IeRRCConnectionRequest_r8_IEs";
        }

    }//end static class IeRRCConnectionRequest_r8_IEs
}// end namespace NORRIRA.Decoder.Text.L3Eps

/*
 * Writes a PLMN type element as text. A four-way choice tag is mapped to a label, then each
 * alternative object is expanded in turn when it is non-null. The combined GSM-MAP-and-ANSI-41
 * alternative writes the same child element names as the two single alternatives together, so the
 * outputs of the single alternatives look like parts of it. Every structured child uses the
 * BeginIE, FormatIE, EndIE bracket with its header taken from GetValueText.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IePLMN_Type
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMN_Type ie, FormatData formatData, TextDecoderContext context)
    {
        string fieldValue;

        fieldValue = string.Empty;
        // Tags 0 to 3 each have a label. For example, 2 yields "gsm-MAP-and-ANSI-41" and 4 yields
        // the error text. "spare" has no matching payload object below, so only the label is
        // written.
        if(ie._choice_2 == 0)
        {
	        fieldValue = "gsm-MAP";
        }
        else if(ie._choice_2 == 1)
        {
	        fieldValue = "ansi-41";
        }
        else if(ie._choice_2 == 2)
        {
	        fieldValue = "gsm-MAP-and-ANSI-41";
        }
        else if(ie._choice_2 == 3)
        {
	        fieldValue = "spare";
        }
        else
        {
	       fieldValue = "ERROR Unknown choice";
        }

        formatData.AddField("PLMN-Type", fieldValue);

        // The GSM-MAP alternative carries just a PLMN identity.
        if(ie.Optionalgsm_MAPplmn_Identity != null)
        {
            formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalgsm_MAPplmn_Identity));
            IePLMN_Identity.FormatIE(ie.Optionalgsm_MAPplmn_Identity, formatData, context);
            formatData.EndIE();
        }
        // The ANSI-41 alternative writes protocol revision, minimum revision, sid and nid, in that
        // order.
        if(ie.Optionalansi_41 != null)
        {
            formatData.BeginIE("p-REV", IeP_REV.GetValueText(ie.Optionalansi_41.p_REV));
            IeP_REV.FormatIE(ie.Optionalansi_41.p_REV, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("min-P-REV", IeMin_P_REV.GetValueText(ie.Optionalansi_41.min_P_REV));
            IeMin_P_REV.FormatIE(ie.Optionalansi_41.min_P_REV, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("sid", IeSID.GetValueText(ie.Optionalansi_41.sid));
            IeSID.FormatIE(ie.Optionalansi_41.sid, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("nid", IeNID.GetValueText(ie.Optionalansi_41.nid));
            IeNID.FormatIE(ie.Optionalansi_41.nid, formatData, context);
            formatData.EndIE();
        }
        // The combined alternative writes the PLMN identity first, then the four ANSI-41 children
        // in the same order as the ANSI-41 branch.
        if(ie.Optionalgsm_MAP_and_ANSI_41 != null)
        {
            formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalgsm_MAP_and_ANSI_41.plmn_Identity));
            IePLMN_Identity.FormatIE(ie.Optionalgsm_MAP_and_ANSI_41.plmn_Identity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("p-REV", IeP_REV.GetValueText(ie.Optionalgsm_MAP_and_ANSI_41.p_REV));
            IeP_REV.FormatIE(ie.Optionalgsm_MAP_and_ANSI_41.p_REV, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("min-P-REV", IeMin_P_REV.GetValueText(ie.Optionalgsm_MAP_and_ANSI_41.min_P_REV));
            IeMin_P_REV.FormatIE(ie.Optionalgsm_MAP_and_ANSI_41.min_P_REV, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("sid", IeSID.GetValueText(ie.Optionalgsm_MAP_and_ANSI_41.sid));
            IeSID.FormatIE(ie.Optionalgsm_MAP_and_ANSI_41.sid, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("nid", IeNID.GetValueText(ie.Optionalgsm_MAP_and_ANSI_41.nid));
            IeNID.FormatIE(ie.Optionalgsm_MAP_and_ANSI_41.nid, formatData, context);
            formatData.EndIE();
        }
    }

    /// <summary>
    /// No inline value; detail appears only through FormatIE.
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMN_Type ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMN_Type ie)
    {
        return "PLMN_Type";
    }
}
}

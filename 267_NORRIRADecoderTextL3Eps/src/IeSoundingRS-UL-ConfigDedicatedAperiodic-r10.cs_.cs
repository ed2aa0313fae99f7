using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSoundingRS_UL_ConfigDedicatedAperiodic_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			string s = string.Empty;

            if (ie._choice_2 == 0)
            {
                s = "Setup";
            }
            else if (ie._choice_2 == 1)
            {
                s = "Release";
            }
            else
            {
                s = "Unknown";
            }
			formatData.AddField("Choice",s);

            if (ie.Optionalsetup != null) // Choice = Setup
			{
				formatData.AddField("srs-ConfigIndexAp-r10", ie.Optionalsetup.srs_ConfigIndexAp_r10);

            if (ie.Optionalsetup.Optionalsrs_ConfigApDCI_Format4_r10 != null && ie.Optionalsetup.Optionalsrs_ConfigApDCI_Format4_r10._sequence_1 != null)
            {
                formatData.BeginArray("srs-ConfigApDCI-Format4-r10", string.Empty);

                foreach (var element in ie.Optionalsetup.Optionalsrs_ConfigApDCI_Format4_r10._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeSRS_ConfigAp_r10.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            if (ie.Optionalsetup.Optionalsrs_ActivateAp_r10 != null)
            {
                if (ie.Optionalsetup.Optionalsrs_ActivateAp_r10._choice_4 == 0)
                {
                    s = "Setup";
                }
                else if (ie.Optionalsetup.Optionalsrs_ActivateAp_r10._choice_4 == 1)
                {
                    s = "Release";
                }
                else
                {
                    s = "Unknown";
                }

                formatData.AddField("Choice", s);

                if (ie.Optionalsetup.Optionalsrs_ActivateAp_r10.Optionalsetup_1 != null)
                {
                    formatData.BeginIE("srs-ConfigApDCI-Format0-r10", IeSRS_ConfigAp_r10.GetValueText(ie.Optionalsetup.Optionalsrs_ActivateAp_r10.Optionalsetup_1.srs_ConfigApDCI_Format0_r10));
                    IeSRS_ConfigAp_r10.FormatIE(ie.Optionalsetup.Optionalsrs_ActivateAp_r10.Optionalsetup_1.srs_ConfigApDCI_Format0_r10, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE("srs-ConfigApDCI-Format1a2b2c-r10", IeSRS_ConfigAp_r10.GetValueText(ie.Optionalsetup.Optionalsrs_ActivateAp_r10.Optionalsetup_1.srs_ConfigApDCI_Format1a2b2c_r10));
                    IeSRS_ConfigAp_r10.FormatIE(ie.Optionalsetup.Optionalsrs_ActivateAp_r10.Optionalsetup_1.srs_ConfigApDCI_Format1a2b2c_r10, formatData, context);
                    formatData.EndIE();

                    if (ie.Optionalsetup.Optionalsrs_ActivateAp_r10.Optionalsetup_1.OptionalExtension != null)
                    {
                        IeAsn1PerUnknownExtensionAddition.FormatIE(
                            ie.Optionalsetup.Optionalsrs_ActivateAp_r10.Optionalsetup_1.OptionalExtension
                                .UnknownExtensionAddition, formatData, context);
                    }
                }
            }
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 ie)
		{
			return "SoundingRS_UL_ConfigDedicatedAperiodic_r10";
		}
	}
}

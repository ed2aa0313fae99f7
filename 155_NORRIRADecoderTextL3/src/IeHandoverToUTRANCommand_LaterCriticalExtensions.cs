namespace NORRIRA.Decoder.Text.L3
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeHandoverToUTRANCommand_LaterCriticalExtensions Extension
    /// <summary>
    /// HandoverToUTRANCommand_LaterCriticalExtensions of L3_RRC Information Element. 10.3.3.16  Handover to UTRAN command.  This message is sent by the source RAT to command a UE to a target network (specified in the target RAT specific part of the inter-system message).
    /// Extension methods for the custom object: IeHandoverToUTRANCommand_LaterCriticalExtensions
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_LaterCriticalExtensions
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: HandoverToUTRANCommand-LaterCriticalExtensions
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_LaterCriticalExtensions ie, FormatData formatData, TextDecoderContext context)
        {
		    String tempFormat = String.Empty; //for switching on formatting
            //NamedType HandoverToUTRANCommand_LaterCriticalExtensions Optionality=M Type: 18 NOTYPEID: 0 IEType: 6
            //Looks like a CHOICE. Sequence index: 2 _choice_2

            if (ie._choice_2 == 0)
            {
                tempFormat = "r10";
            }
            else if (ie._choice_2 == 1)
            {
                tempFormat = "criticalExtensions";
            }
            else
            {
                tempFormat = "ERROR Unknown choice";
            }

            formatData.AddField("HandoverToUTRANCommand-LaterCriticalExtensions", tempFormat);

            if (ie.Optionalr10 != null)
            {
				formatData.BeginIE("handoverToUTRANCommand-r10", IeHandoverToUTRANCommand_r10_IEs.GetValueText(ie.Optionalr10.handoverToUTRANCommand_r10));
				IeHandoverToUTRANCommand_r10_IEs.FormatIE(ie.Optionalr10.handoverToUTRANCommand_r10, formatData, context);
				formatData.EndIE();

                if (ie.Optionalr10.Optionalv9c0NonCriticalExtensions != null)
                {
					formatData.BeginIE("handoverToUTRANCommand-v9c0ext", IeHandoverToUTRANCommand_v9c0ext_IEs.GetValueText(ie.Optionalr10.Optionalv9c0NonCriticalExtensions.handoverToUTRANCommand_v9c0ext));
					IeHandoverToUTRANCommand_v9c0ext_IEs.FormatIE(ie.Optionalr10.Optionalv9c0NonCriticalExtensions.handoverToUTRANCommand_v9c0ext, formatData, context);
					formatData.EndIE();
                    if (ie.Optionalr10.Optionalv9c0NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                        //IeNull nonCriticalExtensions
                    }
                }
            }
            if (ie.OptionalcriticalExtensions != null)
            {
                tempFormat = String.Empty; //for switching on formatting
                //NamedType criticalExtensions Optionality=O Type: 22 NOTYPEID: 0 IEType: 6
                //Looks like a CHOICE. Sequence index: 4 _choice_4

                if (ie.OptionalcriticalExtensions._choice_4 == 0)
                {
                    tempFormat = "r11";
                }
                else if (ie.OptionalcriticalExtensions._choice_4 == 1)
                {
                    tempFormat = "criticalExtensions";
                }
                else
                {
                    tempFormat = "ERROR Unknown choice";
                }

                formatData.AddField("criticalExtensions", tempFormat);

                if (ie.OptionalcriticalExtensions.Optionalr11 != null)
                {
					formatData.BeginIE("handoverToUTRANCommand-r11", IeHandoverToUTRANCommand_r11_IEs.GetValueText(ie.OptionalcriticalExtensions.Optionalr11.handoverToUTRANCommand_r11));
					IeHandoverToUTRANCommand_r11_IEs.FormatIE(ie.OptionalcriticalExtensions.Optionalr11.handoverToUTRANCommand_r11, formatData, context);
					formatData.EndIE();

                    if (ie.OptionalcriticalExtensions.Optionalr11.OptionalhandoverToUTRANCommand_r11_add_ext != null)
                    {
						formatData.BeginIE("handoverToUTRANCommand-r11-add-ext", IeAsn1PerDynamicBitString.GetValueText(ie.OptionalcriticalExtensions.Optionalr11.OptionalhandoverToUTRANCommand_r11_add_ext));
						IeAsn1PerDynamicBitString.FormatIE(ie.OptionalcriticalExtensions.Optionalr11.OptionalhandoverToUTRANCommand_r11_add_ext, formatData, context);
						formatData.EndIE();
                    }
                    if (ie.OptionalcriticalExtensions.Optionalr11.OptionalnonCriticalExtensions_1 != null)
                    {
                        //IeNull nonCriticalExtensions
                    }
                }
                if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
                {
                    //IeNull criticalExtensions
                }
            }

        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: HandoverToUTRANCommand-LaterCriticalExtensions
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_LaterCriticalExtensions ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: HandoverToUTRANCommand-LaterCriticalExtensions
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_LaterCriticalExtensions ie)
		{
			return "HandoverToUTRANCommand_LaterCriticalExtensions";
		}
		#endregion
		
    }
    #endregion
}

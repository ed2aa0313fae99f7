using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.ComponentModel.DisplayName("Physical Channel Description")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20755)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpRrcPhysicalChannelDescription
	{
	    private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRrcPhysicalChannelDescription message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatDataStandardL3FormatMessageInf = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Messages.L3.TvpRrcEstablishmentCause.MessageName, System.Reflection.Assembly.GetExecutingAssembly());
				if (formatDataStandardL3FormatMessageInf != null) {
					formatDataStandardL3FormatMessageInf.Invoke(null, new object[] { message, formatData, context });
				}
					
					String formatDataUniqueString0 = String.Empty;
					if (message.PhysicalChannelDescription != null)
					{
					formatData.BeginArray("Physical Channel Description", "");
					
					foreach (var physicalChannelDescriptionElement in message.PhysicalChannelDescription)
					{
						formatData.BeginArrayItem(formatDataUniqueString0);
						
						if(physicalChannelDescriptionElement.OptionalDPCH_UL != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelULDPCHDescription.GetName(physicalChannelDescriptionElement.OptionalDPCH_UL), Text.L3.IePhyChannelULDPCHDescription.GetValueText(physicalChannelDescriptionElement.OptionalDPCH_UL));
							Text.L3.IePhyChannelULDPCHDescription.FormatIE(physicalChannelDescriptionElement.OptionalDPCH_UL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalDPCH_DL != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelDLDPCHDescription.GetName(physicalChannelDescriptionElement.OptionalDPCH_DL), Text.L3.IePhyChannelDLDPCHDescription.GetValueText(physicalChannelDescriptionElement.OptionalDPCH_DL));
							Text.L3.IePhyChannelDLDPCHDescription.FormatIE(physicalChannelDescriptionElement.OptionalDPCH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalPICH_DL != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelDLPICHDescription.GetName(physicalChannelDescriptionElement.OptionalPICH_DL), Text.L3.IePhyChannelDLPICHDescription.GetValueText(physicalChannelDescriptionElement.OptionalPICH_DL));
							Text.L3.IePhyChannelDLPICHDescription.FormatIE(physicalChannelDescriptionElement.OptionalPICH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalAICH_DL != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelDLAICHDescription.GetName(physicalChannelDescriptionElement.OptionalAICH_DL), Text.L3.IePhyChannelDLAICHDescription.GetValueText(physicalChannelDescriptionElement.OptionalAICH_DL));
							Text.L3.IePhyChannelDLAICHDescription.FormatIE(physicalChannelDescriptionElement.OptionalAICH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalSCCPCH_DL != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelDLSCCHPCHDescription.GetName(physicalChannelDescriptionElement.OptionalSCCPCH_DL), Text.L3.IePhyChannelDLSCCHPCHDescription.GetValueText(physicalChannelDescriptionElement.OptionalSCCPCH_DL));
							Text.L3.IePhyChannelDLSCCHPCHDescription.FormatIE(physicalChannelDescriptionElement.OptionalSCCPCH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalPRACH_UL != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelULPRACHDescription.GetName(physicalChannelDescriptionElement.OptionalPRACH_UL), Text.L3.IePhyChannelULPRACHDescription.GetValueText(physicalChannelDescriptionElement.OptionalPRACH_UL));
							Text.L3.IePhyChannelULPRACHDescription.FormatIE(physicalChannelDescriptionElement.OptionalPRACH_UL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsSCCH_DL != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsSCCH_DLDescription.GetName(physicalChannelDescriptionElement.OptionalHsSCCH_DL), Text.L3.IePhyChannelHsSCCH_DLDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsSCCH_DL));
							Text.L3.IePhyChannelHsSCCH_DLDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsSCCH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsPdschDl != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsPDSCH_DLDescription.GetName(physicalChannelDescriptionElement.OptionalHsPdschDl), Text.L3.IePhyChannelHsPDSCH_DLDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsPdschDl));
							Text.L3.IePhyChannelHsPDSCH_DLDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsPdschDl, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsDPCCH_DL != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsDPCCH_DLDescription.GetName(physicalChannelDescriptionElement.OptionalHsDPCCH_DL), Text.L3.IePhyChannelHsDPCCH_DLDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsDPCCH_DL));
							Text.L3.IePhyChannelHsDPCCH_DLDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsDPCCH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEagchDl != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsEagchDlDescription.GetName(physicalChannelDescriptionElement.OptionalHsEagchDl), Text.L3.IePhyChannelHsEagchDlDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsEagchDl));
							Text.L3.IePhyChannelHsEagchDlDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsEagchDl, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsergchDl != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsErgchDlDescription.GetName(physicalChannelDescriptionElement.OptionalHsergchDl), Text.L3.IePhyChannelHsErgchDlDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsergchDl));
							Text.L3.IePhyChannelHsErgchDlDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsergchDl, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEhichDl != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsEhichDlDescription.GetName(physicalChannelDescriptionElement.OptionalHsEhichDl), Text.L3.IePhyChannelHsEhichDlDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsEhichDl));
							Text.L3.IePhyChannelHsEhichDlDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsEhichDl, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEdpcch != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsEdpcchUl.GetName(physicalChannelDescriptionElement.OptionalHsEdpcch), Text.L3.IePhyChannelHsEdpcchUl.GetValueText(physicalChannelDescriptionElement.OptionalHsEdpcch));
							Text.L3.IePhyChannelHsEdpcchUl.FormatIE(physicalChannelDescriptionElement.OptionalHsEdpcch, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEdpdch != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsEdpdchUl.GetName(physicalChannelDescriptionElement.OptionalHsEdpdch), Text.L3.IePhyChannelHsEdpdchUl.GetValueText(physicalChannelDescriptionElement.OptionalHsEdpdch));
							Text.L3.IePhyChannelHsEdpdchUl.FormatIE(physicalChannelDescriptionElement.OptionalHsEdpdch, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEmichDl != null)
						{
							formatData.BeginIE(Text.L3.IePhyChannelHsEmichDlDescription.GetName(physicalChannelDescriptionElement.OptionalHsEmichDl), Text.L3.IePhyChannelHsEmichDlDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsEmichDl));
							Text.L3.IePhyChannelHsEmichDlDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsEmichDl, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					
					formatData.EndArray();
					}

			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			
            bool result = false;
			
            if(((object)message) is NORRIRA.Decoder.Messages.BraneNia.TvpRrcPhysicalChannelDescription)
            {
                FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpRrcPhysicalChannelDescription)message, formatData, context);
                result = true;
            }
            return result;
            
		}

	}
}

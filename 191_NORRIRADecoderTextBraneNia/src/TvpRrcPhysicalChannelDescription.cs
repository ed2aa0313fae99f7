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
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelULDPCHDescription.GetName(physicalChannelDescriptionElement.OptionalDPCH_UL), NORRIRA.Decoder.Text.BraneNia.IePhyChannelULDPCHDescription.GetValueText(physicalChannelDescriptionElement.OptionalDPCH_UL));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelULDPCHDescription.FormatIE(physicalChannelDescriptionElement.OptionalDPCH_UL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalDPCH_DL != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLDPCHDescription.GetName(physicalChannelDescriptionElement.OptionalDPCH_DL), NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLDPCHDescription.GetValueText(physicalChannelDescriptionElement.OptionalDPCH_DL));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLDPCHDescription.FormatIE(physicalChannelDescriptionElement.OptionalDPCH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalPICH_DL != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLPICHDescription.GetName(physicalChannelDescriptionElement.OptionalPICH_DL), NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLPICHDescription.GetValueText(physicalChannelDescriptionElement.OptionalPICH_DL));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLPICHDescription.FormatIE(physicalChannelDescriptionElement.OptionalPICH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalAICH_DL != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLAICHDescription.GetName(physicalChannelDescriptionElement.OptionalAICH_DL), NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLAICHDescription.GetValueText(physicalChannelDescriptionElement.OptionalAICH_DL));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLAICHDescription.FormatIE(physicalChannelDescriptionElement.OptionalAICH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalSCCPCH_DL != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLSCCHPCHDescription.GetName(physicalChannelDescriptionElement.OptionalSCCPCH_DL), NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLSCCHPCHDescription.GetValueText(physicalChannelDescriptionElement.OptionalSCCPCH_DL));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelDLSCCHPCHDescription.FormatIE(physicalChannelDescriptionElement.OptionalSCCPCH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalPRACH_UL != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelULPRACHDescription.GetName(physicalChannelDescriptionElement.OptionalPRACH_UL), NORRIRA.Decoder.Text.BraneNia.IePhyChannelULPRACHDescription.GetValueText(physicalChannelDescriptionElement.OptionalPRACH_UL));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelULPRACHDescription.FormatIE(physicalChannelDescriptionElement.OptionalPRACH_UL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsSCCH_DL != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsSCCH_DLDescription.GetName(physicalChannelDescriptionElement.OptionalHsSCCH_DL), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsSCCH_DLDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsSCCH_DL));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsSCCH_DLDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsSCCH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsPdschDl != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsPDSCH_DLDescription.GetName(physicalChannelDescriptionElement.OptionalHsPdschDl), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsPDSCH_DLDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsPdschDl));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsPDSCH_DLDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsPdschDl, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsDPCCH_DL != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsDPCCH_DLDescription.GetName(physicalChannelDescriptionElement.OptionalHsDPCCH_DL), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsDPCCH_DLDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsDPCCH_DL));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsDPCCH_DLDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsDPCCH_DL, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEagchDl != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEagchDlDescription.GetName(physicalChannelDescriptionElement.OptionalHsEagchDl), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEagchDlDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsEagchDl));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEagchDlDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsEagchDl, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsergchDl != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsErgchDlDescription.GetName(physicalChannelDescriptionElement.OptionalHsergchDl), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsErgchDlDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsergchDl));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsErgchDlDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsergchDl, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEhichDl != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEhichDlDescription.GetName(physicalChannelDescriptionElement.OptionalHsEhichDl), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEhichDlDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsEhichDl));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEhichDlDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsEhichDl, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEdpcch != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEdpcchUl.GetName(physicalChannelDescriptionElement.OptionalHsEdpcch), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEdpcchUl.GetValueText(physicalChannelDescriptionElement.OptionalHsEdpcch));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEdpcchUl.FormatIE(physicalChannelDescriptionElement.OptionalHsEdpcch, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEdpdch != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEdpdchUl.GetName(physicalChannelDescriptionElement.OptionalHsEdpdch), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEdpdchUl.GetValueText(physicalChannelDescriptionElement.OptionalHsEdpdch));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEdpdchUl.FormatIE(physicalChannelDescriptionElement.OptionalHsEdpdch, formatData, context);
							formatData.EndIE();
						}
						if(physicalChannelDescriptionElement.OptionalHsEmichDl != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEmichDlDescription.GetName(physicalChannelDescriptionElement.OptionalHsEmichDl), NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEmichDlDescription.GetValueText(physicalChannelDescriptionElement.OptionalHsEmichDl));
							NORRIRA.Decoder.Text.BraneNia.IePhyChannelHsEmichDlDescription.FormatIE(physicalChannelDescriptionElement.OptionalHsEmichDl, formatData, context);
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

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// This class contains manually edited IE decoding methods.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommLteRrcMessageHeader
	{
	    /// <summary>Returns a string dump of the IE.</summary>
        /// <param name="formatData">Format structure.</param>
        /// <param name="context">Encapsulates context-specific details such as column widths and rgg ositions of objects.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteRrcMessageHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Version", ie.Version);

            //Format extended information
            if (ie.OptionalVersionKnown != null)
            {          
                formatData.AddField("RRC Release", String.Format("{0}.{1}.{2}", ie.OptionalVersionKnown.RRC_Release, ie.OptionalVersionKnown.RRC_VersionMajor, ie.OptionalVersionKnown.RRC_VersionMinor));
			    formatData.AddField("Radio Bearer ID", ie.OptionalVersionKnown.RadioBearerId);
                formatData.AddField("Physical Cell ID", ie.OptionalVersionKnown.PhysicalCellId);

                if (ie.OptionalVersionKnown.OptionalFrequency.HasValue)
                {
                    formatData.AddField("Frequency", ie.OptionalVersionKnown.OptionalFrequency);
                }

                if (ie.OptionalVersionKnown.OptionalFrequency32bits.HasValue)
                {
                    formatData.AddField("Frequency", ie.OptionalVersionKnown.OptionalFrequency32bits);
                }

                // SFN
                formatData.BeginIE(IeSFN_16Bit.GetName(ie.OptionalVersionKnown.sfn), IeSFN_16Bit.GetValueText(ie.OptionalVersionKnown.sfn));
                   IeSFN_16Bit.FormatIE(ie.OptionalVersionKnown.sfn, formatData, context);
                formatData.EndIE();
               
                
                RrcPduTypeVersion1? pduType1 = ie.OptionalVersionKnown.OptionalPduTypeVersion1;
                if (null != pduType1)
                {
                        string pduType1String = String.Empty;                        
                        pduType1String = String.Format("{0}", ie.OptionalVersionKnown.OptionalPduTypeVersion1);

                        formatData.AddField("RRC PDU Type", pduType1String);
                }

                RrcPduTypeVersion2? pduType2 = ie.OptionalVersionKnown.OptionalPduTypeVersion2;
                if (null != pduType2)
                {
                    string pduType2String = String.Empty;
                    pduType2String = String.Format("{0}", ie.OptionalVersionKnown.OptionalPduTypeVersion2);

                    formatData.AddField("RRC PDU Type", pduType2String);
                }

                RrcPduTypeVersion3to7? pduType3to7 = ie.OptionalVersionKnown.OptionalPduTypeVersion3to7;
                if (null != pduType3to7)
                {
                    string pduType3to7String = String.Empty;
                    pduType3to7String = String.Format("{0}", ie.OptionalVersionKnown.OptionalPduTypeVersion3to7);

                    formatData.AddField("RRC PDU Type", pduType3to7String);
                }


                RrcPduTypeVersion8? pduType8 = ie.OptionalVersionKnown.OptionalPduTypeVersion8;
                if (null != pduType8)
                {
                    string pduType8String = String.Empty;
                    pduType8String = String.Format("{0}", ie.OptionalVersionKnown.OptionalPduTypeVersion8);

                    formatData.AddField("RRC PDU Type", pduType8String);
                }

                if (null != ie.OptionalVersionKnown.OptionalSibBitMask)
                {
                    string sBitMask = String.Empty;
                    if (ie.OptionalVersionKnown.OptionalSibBitMask == 0)
                    {
                        sBitMask = "None";
                    }
                    else
                    {
                        sBitMask = String.Format("0x{0:X}", ie.OptionalVersionKnown.OptionalSibBitMask);
                    }
                    formatData.AddField("SIBs encoded in this message", sBitMask);
                }

                formatData.AddField("RRC Message Length", ie.OptionalVersionKnown.RrcMessageLength);     
            }
        }

	    /// <summary>Returns a string representing the IE's value.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteRrcMessageHeader ie)
		{
            return String.Empty;
		}

	    /// <summary>Returns <see cref="NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteRrcMessageHeader">IeQualcommLteRrcMessageHeader</see> name.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteRrcMessageHeader ie)
		{
            return "Message Info"; 
		}
	}
}

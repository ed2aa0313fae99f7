namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanPlmnList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGanPlmnList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("nrOfPLMNs", ie.nrOfPLMNs);
		string index = string.Empty;

		if(ie.PLMNs != null) 
        {
			formatData.BeginArray("PLMN List", string.Empty);
			foreach (NORRIRA.Decoder.Messages.L3.IeGanPlmnList.PLMNsElement i in ie.PLMNs)
            { 
				formatData.BeginArrayItem(index);
                    formatData.BeginIE(IePlmnIdentity.GetName(i.plmn), IePlmnIdentity.GetValueText(i.plmn));
                    IePlmnIdentity.FormatIE(i.plmn, formatData, context);
                    formatData.EndIE();
				formatData.AddField("GSZI", i.GSZI);
				formatData.AddField("GANCADDR", i.GANCADDR);
				formatData.AddField("SEGWADDR", i.SEGWADDR);
				if(i.OptionalGANCGANCSEGWadr != null) 
                {
                    formatData.BeginIE(IeTvpGanIpAddress.GetName(i.OptionalGANCGANCSEGWadr), IeTvpGanIpAddress.GetValueText(i.OptionalGANCGANCSEGWadr));
                    IeTvpGanIpAddress.FormatIE(i.OptionalGANCGANCSEGWadr, formatData, context);
                    formatData.EndIE();
				}
				if(i.OptionalFQDN != null) 
                {
					formatData.AddField("Length", i.OptionalFQDN.Length);
                    formatData.BeginIE(IeAccessPointName_DnsName.GetName(i.OptionalFQDN.GANCSEGWName), IeAccessPointName_DnsName.GetValueText(i.OptionalFQDN.GANCSEGWName));
                    IeAccessPointName_DnsName.FormatIE(i.OptionalFQDN.GANCSEGWName, formatData, context);
                    formatData.EndIE();
				}
				if(i.OptionalGANCadr != null) 
                {
                    formatData.BeginIE(IeTvpGanIpAddress.GetName(i.OptionalGANCadr), IeTvpGanIpAddress.GetValueText(i.OptionalGANCadr));
                    IeTvpGanIpAddress.FormatIE(i.OptionalGANCadr, formatData, context);
                    formatData.EndIE();
				}
				if(i.OptionalFQDN2 != null) 
                {
					formatData.AddField("Length", i.OptionalFQDN2.Length);
                    formatData.BeginIE(IeAccessPointName_DnsName.GetName(i.OptionalFQDN2.GANCName), IeAccessPointName_DnsName.GetValueText(i.OptionalFQDN2.GANCName));
                    IeAccessPointName_DnsName.FormatIE(i.OptionalFQDN2.GANCName, formatData, context);
                    formatData.EndIE();
				}
				if(i.OptionalzoneInfo != null) 
                {
                    formatData.BeginIE(IeGANServiceZoneInformation.GetName(i.OptionalzoneInfo), IeGANServiceZoneInformation.GetValueText(i.OptionalzoneInfo));
                    IeGANServiceZoneInformation.FormatIE(i.OptionalzoneInfo, formatData, context);
                    formatData.EndIE();
				}
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGanPlmnList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGanPlmnList ie)
        {
            return "GAN PLMN List";
        }
    }

}

namespace NORRIRA.Decoder.Text.SharedUtility
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.Text;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIPV4AddressMask
	{

	public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV4AddressMask ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("Mask", string.Format("{0}.{1}.{2}.{3}", new object[]
				{
				ie.mask1,
				ie.mask2,
				ie.mask3,
				ie.mask4
				}));
			}

	public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV4AddressMask ie)
			{
				return "";
			}

	public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV4AddressMask ie)
			{
				return "IPV4AddressMask";
			}
	}
}

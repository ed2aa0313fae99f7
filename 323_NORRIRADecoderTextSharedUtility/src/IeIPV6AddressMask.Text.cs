namespace NORRIRA.Decoder.Text.SharedUtility
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.Text;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIPV6AddressMask
	{

	public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV6AddressMask ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("Mask", string.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}:{7}", new object[]
				{
				ie.mask1,
				ie.mask2,
				ie.mask3,
				ie.mask4,
				ie.mask5,
				ie.mask6,
				ie.mask7,
				ie.mask8
				}));
			}

	public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV6AddressMask ie)
			{
				return "";
			}

	public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV6AddressMask ie)
			{
				return "IPV6AddressMask";
			}
	}
}

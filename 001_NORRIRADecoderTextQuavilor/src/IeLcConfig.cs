using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLcConfig
	{
		public static void FormatIE(this Tm.IeLcConfig ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("document/section/content/main/field/rbID", ie.RbId);
            formatData.AddField("document/section/content/main/field/priority", ie.Priority);
            formatData.AddField("document/section/content/main/field/prioritizedBitrate", ie.PrioritizedBitrate);
            formatData.AddField("document/section/content/main/field/bucketSizeDuration", ie.BucketSizeDuration);
            formatData.AddField("document/section/content/main/field/logicalChannelGroup", ie.LogicalChannelGroup);
		}

		public static string GetValueText( this Tm.IeLcConfig ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeLcConfig ie )
		{
			return "Logical Channel (LC) Configuration";
		}
	}
}

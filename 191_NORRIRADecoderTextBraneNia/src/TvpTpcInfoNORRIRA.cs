using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// TPC Info (0x5307)
	/// </summary>
	[System.ComponentModel.DisplayName("TPC Info")]
	[MessageAttribute(MessageIdentity.TpcInfoNORRIRA_BraneNiaTags_0x5307)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpTpcInfoNORRIRA
	{
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool gotIt = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpTpcInfoNORRIRA theMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpTpcInfoNORRIRA;
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				gotIt = true;
			}
			return gotIt;
		}

		public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpTpcInfoNORRIRA msg, FormatData formatData, TextDecoderContext context)
		{
				if(msg.TryDecodeMessage() == true)
				{
				if(msg.OptionalVersion1 != null){
				if(msg.OptionalVersion1.OptionalTpcPerCell != null)
				{
				NORRIRA.Decoder.Messages.BraneNia.IeTpcPerCellVersion1 loopVar = ((NORRIRA.Decoder.Messages.BraneNia.IeTpcPerCellVersion1)(msg.OptionalVersion1.OptionalTpcPerCell));
				if(loopVar.StartSlotNumber >= 0 && loopVar.StartSlotNumber <= 14)
				{
				context.SetInformationElementUInt32(DecoderContextInformationUInt32.SlotNumberTvpTpcInfo, (uint)(loopVar.StartSlotNumber));
				}
				else
				{
				context.SetInformationElementUInt32(DecoderContextInformationUInt32.SlotNumberTvpTpcInfo, 0);
				}
				}
				}
				if(msg.OptionalVersion1 != null){
				if(msg.OptionalVersion1.OptionalTpcPerCell != null)
				{
				IeTpcPerCellVersion1.FormatIE(((NORRIRA.Decoder.Messages.BraneNia.IeTpcPerCellVersion1)(msg.OptionalVersion1.OptionalTpcPerCell)),formatData,context);
				}
				}
				if(msg.OptionalVersion1 != null){
				if(msg.OptionalVersion1.OptionalTpcDl != null)
				{
				IeTpcDl.FormatIE(((NORRIRA.Decoder.Messages.BraneNia.IeTpcDl)(msg.OptionalVersion1.OptionalTpcDl)),formatData,context);
				}
				}
				if(msg.OptionalVersion1 != null){
				if(msg.OptionalVersion1.OptionalTpcUl != null)
				{
				IeTpcUl.FormatIE(((NORRIRA.Decoder.Messages.BraneNia.IeTpcUl)(msg.OptionalVersion1.OptionalTpcUl)),formatData,context);
				}
				}
				if(msg.OptionalVersion2 != null){
				if(((NORRIRA.Decoder.Messages.BraneNia.IeTpcDlVersion2)(msg.OptionalVersion2.TpcDl)).StartSlotNumber >= 0 && ((NORRIRA.Decoder.Messages.BraneNia.IeTpcDlVersion2)(msg.OptionalVersion2.TpcDl)).StartSlotNumber <= 14)
				{
				context.SetInformationElementUInt32(DecoderContextInformationUInt32.SlotNumberTvpTpcInfo, (uint)(((NORRIRA.Decoder.Messages.BraneNia.IeTpcDlVersion2)(msg.OptionalVersion2.TpcDl)).StartSlotNumber));
				}
				else
				{
				context.SetInformationElementUInt32(DecoderContextInformationUInt32.SlotNumberTvpTpcInfo, 0);
				}
				}
				if(msg.OptionalVersion2 != null){
				if(msg.OptionalVersion2.OptionalTpcPerCell != null)
				{
				IeTpcPerCellVersion2.FormatIE(((NORRIRA.Decoder.Messages.BraneNia.IeTpcPerCellVersion2)(msg.OptionalVersion2.OptionalTpcPerCell)),formatData,context);
				}
				}
				if(msg.OptionalVersion2 != null){
				IeTpcDlVersion2.FormatIE(((NORRIRA.Decoder.Messages.BraneNia.IeTpcDlVersion2)(msg.OptionalVersion2.TpcDl)),formatData,context);
				}
				if(msg.OptionalVersion2 != null){
				if(msg.OptionalVersion2.OptionalTpcUl != null)
				{
				IeTpcUl.FormatIE(((NORRIRA.Decoder.Messages.BraneNia.IeTpcUl)(msg.OptionalVersion2.OptionalTpcUl)),formatData,context);
				}
				}
				formatData.AddComment(((string)("*THIS MESSAGE CONTAINS JUST DECODED RAW DATA!*")));
				}
		}
	}
}

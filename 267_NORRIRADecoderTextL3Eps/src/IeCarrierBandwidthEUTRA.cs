using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using MSGIE = NORRIRA.Decoder.Messages.L3Eps;
using TEXTIE = NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Framework;
	using MSGIE = NORRIRA.Decoder.Messages.L3Eps;
	using TEXTIE = NORRIRA.Decoder.Text.L3Eps;

	/// <summary>
	/// Decoder for the E-UTRA carrier bandwidth.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCarrierBandwidthEUTRA
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <remarks>
		/// This method may be called to format the IE as a subordinate part of a
		/// message. Note that an IE may be used repeatedly.
		/// </remarks>
		public static void FormatIE(
			this MSGIE.IeCarrierBandwidthEUTRA ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			string value = string.Empty;
			string sValue = string.Empty;

			switch (ie.dl_Bandwidth)
			{
				case 0:
					value = gnga8s.qfuvok("ݎܦݯݷ", 37797);
					break;
				case 1:
					value = gnga8s.qfuvok("Ӻ԰ѰР", 6442);
					break;
				case 2:
					value = gnga8s.qfuvok("Ҵԡٲ", 32967);
					break;

				case 3:
					value = gnga8s.qfuvok("Ԭ˪Ց", 49287);
					break;

				case 4:
					value = gnga8s.qfuvok("Ԙܶ؀ӌմՠ֊ֱ܌ړ Ԩۚޢ", 33305);
					break;

				case 5:
					value = gnga8s.qfuvok("ݜښܔީ˭ٸ", 11944);
					break;

				case 6:
					value = gnga8s.qfuvok("޷ߧ٥", 43007);
					break;

				case 7:
					value = gnga8s.qfuvok("ٷߚ٪", 26157);
					break;

				case 8:
					value = gnga8s.qfuvok("Йա֯", 62541);
					break;

				case 9:
					value = gnga8s.qfuvok("ߍޕ˒؎֧ۉۂ", 4395);
					break;

				case 10:
					value = gnga8s.qfuvok("ߥוߢݑؖ۴۴޼ؼ۝÷ٌؑ", 41774);
					break;

				case 11:
					value = gnga8s.qfuvok("ʫਡਣਹਲ਼", 10929);
					break;

				case 12:
					value = gnga8s.qfuvok("܂ϓ׿ݮίٴڋٳݣۼڪϼݒ˹", 6305);
					break;

				case 13:
					value = gnga8s.qfuvok("ˤݸޞ־Ք˱", 12290);
					break;

				case 14:
					value = gnga8s.qfuvok("ޕۙڋܠޱߤޥݿ˒߱ݯܦg", 48071);
					break;

				case 15:
					value = gnga8s.qfuvok("ѹԙ˹פڻޤ֜޾ٴǶՈڴӗݍ", 11748);
					break;

				default:
					value = gnga8s.qfuvok("Йա֯", 30697);
					break;
			}

			formatData.AddField(gnga8s.qfuvok("՜ѼӖٺܨњ۶څǛ܇۟ۢٛ۠ٷ̗̿Ů", 53824), value.ToString());

			if (ie.Optionalul_Bandwidth != null)
			{
				switch (ie.Optionalul_Bandwidth.ul_Bandwidth)
				{
					case 0:
						sValue = gnga8s.qfuvok("ܠ٤ܿ٩Ԇܯܛي٪چٟܡܦ", 37797);
						break;
					case 1:
						sValue = gnga8s.qfuvok("ן۟֙֔֩٩׎֑۠ދ۰הԄׂؓؒؑ", 6442);
						break;
					case 2:
						sValue = gnga8s.qfuvok("֏اۇִۥӭս޵۬޻", 32967);
						break;
					case 3:
						sValue = gnga8s.qfuvok("Ԗڢܻތʡ۬۰֜܆֘ۗէԲݲۨޯUר", 49287);
						break;
					case 4:
						sValue = gnga8s.qfuvok("Ѣ֎ݻۯݐӡתۘҼӫӪҬݡארڪن֊ٷ۶", 33305);
						break;

					case 5:
						sValue = gnga8s.qfuvok("՜ҭ֫աϸݽԭТܭܷঈϼڽܱԫӫS֞Ҋٶ", 11944);
						break;
					case 6:
						sValue = gnga8s.qfuvok("ߗߝ۬޽ռֶܡُ׳ޝݫشĩक܁ऴܽߑॶӉϼҚ", 43007);
						break;
					case 7:
						sValue = gnga8s.qfuvok("Ӛܬڴݾۉɕ۠ڦ۾ܤسƳҫ˶׀տݣۼݛ", 26157);
						break;
					case 8:
						sValue = gnga8s.qfuvok("ԛڎ۰޷֜ॠٹװ݅؅߹跹ڠރڽݿܷݲ", 62541);
						break;
					case 9:
						sValue = gnga8s.qfuvok("ף֗ؓڹޘݲُްԑ׬ڒ֬Ӯ۾Ҩոʤ؁ޫޚ", 4395);
						break;
					case 10:
						sValue = gnga8s.qfuvok("ѡ֭٫ڻրތض֗՗ܹ׻اۚքا޺סޠs", 41774);
						break;
					case 11:
						sValue = gnga8s.qfuvok("ٯۯ֩֓٢ܮض֒ڌ۔զԙڱէר˼ܹ", 10929);
						break;
					case 12:
						sValue = gnga8s.qfuvok("־ݹڀ޴ك֨׍ְؑز֩֒֕۟ӗ؞νϨн՝֝ћ۳պˠܵ", 6305);
						break;
					case 13:
						sValue = gnga8s.qfuvok("ݷ۹۾ɶŬů׬ُܴ۰ժױ֕۶Ԝև۱dܞ", 12290);
						break;
					case 14:
						sValue = gnga8s.qfuvok("߫ڼ۽߸ۿ߿ޯݤÎޝޱݽߦݿﺃ", 48071);
						break;
					case 15:

						sValue = gnga8s.qfuvok("ѽսӿ௔ԢȺۯ֤֗֞֒؈ڻ؉·֡ھްӀ۴", 11748);
						break;
					default:
						sValue = gnga8s.qfuvok("Йա֯", 30697);
						break;
				}
				formatData.AddField(gnga8s.qfuvok("׫޳٦֞ڿґՅؙߞ֭ۤ֓مټֱ֝ڤه˘֝", 5418), sValue.ToString());
			}
		}

		public static string GetValueText(this MSGIE.IeCarrierBandwidthEUTRA ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IE Name.
		/// </summary>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this MSGIE.IeCarrierBandwidthEUTRA ie)
		{
			return gnga8s.qfuvok("έك͈͜", 43298);
		}

	}
}

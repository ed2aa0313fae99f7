using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3Eps;
namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EpsMmTypeOfDetachUplinkTable
	{
		private static Dictionary<EpsMmTypeOfDetachUplink, string> table;
		public static string Lookup(EpsMmTypeOfDetachUplink key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(EpsMmTypeOfDetachUplink), key))
				{
					text = Enum.GetName(typeof(EpsMmTypeOfDetachUplink), key);
				}
				else
				{
					text = gnga8s.qfuvok("͂", 15759);
				}
			}
			return text;
		}
		static EpsMmTypeOfDetachUplinkTable()
		{
			Dictionary<EpsMmTypeOfDetachUplink, string> dictionary = new Dictionary<EpsMmTypeOfDetachUplink, string>();
			dictionary.Add(EpsMmTypeOfDetachUplink.EpsDetach, gnga8s.qfuvok("\u0397Ļ͸\u0348ͫ\u0373ˍБEX\u0010\u00F7\u020FˤΔŧ[%XSA²\u054A(\u0668ڥT͑Ȭ΋\u0713Җۺ'\u071D،ۖ\u07C8\u074B\u07B7\u0713\u0767޴ǬzΞ<ɭ\u072A\u078AіÃָ\u042D֪DZש\u1AA1ÓT\0¬\u02E0ƅ½\u0721ɖ\u0774֢j\u0672\u04EBu9£\u001C\u009Fӂ\u0741\u06BB\u07A2ҡ֯ڐ\u05F2\u05F7\u016D\u007F\u037D\u0781٫Иt\u0005üʿ²\u0081æ\u0081ҟ\u0738\u03AC\u04F0µ\u0012»Ķ\u12ED", 33528));
			dictionary.Add(EpsMmTypeOfDetachUplink.ImsiDetach, gnga8s.qfuvok("\u0397Ļ͸\u0348ͫ\u0373ˍБEX\u0010\u00F7\u020FˤΔŧ[%XSA²\u054A(\u0668يN˜̺΃ǎüƍ\u074B\u04F4ז$ϥ>·̬Ȧ\u070C\u07C1λ\u0771\u06ED³xÐۻɨֵ\u0413ذ\u05FB@V\u12B7ª4£ϖ\u0755$\u03C7\u02F2–¾۱\u0718\u07EBkƫòm\u088Fƒ´\u0777λўưôƜȷɮʴҳ°ǲȶq\u07D6ʷ淳Цu÷¼ऒ\u04BD\u0496ε=àż{)ڄ\u083Eĸ", 12456));
			dictionary.Add(EpsMmTypeOfDetachUplink.CombinedEpsImsiDetach, gnga8s.qfuvok("", 3355));
			table = dictionary;
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AdditionalUpdateTypeValueTable
	{
		private static Dictionary<AdditionalUpdateTypeValue, string> table;
		public static string Lookup(AdditionalUpdateTypeValue key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(AdditionalUpdateTypeValue), key))
				{
					text = Enum.GetName(typeof(AdditionalUpdateTypeValue), key);
				}
				else
				{
					text = gnga8s.qfuvok("͂", 15759);
				}
			}
			return text;
		}
		static AdditionalUpdateTypeValueTable()
		{
			table = new Dictionary<AdditionalUpdateTypeValue, string>
			{
				{
					AdditionalUpdateTypeValue.NoAdditionalInformation,
					gnga8s.qfuvok("ǌ˞˼ϟ000\u00FD\u0746\u001Fº", 8820)
				},
				{
					AdditionalUpdateTypeValue.SmsOnly,
					gnga8s.qfuvok("", 57924)
				}
			};
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EpsAttachTypeValueTable
	{
		private static Dictionary<EpsAttachTypeValue, string> table;
		public static string Lookup(EpsAttachTypeValue key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(EpsAttachTypeValue), key))
				{
					result = Enum.GetName(typeof(EpsAttachTypeValue), key);
				}
				else
				{
					result = gnga8s.qfuvok("͂", 15759);
				}
			}
			return result;
		}
		static EpsAttachTypeValueTable()
		{
			Dictionary<EpsAttachTypeValue, string> dictionary = new Dictionary<EpsAttachTypeValue, string>();
			dictionary.Add(EpsAttachTypeValue.EpsAttach, gnga8s.qfuvok("", 50342));
			dictionary.Add(EpsAttachTypeValue.CombinedEpsImsiAttach, gnga8s.qfuvok("", 27583));
			dictionary.Add(EpsAttachTypeValue.EpsEmergencyAttach, gnga8s.qfuvok("", 21441));
			dictionary.Add(EpsAttachTypeValue.Reserved, gnga8s.qfuvok("", 58183));
			table = dictionary;
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EpsUpdateResultValueTableTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = gnga8s.qfuvok("͂", 58183);
			}
			return result;
		}
		static EpsUpdateResultValueTableTable()
		{
			table = new Dictionary<uint, string>
			{
				{
					0u,
					gnga8s.qfuvok("̋XĀ̝ĭ̪Ừ\\^\u001A\u0097r", 38990)
				},
				{
					1u,
					gnga8s.qfuvok("\u0541̍]ŀ\u0373đͿNO\0ן̻ϕá[\06497ŧK9߼\u0006\u0008ࠆ", 43235)
				},
				{
					4u,
					gnga8s.qfuvok("\u0541̍]ŀ\u0373đͿNO\0ן̻ϕá[\0653ŧL\u07BE\u0002", 44699)
				},
				{
					5u,
					gnga8s.qfuvok("\u0541̍]ŀ\u0373đͿNO\0ן̻ϕá[\0639ŧL\u07BE\u0002", 19017)
				}
			};
		}
	}
}

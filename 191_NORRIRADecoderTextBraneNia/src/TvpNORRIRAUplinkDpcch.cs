using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.BraneNiaTvpNORRIRAUplinkDpcch)]
	[DisplayName("Uplink DPCCH Report")]
	public static partial class TvpNORRIRAUplinkDpcch
	{
		private static void FormatMessage (global::NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAUplinkDpcch message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Text.BraneNia.TvpNORRIRAUplinkDpcch.methodName, Assembly.GetExecutingAssembly());
				bool flag = formatMessageMethod != null;
				if (flag)
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				
				string TableName = "";
				
				bool?IfCondition_1 = (message.SlotInfo != null);
				if (IfCondition_1 == true)
				{
					formatData.BeginArray("PowConsSlots", string.Empty);
					
					foreach (global::NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAUplinkDpcch.SlotInfoElement slotInfoex in message.SlotInfo)
					{
						formatData.BeginArrayItem(TableName);
						formatData.AddField("TPC(15:0)", String.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15} {16}{17}{18}{19}{20}{21}{22}{23}{24}{25}{26}{27}{28}{29}{30}{31} {32}{33}{34}{35}{36}{37}{38}{39}{40}{41}{42}{43}{44}{45}{46}{47}", slotInfoex.TPC >> 15 & 1, slotInfoex.TPC >> 14 & 1, slotInfoex.TPC >> 13 & 1, slotInfoex.TPC >> 12 & 1, slotInfoex.TPC >> 11 & 1, slotInfoex.TPC >> 10 & 1, slotInfoex.TPC >> 9 & 1, slotInfoex.TPC >> 8 & 1, slotInfoex.TPC >> 7 & 1, slotInfoex.TPC >> 6 & 1, slotInfoex.TPC >> 5 & 1, slotInfoex.TPC >> 4 & 1, slotInfoex.TPC >> 3 & 1, slotInfoex.TPC >> 2 & 1, slotInfoex.TPC >> 1 & 1, slotInfoex.TPC & 1, slotInfoex.FBI >> 15 & 1, slotInfoex.FBI >> 14 & 1, slotInfoex.FBI >> 13 & 1, slotInfoex.FBI >> 12 & 1, slotInfoex.FBI >> 11 & 1, slotInfoex.FBI >> 10 & 1, slotInfoex.FBI >> 9 & 1, slotInfoex.FBI >> 8 & 1, slotInfoex.FBI >> 7 & 1, slotInfoex.FBI >> 6 & 1, slotInfoex.FBI >> 5 & 1, slotInfoex.FBI >> 4 & 1, slotInfoex.FBI >> 3 & 1, slotInfoex.FBI >> 2 & 1, slotInfoex.FBI >> 1 & 1, slotInfoex.FBI & 1, slotInfoex.ActiveSlotMask >> 15 & 1, slotInfoex.ActiveSlotMask >> 14 & 1, slotInfoex.ActiveSlotMask >> 13 & 1, slotInfoex.ActiveSlotMask >> 12 & 1, slotInfoex.ActiveSlotMask >> 11 & 1, slotInfoex.ActiveSlotMask >> 10 & 1, slotInfoex.ActiveSlotMask >> 9 & 1, slotInfoex.ActiveSlotMask >> 8 & 1, slotInfoex.ActiveSlotMask >> 7 & 1, slotInfoex.ActiveSlotMask >> 6 & 1, slotInfoex.ActiveSlotMask >> 5 & 1, slotInfoex.ActiveSlotMask >> 4 & 1, slotInfoex.ActiveSlotMask >> 3 & 1, slotInfoex.ActiveSlotMask >> 2 & 1, slotInfoex.ActiveSlotMask >> 1 & 1, slotInfoex.ActiveSlotMask & 1));
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
			}
			
		}
		
		public static bool FormatMessage (global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			global::NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAUplinkDpcch tvpNORRIRAUplinkDpcch = message as global::NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRAUplinkDpcch;
			bool flag = tvpNORRIRAUplinkDpcch != null;
			if (flag)
			{
				FormatMessage(tvpNORRIRAUplinkDpcch, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.BraneNiaTvpTpcCrc)]
	[DisplayName("TPC CRC")]
	public static partial class TvpTpcCrc
	{
		private static void FormatMessage (global::NORRIRA.Decoder.Messages.BraneNia.TvpTpcCrc message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Text.BraneNia.TvpTpcCrc.methodName, Assembly.GetExecutingAssembly());
				bool flag = formatMessageMethod != null;
				if (flag)
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				
				formatData.AddField("NumberOfFailedBlocks", String.Format("{0}{1}{2}{3}", BinaryTableTable.Lookup((uint)(message.NumberOfFailedBlocks >> 0 & 15)), BinaryTableTable.Lookup((uint)(message.NumberOfFailedBlocks >> 4 & 15)), BinaryTableTable.Lookup((uint)(message.NumberOfFailedBlocks >> 8 & 15)), BinaryTableTable.Lookup((uint)(message.NumberOfFailedBlocks >> 12 & 15))));
				formatData.AddField("NumberOfBlocks", String.Format("{0}{1}{2}{3}", BinaryTableTable.Lookup((uint)(message.NumberOfBlocks >> 0 & 15)), BinaryTableTable.Lookup((uint)(message.NumberOfBlocks >> 4 & 15)), BinaryTableTable.Lookup((uint)(message.NumberOfBlocks >> 8 & 15)), BinaryTableTable.Lookup((uint)(message.NumberOfBlocks >> 12 & 15))));
			}
			
		}
		
		public static bool FormatMessage (global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			global::NORRIRA.Decoder.Messages.BraneNia.TvpTpcCrc tvpTpcCrc = message as global::NORRIRA.Decoder.Messages.BraneNia.TvpTpcCrc;
			bool flag = tvpTpcCrc != null;
			if (flag)
			{
				FormatMessage(tvpTpcCrc, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.BraneNiaTvpActivationRequest)]
	[DisplayName("ActivationRequest")]
	public static partial class TvpActivationRequest
	{
		private static void FormatMessage (global::NORRIRA.Decoder.Messages.BraneNia.TvpActivationRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Text.BraneNia.TvpActivationRequest.methodName, Assembly.GetExecutingAssembly());
				bool flag = formatMessageMethod != null;
				if (flag)
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				
				formatData.AddField("FTH_State", String.Format("{0} ({1})", message.FTH_State, Tables.FTH_StateTypeTable.Lookup(message.FTH_State)));
				formatData.AddField("ControlState", String.Format("{0} ({1})", message.ControlState, Tables.ControlStateTypeTable.Lookup(message.ControlState)));
				formatData.AddField("OperationCode", String.Format("{0} ({1})", message.OperationCode, Tables.OperationCodeTypeTable.Lookup(message.OperationCode)));
				formatData.AddField("ActivationTime", (message.ActivationTime));
				formatData.AddField("AssignmentTime", (message.AssignmentTime));
				formatData.AddField("UL_ActivationTime", (message.UL_ActivationTime));
				formatData.AddField("DL_ActivationTime", (message.DL_ActivationTime));
			}
			
		}
		
		public static bool FormatMessage (global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			global::NORRIRA.Decoder.Messages.BraneNia.TvpActivationRequest tvpActivationRequest = message as global::NORRIRA.Decoder.Messages.BraneNia.TvpActivationRequest;
			bool flag = tvpActivationRequest != null;
			if (flag)
			{
				FormatMessage(tvpActivationRequest, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.BraneNiaTvpUplinkDpcchSnapshot)]
	[DisplayName("Uplink DPCCH Snapshot")]
	public static partial class TvpUplinkDpcchSnapshot
	{
		private static void FormatMessage (global::NORRIRA.Decoder.Messages.BraneNia.TvpUplinkDpcchSnapshot message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Text.BraneNia.TvpUplinkDpcchSnapshot.methodName, Assembly.GetExecutingAssembly());
				bool flag = formatMessageMethod != null;
				if (flag)
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				
				string TableName = "";
				
				bool?IfCondition_1 = (message.ListOfLastTransmitted_DPCCH != null);
				if (IfCondition_1 == true)
				{
					formatData.BeginArray("LastTransmitted", string.Empty);
					
					foreach (global::NORRIRA.Decoder.Messages.BraneNia.TvpUplinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement listOfLastTransmitted_DPCCHex in message.ListOfLastTransmitted_DPCCH)
					{
						formatData.BeginArrayItem(TableName);
						formatData.AddField("TPC", (listOfLastTransmitted_DPCCHex.TPC));
						formatData.AddField("FBI", (listOfLastTransmitted_DPCCHex.FBI));
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
			}
			
		}
		
		public static bool FormatMessage (global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			global::NORRIRA.Decoder.Messages.BraneNia.TvpUplinkDpcchSnapshot tvpUplinkDpcchSnapshot = message as global::NORRIRA.Decoder.Messages.BraneNia.TvpUplinkDpcchSnapshot;
			bool flag = tvpUplinkDpcchSnapshot != null;
			if (flag)
			{
				FormatMessage(tvpUplinkDpcchSnapshot, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.BraneNiaTvpDownlinkDpcchSnapshot)]
	[DisplayName("Downlink DPCCH Snapshot")]
	public static partial class TvpDownlinkDpcchSnapshot
	{
		private static void FormatMessage (global::NORRIRA.Decoder.Messages.BraneNia.TvpDownlinkDpcchSnapshot message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Text.BraneNia.TvpDownlinkDpcchSnapshot.methodName, Assembly.GetExecutingAssembly());
				bool flag = formatMessageMethod != null;
				if (flag)
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				
				string TableName = "";
				
				bool?IfCondition_1 = (message.ListOfLastTransmitted_DPCCH != null);
				if (IfCondition_1 == true)
				{
					formatData.BeginArray("LastTransmitted", string.Empty);
					
					foreach (global::NORRIRA.Decoder.Messages.BraneNia.TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement listOfLastTransmitted_DPCCHex in message.ListOfLastTransmitted_DPCCH)
					{
						formatData.BeginArrayItem(TableName);
						formatData.AddField("TPC", (listOfLastTransmitted_DPCCHex.TPC));
						formatData.AddField("FBI", (listOfLastTransmitted_DPCCHex.FBI));
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
			}
			
		}
		
		public static bool FormatMessage (global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			global::NORRIRA.Decoder.Messages.BraneNia.TvpDownlinkDpcchSnapshot tvpDownlinkDpcchSnapshot = message as global::NORRIRA.Decoder.Messages.BraneNia.TvpDownlinkDpcchSnapshot;
			bool flag = tvpDownlinkDpcchSnapshot != null;
			if (flag)
			{
				FormatMessage(tvpDownlinkDpcchSnapshot, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.BraneNiaTvpNORRIRADownlinkDpcch)]
	[DisplayName("Downlink DPCCH Report")]
	public static partial class TvpNORRIRADownlinkDpcch
	{
		private static void FormatMessage (global::NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRADownlinkDpcch message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Text.BraneNia.TvpNORRIRADownlinkDpcch.methodName, Assembly.GetExecutingAssembly());
				bool flag = formatMessageMethod != null;
				if (flag)
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				
				string TableName = "";
				
				bool?IfCondition_1 = (message.SlotInfo != null);
				if (IfCondition_1 == true)
				{
					formatData.BeginArray("PowConsSlots", string.Empty);
					
					foreach (global::NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRADownlinkDpcch.SlotInfoElement slotInfoex in message.SlotInfo)
					{
						formatData.BeginArrayItem(TableName);
						formatData.AddField("TPC(15:0)", String.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}{15} {16}{17}{18}{19}{20}{21}{22}{23}{24}{25}{26}{27}{28}{29}{30}{31}", slotInfoex.TPC >> 15 & 1, slotInfoex.TPC >> 14 & 1, slotInfoex.TPC >> 13 & 1, slotInfoex.TPC >> 12 & 1, slotInfoex.TPC >> 11 & 1, slotInfoex.TPC >> 10 & 1, slotInfoex.TPC >> 9 & 1, slotInfoex.TPC >> 8 & 1, slotInfoex.TPC >> 7 & 1, slotInfoex.TPC >> 6 & 1, slotInfoex.TPC >> 5 & 1, slotInfoex.TPC >> 4 & 1, slotInfoex.TPC >> 3 & 1, slotInfoex.TPC >> 2 & 1, slotInfoex.TPC >> 1 & 1, slotInfoex.TPC & 1, slotInfoex.ActiveSlotMask >> 15 & 1, slotInfoex.ActiveSlotMask >> 14 & 1, slotInfoex.ActiveSlotMask >> 13 & 1, slotInfoex.ActiveSlotMask >> 12 & 1, slotInfoex.ActiveSlotMask >> 11 & 1, slotInfoex.ActiveSlotMask >> 10 & 1, slotInfoex.ActiveSlotMask >> 9 & 1, slotInfoex.ActiveSlotMask >> 8 & 1, slotInfoex.ActiveSlotMask >> 7 & 1, slotInfoex.ActiveSlotMask >> 6 & 1, slotInfoex.ActiveSlotMask >> 5 & 1, slotInfoex.ActiveSlotMask >> 4 & 1, slotInfoex.ActiveSlotMask >> 3 & 1, slotInfoex.ActiveSlotMask >> 2 & 1, slotInfoex.ActiveSlotMask >> 1 & 1, slotInfoex.ActiveSlotMask & 1));
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
			}
			
		}
		
		public static bool FormatMessage (global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			global::NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRADownlinkDpcch tvpNORRIRADownlinkDpcch = message as global::NORRIRA.Decoder.Messages.BraneNia.TvpNORRIRADownlinkDpcch;
			bool flag = tvpNORRIRADownlinkDpcch != null;
			if (flag)
			{
				FormatMessage(tvpNORRIRADownlinkDpcch, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
	
}
#pragma warning restore 1591

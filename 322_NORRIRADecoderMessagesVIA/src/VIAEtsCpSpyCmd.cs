using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.VIA
{
	[Message(MessageIdentity.ViaCpValNetworkInfoDataSpyCmd)]
	[ParentMessage(464, typeof(VIAEtsCpSpyCommandMessage))]
	[DisplayName("CP VAL Network Info Data Spy Command")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpValNetworkInfoDataSpyCmd : VIAEtsCpSpyCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpValNetworkInfoDataSpyCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpValNetworkInfoDataSpyCmd(identity, data);
		}

		protected ViaCpValNetworkInfoDataSpyCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ViaCommonFlag commandEnabled;

		public ViaCommonFlag CommandEnabled
		{
			get { return commandEnabled; }
			internal set { commandEnabled = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			uint ci = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)ci;
		}
	}

	[DisplayName("CP RCP PAR MFPA RLP Stat Spy Command")]
	[Message(MessageIdentity.ViaCpRcpParMfpaRlpStatSpyCmd)]
	[ParentMessage(6482, typeof(VIAEtsCpSpyCommandMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpRcpParMfpaRlpStatSpyCmd : VIAEtsCpSpyCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRcpParMfpaRlpStatSpyCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpRcpParMfpaRlpStatSpyCmd(identity, data);
		}

		protected ViaCpRcpParMfpaRlpStatSpyCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ViaCommonFlag commandEnabled;

		public ViaCommonFlag CommandEnabled
		{
			get { return commandEnabled; }
			internal set { commandEnabled = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			uint ci = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)ci;
		}
	}
	[Message(MessageIdentity.ViaCpPsStatusSpyCmd)]
	[ParentMessage(4064, typeof(VIAEtsCpSpyCommandMessage))]
	[DisplayName("CP Protocol Stack Status Spy Command")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpPsStatusSpyCmd : VIAEtsCpSpyCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpPsStatusSpyCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpPsStatusSpyCmd(identity, data);
		}

		protected ViaCpPsStatusSpyCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ViaCommonFlag commandEnabled;

		public ViaCommonFlag CommandEnabled
		{
			get { return commandEnabled; }
			internal set { commandEnabled = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			uint ci = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)ci;
		}
	}

	[DisplayName("CP DO Hybrid Preferred Mode Get Command")]
	[Message(MessageIdentity.ViaCpDoHybridPrefModeGetCmd)]
	[ParentMessage(20674, typeof(VIAEtsCommandMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpDoHybridPrefModeGetCmd : VIAEtsCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpDoHybridPrefModeGetCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpDoHybridPrefModeGetCmd(identity, data);
		}

		protected ViaCpDoHybridPrefModeGetCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ViaDoParmOperationId parmOperationId;

		public ViaDoParmOperationId ParmOperationId
		{
			get { return parmOperationId; }
			internal set { parmOperationId = value; }
		}

		private ViaParmOperationType operationType;

		public ViaParmOperationType opType
		{
			get { return operationType; }
			internal set { operationType = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			uint poi = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			ParmOperationId = (ViaDoParmOperationId)poi;

			uint ot = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			opType = (ViaParmOperationType)ot;
		}
	}

	[DisplayName("CP Rx Modem Control Route Update Searcher Spy Command")]
	[Message(MessageIdentity.ViaCpRmcRupSearcherStatusSpyCmd)]
	[ParentMessage(6387, typeof(VIAEtsCpSpyCommandMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class ViaCpRmcRupSearcherStatusSpyCmd : VIAEtsCpSpyCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRmcRupSearcherStatusSpyCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpRmcRupSearcherStatusSpyCmd(identity, data);
		}

		private ViaCommonFlag commandEnabled;

		public ViaCommonFlag CommandEnabled
		{
			get { return commandEnabled; }
			internal set { commandEnabled = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			uint ci = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)ci;
		}
	}
	[ParentMessage(2201, typeof(VIAEtsCommandMessage))]
	[Message(default(MessageIdentity))]
	[MessagePath("Mode Reports;VIA")]
	[Serializable]
	public class VIAEtsDspmSpyCommandMessage : VIAEtsCommandMessage
	{
		private UInt16 spyId;

		public UInt16 SpyId
		{
			get { return spyId; }
			internal set { spyId = value; }
		}

		/// <summary>
		/// Common decode routine, called by each classes DecodeMessage
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			SpyId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame data = frame as DataFrame;
			if (cursor != null)
			{
				int spyId = DataBitConverter.ToUInt16LittleEndian(data.Data, cursor);
				return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(VIAEtsDspmSpyCommandMessage), context, spyId);
			}
			throw new ArgumentNullException("cursor");
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new VIAEtsDspmSpyCommandMessage(identity, frame);
		}

		protected VIAEtsDspmSpyCommandMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
	}

	[DisplayName("DSPM Searcher Finger Power Spy Command")]
	[Message(MessageIdentity.ViaDspmSchFngrPwrSpyCmd)]
	[ParentMessage(83, typeof(VIAEtsDspmSpyCommandMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaDspmSchFngrPwrSpyCmd : VIAEtsDspmSpyCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaDspmSchFngrPwrSpyCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaDspmSchFngrPwrSpyCmd(identity, data);
		}

		protected ViaDspmSchFngrPwrSpyCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ViaCommonFlag commandEnabled;

		public ViaCommonFlag CommandEnabled
		{
			get { return commandEnabled; }
			internal set { commandEnabled = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			uint ci = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)ci;
		}
	}

	[DisplayName("CP RLP Event Stats Spy Command")]
	[Message(MessageIdentity.ViaCpRlpEventStatsSpyCmd)]
	[ParentMessage(532, typeof(VIAEtsCpSpyCommandMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpRlpEventStatsSpyCmd : VIAEtsCpSpyCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRlpEventStatsSpyCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpRlpEventStatsSpyCmd(identity, data);
		}

		protected ViaCpRlpEventStatsSpyCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ViaCommonFlag commandEnabled;

		public ViaCommonFlag CommandEnabled
		{
			get { return commandEnabled; }
			internal set { commandEnabled = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			uint ci = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CommandEnabled = (ViaCommonFlag)ci;
		}
	}

}

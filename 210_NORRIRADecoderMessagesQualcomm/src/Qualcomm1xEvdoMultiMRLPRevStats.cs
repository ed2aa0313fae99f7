using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// EV-DO Multilink Multi RLP Reverse Statistics
	/// <para>[LogRecordID=0x12A6]</para>
	/// </summary>
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(LogRecord.Ev_do_multilink_multi_rlp_rev_stats, typeof(QualcommCdmaLogrecordMessage))]
	[Serializable]
	[DisplayName("EV-DO Multilink Multi RLP Reverse Statistics")]
	[Message(MessageIdentity.Qualcomm1xEvdoMultiMRLPRevStats)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Qualcomm1xEvdoMultiMRLPRevStats : QualcommCdmaLogrecordMessage
	{
		private byte version;
		private byte routeProtocol;
		private byte flowProtocol;
		private byte sequenceType;
		private byte flowType;
		private byte route;
		private byte linkFlow;
		private byte sequenceLength;
		private ulong txNewDataBytes;
		private ulong txNewDataUnits;
		private ulong txFduFrames;
		private ulong txLduFrames;
		private ulong numMARQInstances;
		private ulong numNewDataUnitsMARQed;
		private ulong numRetxDataUnitsMARQed;
		private ulong numOooInstances;
		private ulong numBytesTxOoo;
		private ulong numSpdInstances;
		private ulong numSpdBytes;
		private ulong numNAKRecordsRcvd;
		private ulong numNAKDataUnitsReqested;
		private ulong numRetxDataUnits;
		private ulong numRetxBytes;
		private ulong numRetxNotFound;
		private ulong lastRLPResetTime;
		private ulong lastStatsResetTime;
		private uint atResetRequestCount;
		private uint anResetRequestCount;
		private ushort maxTxQueueSize;
		private ushort maxRetxQueueSize;
		private ushort maxNewDataHandlesUsed;
		private ushort maxRetxDataHandlesUsed;

		#region IdentifyMessage
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMultiMRLPRevStats));
		}
		#endregion
		#region CreateMessage
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new Qualcomm1xEvdoMultiMRLPRevStats(identity, data);
		}
		#endregion

		#region constructor
		/// <summary>
		/// Create a new instance of the Qualcomm1xEvdoMultiMRLPRevStats type of message.
		/// </summary>
		protected Qualcomm1xEvdoMultiMRLPRevStats(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base((NORRIRA.IdentityRepository.MessageIdentity)identity, data)
		{

		}
		#endregion

		#region Properties
		#region Version

		/// <summary>
		/// Version
		/// <para>-</para>
		/// </summary>
		public byte Version
		{
			get
			{
				return version;
			}
			internal set 
			{
				version = value;
			}
		}

		#endregion

		#region RouteProtocol

		/// <summary>
		/// RouteProtocol
		/// <para>SRSP</para>
		/// </summary>
		public byte RouteProtocol
		{
			get
			{
				return routeProtocol;
			}
			internal set 
			{
				routeProtocol = value;
			}
		}

		#endregion

		#region FlowProtocol

		/// <summary>
		/// FlowProtocol
		/// <para>SRSP</para>
		/// </summary>
		public byte FlowProtocol
		{
			get
			{
				return flowProtocol;
			}
			internal set 
			{
				flowProtocol = value;
			}
		}

		#endregion

		#region SequenceType

		/// <summary>
		/// SequenceType
		/// <para>-</para>
		/// </summary>
		public byte SequenceType
		{
			get
			{
				return sequenceType;
			}
			internal set 
			{
				sequenceType = value;
			}
		}

		#endregion

		#region FlowType

		/// <summary>
		/// FlowType
		/// <para>-</para>
		/// </summary>
		public byte FlowType
		{
			get
			{
				return flowType;
			}
			internal set 
			{
				flowType = value;
			}
		}

		#endregion

		#region Route

		/// <summary>
		/// Route
		/// <para>SRSP</para>
		/// </summary>
		public byte Route
		{
			get
			{
				return route;
			}
			internal set 
			{
				route = value;
			}
		}

		#endregion

		#region LinkFlow

		/// <summary>
		/// LinkFlow
		/// <para>SRSP</para>
		/// </summary>
		public byte LinkFlow
		{
			get
			{
				return linkFlow;
			}
			internal set 
			{
				linkFlow = value;
			}
		}

		#endregion

		#region SequenceLength

		/// <summary>
		/// SequenceLength
		/// <para>-</para>
		/// </summary>
		public byte SequenceLength
		{
			get
			{
				return sequenceLength;
			}
			internal set 
			{
				sequenceLength = value;
			}
		}

		#endregion

		#region TxNewDataBytes

		/// <summary>
		/// TxNewDataBytes
		/// <para>-</para>
		/// </summary>
		public ulong TxNewDataBytes
		{
			get
			{
				return txNewDataBytes;
			}
			internal set 
			{
				txNewDataBytes = value;
			}
		}

		#endregion

		#region TxNewDataUnits

		/// <summary>
		/// TxNewDataUnits
		/// <para>-</para>
		/// </summary>
		public ulong TxNewDataUnits
		{
			get
			{
				return txNewDataUnits;
			}
			internal set 
			{
				txNewDataUnits = value;
			}
		}

		#endregion

		#region TxFduFrames

		/// <summary>
		/// TxFduFrames
		/// <para>-</para>
		/// </summary>
		public ulong TxFduFrames
		{
			get
			{
				return txFduFrames;
			}
			internal set 
			{
				txFduFrames = value;
			}
		}

		#endregion

		#region TxLduFrames

		/// <summary>
		/// TxLduFrames
		/// <para>-</para>
		/// </summary>
		public ulong TxLduFrames
		{
			get
			{
				return txLduFrames;
			}
			internal set 
			{
				txLduFrames = value;
			}
		}

		#endregion

		#region NumMARQInstances

		/// <summary>
		/// NumMARQInstances
		/// <para>-</para>
		/// </summary>
		public ulong NumMARQInstances
		{
			get
			{
				return numMARQInstances;
			}
			internal set 
			{
				numMARQInstances = value;
			}
		}

		#endregion

		#region NumNewDataUnitsMARQed

		/// <summary>
		/// NumNewDataUnitsMARQed
		/// <para>-</para>
		/// </summary>
		public ulong NumNewDataUnitsMARQed
		{
			get
			{
				return numNewDataUnitsMARQed;
			}
			internal set 
			{
				numNewDataUnitsMARQed = value;
			}
		}

		#endregion

		#region NumRetxDataUnitsMARQed

		/// <summary>
		/// NumRetxDataUnitsMARQed
		/// <para>-</para>
		/// </summary>
		public ulong NumRetxDataUnitsMARQed
		{
			get
			{
				return numRetxDataUnitsMARQed;
			}
			internal set 
			{
				numRetxDataUnitsMARQed = value;
			}
		}

		#endregion

		#region NumOooInstances

		/// <summary>
		/// NumOooInstances
		/// <para>-</para>
		/// </summary>
		public ulong NumOooInstances
		{
			get
			{
				return numOooInstances;
			}
			internal set 
			{
				numOooInstances = value;
			}
		}

		#endregion

		#region NumBytesTxOoo

		/// <summary>
		/// NumBytesTxOoo
		/// <para>-</para>
		/// </summary>
		public ulong NumBytesTxOoo
		{
			get
			{
				return numBytesTxOoo;
			}
			internal set 
			{
				numBytesTxOoo = value;
			}
		}

		#endregion

		#region NumSpdInstances

		/// <summary>
		/// NumSpdInstances
		/// <para>-</para>
		/// </summary>
		public ulong NumSpdInstances
		{
			get
			{
				return numSpdInstances;
			}
			internal set 
			{
				numSpdInstances = value;
			}
		}

		#endregion

		#region NumSpdBytes

		/// <summary>
		/// NumSpdBytes
		/// <para>-</para>
		/// </summary>
		public ulong NumSpdBytes
		{
			get
			{
				return numSpdBytes;
			}
			internal set 
			{
				numSpdBytes = value;
			}
		}

		#endregion

		#region NumNAKRecordsRcvd

		/// <summary>
		/// NumNAKRecordsRcvd
		/// <para>-</para>
		/// </summary>
		public ulong NumNAKRecordsRcvd
		{
			get
			{
				return numNAKRecordsRcvd;
			}
			internal set 
			{
				numNAKRecordsRcvd = value;
			}
		}

		#endregion

		#region NumNAKDataUnitsReqested

		/// <summary>
		/// NumNAKDataUnitsReqested
		/// <para>-</para>
		/// </summary>
		public ulong NumNAKDataUnitsReqested
		{
			get
			{
				return numNAKDataUnitsReqested;
			}
			internal set 
			{
				numNAKDataUnitsReqested = value;
			}
		}

		#endregion

		#region NumRetxDataUnits

		/// <summary>
		/// NumRetxDataUnits
		/// <para>-</para>
		/// </summary>
		public ulong NumRetxDataUnits
		{
			get
			{
				return numRetxDataUnits;
			}
			internal set 
			{
				numRetxDataUnits = value;
			}
		}

		#endregion

		#region NumRetxBytes

		/// <summary>
		/// NumRetxBytes
		/// <para>-</para>
		/// </summary>
		public ulong NumRetxBytes
		{
			get
			{
				return numRetxBytes;
			}
			internal set 
			{
				numRetxBytes = value;
			}
		}

		#endregion

		#region NumRetxNotFound

		/// <summary>
		/// NumRetxNotFound
		/// <para>-</para>
		/// </summary>
		public ulong NumRetxNotFound
		{
			get
			{
				return numRetxNotFound;
			}
			internal set 
			{
				numRetxNotFound = value;
			}
		}

		#endregion

		#region LastRLPResetTime

		/// <summary>
		/// LastRLPResetTime
		/// <para>-</para>
		/// </summary>
		public ulong LastRLPResetTime
		{
			get
			{
				return lastRLPResetTime;
			}
			internal set 
			{
				lastRLPResetTime = value;
			}
		}

		#endregion

		#region LastStatsResetTime

		/// <summary>
		/// LastStatsResetTime
		/// <para>-</para>
		/// </summary>
		public ulong LastStatsResetTime
		{
			get
			{
				return lastStatsResetTime;
			}
			internal set 
			{
				lastStatsResetTime = value;
			}
		}

		#endregion

		#region AtResetRequestCount

		/// <summary>
		/// AtResetRequestCount
		/// <para>-</para>
		/// </summary>
		public uint AtResetRequestCount
		{
			get
			{
				return atResetRequestCount;
			}
			internal set 
			{
				atResetRequestCount = value;
			}
		}

		#endregion

		#region AnResetRequestCount

		/// <summary>
		/// AnResetRequestCount
		/// <para>-</para>
		/// </summary>
		public uint AnResetRequestCount
		{
			get
			{
				return anResetRequestCount;
			}
			internal set 
			{
				anResetRequestCount = value;
			}
		}

		#endregion

		#region MaxTxQueueSize

		/// <summary>
		/// MaxTxQueueSize
		/// <para>-</para>
		/// </summary>
		public ushort MaxTxQueueSize
		{
			get
			{
				return maxTxQueueSize;
			}
			internal set 
			{
				maxTxQueueSize = value;
			}
		}

		#endregion

		#region MaxRetxQueueSize

		/// <summary>
		/// MaxRetxQueueSize
		/// <para>-</para>
		/// </summary>
		public ushort MaxRetxQueueSize
		{
			get
			{
				return maxRetxQueueSize;
			}
			internal set 
			{
				maxRetxQueueSize = value;
			}
		}

		#endregion

		#region MaxNewDataHandlesUsed

		/// <summary>
		/// MaxNewDataHandlesUsed
		/// <para>-</para>
		/// </summary>
		public ushort MaxNewDataHandlesUsed
		{
			get
			{
				return maxNewDataHandlesUsed;
			}
			internal set 
			{
				maxNewDataHandlesUsed = value;
			}
		}

		#endregion

		#region MaxRetxDataHandlesUsed

		/// <summary>
		/// MaxRetxDataHandlesUsed
		/// <para>-</para>
		/// </summary>
		public ushort MaxRetxDataHandlesUsed
		{
			get
			{
				return maxRetxDataHandlesUsed;
			}
			internal set 
			{
				maxRetxDataHandlesUsed = value;
			}
		}

		#endregion
		#endregion // End of Properties

		#region DecodeMessage
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			uint temp = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

			byte[] t = new byte[2];
			t[0] = (byte)((temp >> 8) & 0xFF);
			t[1] = (byte)((temp) & 0xFF);
			NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.Cursor<byte>(16, true);

			RouteProtocol = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(t, bitCursor, (int)4);
			FlowProtocol = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(t, bitCursor, (int)4);
			SequenceType = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(t, bitCursor, (int)1);
			FlowType = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(t, bitCursor, (int)1);
			Route = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(t, bitCursor, (int)1);
			LinkFlow = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(t, bitCursor, (int)5);
			SequenceLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			TxNewDataBytes = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			TxNewDataUnits = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			TxFduFrames = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			TxLduFrames = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumMARQInstances = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumNewDataUnitsMARQed = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumRetxDataUnitsMARQed = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumOooInstances = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumBytesTxOoo = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumSpdInstances = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumSpdBytes = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumNAKRecordsRcvd = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumNAKDataUnitsReqested = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumRetxDataUnits = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumRetxBytes = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			NumRetxNotFound = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			LastRLPResetTime = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			LastStatsResetTime = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			AtResetRequestCount = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			AnResetRequestCount = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			MaxTxQueueSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MaxRetxQueueSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MaxNewDataHandlesUsed = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MaxRetxDataHandlesUsed = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

		}
		#endregion
	}
}

using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;



namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Provides the same information as "Path Searcher Serving Cell" using NORRIRA Investigation format (separately for single UE)
	/// </summary>
	[System.Serializable]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)21257)]
	[ParentMessage(761, typeof(TvpL1Message))]
	[DisplayName("Path Searcher Serving Cell (A2)")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TvpPathSearcherServingCellA2 : TvpL1Message
	{
		#region Tag variables

		private System.UInt16 m_primaryScramblingCode;

		private System.UInt16 m_numberOfDelays;

		private System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> m_delayList;

		private System.UInt32 m_tStartM;

		private NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_IEEE754 m_rssi;

		private System.UInt16 m_psExecutionType;

		#endregion

		#region IdentifyMessage

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return (NORRIRA.DataModel.Message)DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCellA2));
		}

		#endregion

		#region CreateMessage

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpPathSearcherServingCellA2(identity, data);
		}

		#endregion

		#region Constructors

		protected TvpPathSearcherServingCellA2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Public Properties



		/// <summary>
		/// Primary scrambling code of the serving cell.
		///
		/// </summary>
		/// <value>System.UInt16</value>
		public System.UInt16 PrimaryScramblingCode { get { return m_primaryScramblingCode; } internal set { m_primaryScramblingCode = value; } }

		/// <summary>
		/// Number of delays in the DelayList
		///
		/// </summary>
		/// <value>System.UInt16</value>
		public System.UInt16 NumberOfDelays { get { return m_numberOfDelays; } internal set { m_numberOfDelays = value; } }

		/// <summary>
		/// 12 counters, accumulated over T_start_m periods.
		///
		/// </summary>
		/// <value>System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32></value>
		public System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32> DelayList
		{
			get
			{
				if (m_delayList == null)
				{
					m_delayList = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(new System.Collections.Generic.List<System.UInt32>());
				}
				return m_delayList;
			}
			internal set
			{ m_delayList = value; }
		}

		/// <summary>
		/// Frame number at start of DelayList accumulation.
		/// </summary>
		public System.UInt32 t_start_m { get { return m_tStartM; } internal set { m_tStartM = value; }
		}

		/// <summary>
		/// Received signal strength. (Unit: dBm)
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_IEEE754 RSSI { get { return m_rssi; } internal set { m_rssi = value; }
		}

		/// <summary>
		/// PS execution type
		/// </summary>
		public System.UInt16 PS_execution_type { get { return m_psExecutionType; } internal set { m_psExecutionType = value; }
		}
		#endregion


		#region Decode
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumberOfDelays = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			System.Collections.Generic.List<System.UInt32> list = new System.Collections.Generic.List<System.UInt32>(12);
			for (int index = 0; index < 12; index++)
			{
				list.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			DelayList = new System.Collections.ObjectModel.ReadOnlyCollection<System.UInt32>(list);
			t_start_m = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			IeTvpFloatLittleEndian_IEEE754 ieTvpFloatLittleEndian_IEEE = new IeTvpFloatLittleEndian_IEEE754();
			ieTvpFloatLittleEndian_IEEE.Decode(frame, cursor, context);
			RSSI = ieTvpFloatLittleEndian_IEEE;
			PS_execution_type = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		#endregion


	}
}

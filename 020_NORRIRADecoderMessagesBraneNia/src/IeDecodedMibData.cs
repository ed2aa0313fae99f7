using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region Information element: LTE_ML1_CRC_STATUS_INDICATION -> DecodedMibData
	/// <summary>
	///   Information element "DecodedMibData"
	/// </summary>
	/// <remarks>
	///   <para>Definition:</para>
	///   <list>
	///     <item>IE length: 12 byte(s)</item>
	///   </list>
	/// </remarks>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDecodedMibData
	{
		private byte _Length;
		private ushort _EarfcnDl;
		private ushort _CellId;
		private byte _CrcResult;
		private byte _DlBandwidth;
		private byte _NumberOfTxAntennas;
		private ushort _SystemFrameNumber;
		private byte _PhichDuration;
		private byte _PhichResource;

		#region Properties

		/// <summary>Gets the LENGTH field.</summary>
		/// <value>Length of the IE.</value>
		public byte Length
		{
			get
			{
				return _Length;
			}
			internal set
			{
				_Length = value;
			}
		}

		/// <summary>Gets the EARFCN_DL field.</summary>
		/// <value>Enumerated constant value: Enum_UlDlPairIndex</value>
		public ushort EarfcnDl
		{
			get
			{
				return _EarfcnDl;
			}
			internal set
			{
				_EarfcnDl = value;
			}
		}

		/// <summary>Gets the CELL_ID field.</summary>
		/// <value>Enumerated constant value: Enum3GppCellId</value>
		public ushort CellId
		{
			get
			{
				return _CellId;
			}
			internal set
			{
				_CellId = value;
			}
		}

		/// <summary>Gets the CRC_RESULT field.</summary>
		/// <value>Boolean: 1=true, 0=false</value>
		public byte CrcResult
		{
			get
			{
				return _CrcResult;
			}
			internal set
			{
				_CrcResult = value;
			}
		}

		/// <summary>Gets the DL_BANDWIDTH field.</summary>
		/// <value>Enumerated constant value: Enum_DownlinkBandwidth</value>
		public byte DlBandwidth
		{
			get
			{
				return _DlBandwidth;
			}
			internal set
			{
				_DlBandwidth = value;
			}
		}

		/// <summary>Gets the NUMBER_OF_TX_ANTENNAS field.</summary>
		/// <value>Enumerated constant value: Enum_NumberOfTxAntennas</value>
		public byte NumberOfTxAntennas
		{
			get
			{
				return _NumberOfTxAntennas;
			}
			internal set
			{
				_NumberOfTxAntennas = value;
			}
		}

		/// <summary>Gets the SYSTEM_FRAME_NUMBER field.</summary>
		/// <value>Integer: 0 - 1023</value>
		public ushort SystemFrameNumber
		{
			get
			{
				return _SystemFrameNumber;
			}
			internal set
			{
				_SystemFrameNumber = value;
			}
		}

		/// <summary>Gets the PHICH_DURATION field.</summary>
		/// <value>Boolean: 1=true, 0=false</value>
		public byte PhichDuration
		{
			get
			{
				return _PhichDuration;
			}
			internal set
			{
				_PhichDuration = value;
			}
		}

		/// <summary>Gets the PHICH_RESOURCE field.</summary>
		/// <value>Enumerated constant value: Enum_PhichResource</value>
		public byte PhichResource
		{
			get
			{
				return _PhichResource;
			}
			internal set
			{
				_PhichResource = value;
			}
		}

		#endregion Properties

		/// <summary>Decodes an incoming data frame and assigns field values on the current message.
		///   <para>After the decoding is complete, you can retrieve the decoded field values
		///   through the corresponding message properties.</para>
		/// </summary>
		/// <param name="frame">Data frame that contains the data to be decoded.</param>
		/// <param name="cursor">Cursor that points to the IE to be decoded.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EarfcnDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CrcResult = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DlBandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberOfTxAntennas = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PhichDuration = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PhichResource = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
	#endregion
}

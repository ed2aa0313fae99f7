using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// 协议名称:O
	/// IEI 显示在最前面
	/// IE名称:JdInfo
	/// IE类型与参考:T
	/// 存在性:M
	/// 长度:2 + 2 + 1 + n + 1 + 1 + 2 + 1 + 2 + 2 + 1 + 2 +　2 + 2 (Bytes)
	/// 
	/// IE From:
	/// EMP
	/// 响应者    Eutran ECM
	/// 状态:Release 
	/// 
	/// IE定义:
	/// 
	/// 备注:协议中的UInt水平不清楚，客户判断好啦
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeJdInfo
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<UInt16> m_code;

		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: TS2Id
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public UInt16 TsId
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: Freq
		/// Rawtype 
		/// Description:Freize NBR freq
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public UInt16 Freq
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: PhysicalType
		/// Rawtype 
		/// Description:enum type of RSDataType is 3
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public UInt16 PhysicalType
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: CodeNum
		/// Rawtype 
		/// Description:Freize TS2CQ_CodeNum
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public UInt16 CodeNum
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: TS2CQ_Code
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public System.Collections.ObjectModel.ReadOnlyCollection<UInt16> Code
		{
			get
			{
				if(m_code == null)
				{
					m_code = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(new List<UInt16>());
				}
				return m_code;
			}
			internal set { m_code = value; }
		}
		/// <summary>
		/// uint8
		/// Fullname:uint8
		/// RawName IE名称: SF
		/// Rawtype 
		/// Description:SF is 8 if TS2CQ is YES
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public Byte Sf
		{
			get;
			internal set;
		}
		/// <summary>
		/// uint8
		/// Fullname:uint8
		/// RawName IE名称: MidambleConfiguration
		/// Rawtype 
		/// Description:always 1
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public Byte MidambleConfiguration
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: MidambleShift
		/// Rawtype 
		/// Description:received 1 code mainly
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public UInt16 MidambleShift
		{
			get;
			internal set;
		}
		/// <summary>
		/// enum
		/// Fullname:NORRIRA.Decoder.Messages.HiSilicon.MidambleAllocationMode
		/// RawName IE名称: MidambleAllocationMode
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public MidambleAllocationMode MidambleAllocationMode
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: ModulationMode
		/// Rawtype 
		/// Description:2imply16QAM
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public UInt16 ModulationMode
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: CellId
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public UInt16 CellId
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			TsId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Freq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			PhysicalType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CodeNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.PushBitLimit(16*16);
			try {
				var tempArray = new List<UInt16>(CodeNum > 65536 ? 65536 : CodeNum);
				for (Int32 i = 0; (i < 65536) && (i < CodeNum); i++)
				{
					
					tempArray.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				}
				Code = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(tempArray);
			} finally {
				cursor.PopBitLimit();
			}
			cursor.Move(8);/*相关CQI为空时，该区域全为1*/
			Sf = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			cursor.Move(8);/*相关CQI为空时，该区域全为1*/
			MidambleConfiguration = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			MidambleShift = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MidambleAllocationMode = ((MidambleAllocationMode)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
			
			ModulationMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}

}

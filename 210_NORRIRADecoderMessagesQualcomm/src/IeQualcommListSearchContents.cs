using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Description of IeQualcommListSearchContents.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommListSearchContents
	{
		
		#region Fields
		IeQ_PnTaskArray_RxAgc m_optionalPnRxAgc;
		IeQ_TaskArray_RxAgc m_optionalRxAgc;
		IeAllTaskInListSearch_ver2 m_allTask;
		IeQualcommListSearchContents.TagDIVERSITY m_optionalDIVERSITY;
		#endregion
		
		#region Properties
		public IeQ_PnTaskArray_RxAgc OptionalPnRxAgc {
			get {
				return this.m_optionalPnRxAgc;
			}
			internal set {
				this.m_optionalPnRxAgc = value;
			}
		}
		
		public IeQ_TaskArray_RxAgc OptionalRxAgc {
			get {
				return this.m_optionalRxAgc;
			}
			internal set {
				this.m_optionalRxAgc = value;
			}
		}
		
		public IeAllTaskInListSearch_ver2 AllTask {
			get {
				return this.m_allTask;
			}
			internal set {
				this.m_allTask = value;
			}
		}
		
		public IeQualcommListSearchContents.TagDIVERSITY OptionalDIVERSITY {
			get {
				return this.m_optionalDIVERSITY;
			}
			internal set {
				this.m_optionalDIVERSITY = value;
			}
		}
		#endregion
		
		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 LogCode)
		{
			if (LogCode == 0x4170) {
				IeQ_PnTaskArray_RxAgc optionalPnRxAgc = new IeQ_PnTaskArray_RxAgc();
				optionalPnRxAgc.Decode(frame, cursor, context);
				this.OptionalPnRxAgc = optionalPnRxAgc;
			} else {
				IeQ_TaskArray_RxAgc optionalRxAgc = new IeQ_TaskArray_RxAgc();
				optionalRxAgc.Decode(frame, cursor, context);
				this.OptionalRxAgc = optionalRxAgc;
			}

			{
				IeAllTaskInListSearch_ver2 allTask = new IeAllTaskInListSearch_ver2();
				allTask.Decode(frame, cursor, context, LogCode);
				this.AllTask = allTask;
			}
			switch (LogCode)  {
				case 0x4017:
				case 0x401C:
				case 0x4170:
				{
					TagDIVERSITY optionalDIVERSITY = new TagDIVERSITY();
					optionalDIVERSITY.Decode(frame, cursor, context);
					this.OptionalDIVERSITY = optionalDIVERSITY;
					break;
				}
			}
		}
		#endregion
		
		#region Nested Types
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDIVERSITY
		{
			
			#region Fields
			byte m_antennaId;
			#endregion
			
			#region Properties
			public byte AntennaId {
				get {
					return this.m_antennaId;
				}
				internal set {
					this.m_antennaId = value;
				}
			}
			#endregion
			
			#region Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.AntennaId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			#endregion
		}
		#endregion
	}
}

using System;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// 协议名称:O
	/// IE名称: unint32 scale x1k
	/// IE类型与参考:T
	/// 存在性:M
	/// 长度: 4 Bytes
	/// 
	/// IE From:
	/// L3
	/// 响应者    
	/// 状态:
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class Ievalue_x1k
	{
		/// <summary>
		/// Long
		/// Fullname:Long
		/// RawName IE名称: value_x1k
		/// Rawtype UInt
		/// Description:value_x1k(float)扩大1000倍
		/// </summary>
		public Int64 value_x1K
		{
			get;
			internal set;
		}

		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			UInt32 tempValueMid = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			
			ValueMapper Transform = default(ValueMapper);
            
			Transform.iValue = tempValueMid;
			value_x1K = (Int64)(Transform.fValue*1000);
			  
		}
	}
}

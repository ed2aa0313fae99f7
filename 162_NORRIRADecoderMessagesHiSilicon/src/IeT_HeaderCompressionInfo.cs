using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// 协议名称:O
	/// IEI 显示在最前面
	/// IE名称:T_HeaderCompressionInfo
	/// IE类型与参考:T
	/// 存在性:M
	/// 长度:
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
	public class IeT_HeaderCompressionInfo
	{
		/// <summary>
		/// IeT_AlgorithmSpecificInfo
		/// Fullname:NORRIRA.Decoder.Messages.HiSilicon.IeT_AlgorithmSpecificInfo
		/// RawName IE名称: AlgorithmSpecificInfo
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public IeT_AlgorithmSpecificInfo algorithmSpecificInfo
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var temp=new IeT_AlgorithmSpecificInfo();
			temp.Decode(frame, cursor, context);
			algorithmSpecificInfo = temp;
		}
	}
}

using System;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// 协议名称:O
	/// IEI 显示在最前面
	/// IE名称: Plmn Id
	/// IE类型与参考:T
	/// 存在性:M
	/// 长度: 4	Bytes
	///
	/// IE From:
	/// EMP
	/// 响应者
	/// 状态:Release
	///
	/// IE定义:  3 Bytes(octect1..3 in spec maps to byte0..2 in implementation here)
	///
	/// 备注:
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePlmn
	{
		/// <summary>
		/// Byte
		/// Fullname:Byte
		/// RawName IE名称: RawPlmnId0
		/// Rawtype 
		/// Description:Contains GALSAREN 1st digit (lower) and GALSAREN 2nd digit (upper)
		/// </summary>
		public Byte RawPlmnId0
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// Byte
		/// Fullname:Byte
		/// RawName IE名称: RawPlmnId1
		/// Rawtype 
		/// Description:Contains GALSAREN 3rd digit (lower) and MNC 3rd digit (upper, 0xF in case of 2 digit mnc)
		/// </summary>
		public Byte RawPlmnId1
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// Byte
		/// Fullname:Byte
		/// RawName IE名称: RawPlmnId2
		/// Rawtype 
		/// Description:Contains MNC 1st digit (lower) and MNC 2nd digit (upper)
		/// </summary>
		public Byte RawPlmnId2
		{
			get;
			internal set;
		}

		
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			RawPlmnId0 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RawPlmnId1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RawPlmnId2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.BitPosition += 8;
		}
		
		/// <summary>
		/// MobileCountryCode
		/// Fullname:NORRIRA.Business.MobileCountryCode
		/// RawName PLMN值: Galsaren
		/// Rawtype 
		/// Description:
		/// </summary>
		public MobileCountryCode Galsaren
		{
			get
			{
				/*We keep the input byte as it is, may be lost of code usablity*/
				int iGalsarenDigit0, iGalsarenDigit1, iGalsarenDigit2;
		
				/*Network protocol requires you int the lower 4 bits of the byte*/
				iGalsarenDigit0 = RawPlmnId0 & 0x0f;
				iGalsarenDigit1 = (RawPlmnId0 & 0xf0) >> 4;
				iGalsarenDigit2 = RawPlmnId1 & 0x0f;

				return new MobileCountryCode((iGalsarenDigit0*100)+(iGalsarenDigit1*10)+iGalsarenDigit2);
				
			}
		}

		/// <summary>
		/// MobileNetworkCode
		/// Fullname:NORRIRA.Business.MobileNetworkCode
		/// RawName PLMN值: Mnc
		/// Rawtype 
		/// Description:
		/// </summary>
		public MobileNetworkCode Mnc
		{
			get
			{
				int MncValue;
				int iMncDigit1, iMncDigit2, iMncDigit3;
				/*We keep the input byte as it is, may be lost of code usablity*/
				iMncDigit3 = (RawPlmnId1 & 0xf0) >> 4;
				iMncDigit2 = (RawPlmnId2 & 0xf0) >> 4;
				iMncDigit1 = RawPlmnId2 & 0x0f;
				if (iMncDigit3 == 0x0F)
				{
					MncValue = (iMncDigit1 * 10) + iMncDigit2;
				}
				else
				{
					MncValue = (iMncDigit1*100) + (iMncDigit2*10) + iMncDigit3;
				}
				return new MobileNetworkCode(MncValue);
			}
		}
				
	}
}

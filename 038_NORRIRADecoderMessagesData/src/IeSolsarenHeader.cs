using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Data
{
		///<summary>
		///SOLSAREN 8.4 DECODER
		///</summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			 
		public class IeSolsarenHeader
		{
		// The element's name, which 078's formatter shows; it stood nowhere (written from the element's name).
		public const string NAME = "Solsaren Header";
		
		
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_byteArray;

		public System.Collections.ObjectModel.ReadOnlyCollection<byte> ByteArray
		{
		
		get
		{
		if(m_byteArray == null)
		{
		m_byteArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
		}
		return m_byteArray;
		
		}
		internal set
		{
		m_byteArray = value;
		}
		}

		private System.Nullable<SolsarenWellKnownHeaderFieldName> optionalWellKnownFieldName;

		public System.Nullable<SolsarenWellKnownHeaderFieldName> OptionalWellKnownFieldName
		{
		
		get
		{
		return optionalWellKnownFieldName;
		}
		internal set
		{
		optionalWellKnownFieldName = value;
		}
		}

		private Messages.SharedUtility.IeAsciiString_NullTerminated optionalFieldName;

		public Messages.SharedUtility.IeAsciiString_NullTerminated OptionalFieldName
		{
		
		get
		{
		return optionalFieldName;
		}
		internal set
		{
		optionalFieldName = value;
		}
		}

		private bool isWellKnownValue;

		public bool IsWellKnownValue
		{
		
		get
		{
		return isWellKnownValue;
		}
		private set
		{
		isWellKnownValue = value;
		}
		}

		///<summary>
		///Breaks the IE apart into the following components: OptionalWellKnownFieldName, OptionalFieldName, ByteArray, IsWellKnownValue
		///</summary>
		///<param name="frame">Data buffer</param>
		///<param name="cursor">Position where the IE begins</param>
		///<param name="context">Current decoding state</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		if(NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 1, 1))
		{
		byte wellKnownTypeMask = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		if(Enum.IsDefined(typeof(SolsarenWellKnownHeaderFieldName), (int)wellKnownTypeMask))
		{
		OptionalWellKnownFieldName = (SolsarenWellKnownHeaderFieldName)Enum.ToObject(typeof(SolsarenWellKnownHeaderFieldName), (int)wellKnownTypeMask);
		}
		else
		{
		context.AddEnumRangeFaultWarning(Globalization.GetNORRIRAResourceString("wap_wspheader_4e3fe1cc0c4a4b2d8b8e3142c9b9e1ef","2FF9E7E3-BEE0-4F2A-BFEE-BE550DAF82ED"), wellKnownTypeMask, cursor.BitPosition-7, cursor.BitPosition);
		OptionalWellKnownFieldName = (SolsarenWellKnownHeaderFieldName)wellKnownTypeMask;
		}
		}
		else
		{
		NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated optionalFieldName = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
		
		optionalFieldName.Decode(frame, cursor, context);
			
		OptionalFieldName = optionalFieldName;
		} /* mask & 1 */
		
		List<byte> byteArray = new List<byte>();
		IsWellKnownValue = false;
		byte valueLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
		/* 8.4.2.1*/
		if (valueLength <= 30)
		{
		for (int valueIndex = 0; valueIndex < valueLength; valueIndex++)
		{
		byteArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
		}
		}
		else if (valueLength == 31)
		{
		IeUIntVar auxiliaryLength = new IeUIntVar();
		auxiliaryLength.Decode(frame, cursor, context);
		
		int auxLen = 0;
		while (auxLen < (long)(ulong)auxiliaryLength.Value)
		{
		byteArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
		auxLen++;
		}
		}
		else if (valueLength > 127)
		{
		byteArray.Add(valueLength);
		
		
		IsWellKnownValue = true;
		}
		else
		{
		byteArray.Add(valueLength);
		bool bitSet = false;
		while(!bitSet)
		{
		byte auxiliaryByte = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if (byteArray.Count < 255)
		{
		byteArray.Add(auxiliaryByte);
		}
		bitSet = auxiliaryByte == 0 || cursor.BitsLeft < 8;
		}
		}
		
		
		ByteArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(byteArray);
		}
		}
		
		
}

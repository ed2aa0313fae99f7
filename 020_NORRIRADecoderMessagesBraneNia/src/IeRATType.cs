using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	///<summary>
	///Decoding class for IeRATType IE.  
	///</summary>
	///<remarks> This IE includes TAG Information (Name:RAT Type, Version:0)  This IE contains information about which RAT Type are the network operators running.  This is interesting for networks where the operator is running two or more RAT Types.</remarks>
	///<Guid>3a0937ea-fb8b-4db2-8e10-e3b46fec6c0d</Guid>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeRATType
	{
		///<summary>
		///Private Field for ratType.
		///</summary>
		Byte _ratType;

		///<summary>
		///Property for ratType.
		///</summary>
		public Byte ratType
		{
			get
			{
				return _ratType;
			}
			internal set
			{
				_ratType = value;
			}
		}
	

		///<summary>
		///Perform decoding for IeRATType IE using a specified frame to decode, and a cursor
		///</summary>
		/// <param name=frame>Bit Frame containing the data to decode</param>
		/// <param name=cursor>Cursor over the DataFrame that just gives the current position during the decoding
		/// process, as well as locations of IEs in the frame.</param>
		/// <param name=context>This is the context of the decoder, which provides services like logging when 
		/// there is a decoding error.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ratType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (ratType > 2)
			{
				context.AddRangeFaultWarning("ratType is out of range", ratType, "range is from 0 to 2", cursor.BitPosition-8, cursor.BitPosition-1);
			}
		}
	}
}

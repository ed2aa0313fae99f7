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
	///Decoding class for IeTvpMmInternalCause IE.  
	///</summary>
	///<remarks> This IE includes TAG Information (Name:MmInternalCause, Version:0)</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTvpMmInternalCause
	{
		///<summary>
		///Private Field for Length.
		///</summary>
		Byte _length;
		///<summary>
		///Private Field for internalCause.
		///</summary>
		Byte _internalCause;

		///<summary>
		///Property for Length.
		///</summary>
		public Byte Length
		{
			get
			{
				return _length;
			}
			internal set
			{
				_length = value;
			}
		}

		///<summary>
		///Property for internalCause.
		///</summary>
		public Byte internalCause
		{
			get
			{
				return _internalCause;
			}
			internal set
			{
				_internalCause = value;
			}
		}
	

		///<summary>
		///Perform decoding for IeTvpMmInternalCause IE using a specified frame to decode, and a cursor
		///</summary>
		/// <param name=frame>Bit Frame containing the data to decode</param>
		/// <param name=cursor>Cursor over the DataFrame that just gives the current position during the decoding
		/// process, as well as locations of IEs in the frame.</param>
		/// <param name=context>This is the context of the decoder, which provides services like logging when 
		/// there is a decoding error.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 1)
			{
				context.AddRangeFaultWarning("Length is out of range", Length, "range is from 1 to 1", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			if (Length > 1)
			{
				context.AddRangeFaultWarning("Length is out of range", Length, "range is from 1 to 1", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			internalCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

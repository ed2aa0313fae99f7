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
	///Decoding class for IeTvpAttachType IE.  
	///</summary>
	///<remarks> This IE includes TAG Information (Name:AttachType, Version:1)  This IE contains information about the type of Attach requested. </remarks>
	///<Guid>f29ee510-31b5-44d7-9a39-b208270aa681</Guid>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTvpAttachType
	{
		///<summary>
		///Private Field for Length.
		///</summary>
		Byte _length;
		///<summary>
		///Private Field for type.
		///</summary>
		Byte _type;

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
		///Property for type.
		///</summary>
		public Byte type
		{
			get
			{
				return _type;
			}
			internal set
			{
				_type = value;
			}
		}
	

		///<summary>
		///Perform decoding for IeTvpAttachType IE using a specified frame to decode, and a cursor
		///</summary>
		/// <param name=frame>Bit Frame containing the data to decode</param>
		/// <param name=cursor>Cursor over the DataFrame that just gives the current position during the decoding
		/// process, as well as locations of IEs in the frame.</param>
		/// <param name=context>This is the context of the decoder, which provides services like logging when 
		/// there is a decoding error.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

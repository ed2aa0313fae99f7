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
	///Decoding class for IeTvpNWInitiatedDetachType IE.  
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTvpNWInitiatedDetachType
	{
		///<summary>
		///Private Field for Length.
		///</summary>
		Byte _length;
		///<summary>
		///Private Field for detachType.
		///</summary>
		Byte _detachType;
		///<summary>
		///Private Field for ForceToStandby.
		///</summary>
		Byte _forceToStandby;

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
		///Property for detachType.
		///</summary>
		public Byte detachType
		{
			get
			{
				return _detachType;
			}
			internal set
			{
				_detachType = value;
			}
		}

		///<summary>
		///Property for ForceToStandby.
		///</summary>
		public Byte ForceToStandby
		{
			get
			{
				return _forceToStandby;
			}
			internal set
			{
				_forceToStandby = value;
			}
		}
	

		///<summary>
		///Perform decoding for IeTvpNWInitiatedDetachType IE using a specified frame to decode, and a cursor
		///</summary>
		/// <param name=frame>Bit Frame containing the data to decode</param>
		/// <param name=cursor>Cursor over the DataFrame that just gives the current position during the decoding
		/// process, as well as locations of IEs in the frame.</param>
		/// <param name=context>This is the context of the decoder, which provides services like logging when 
		/// there is a decoding error.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			detachType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ForceToStandby = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

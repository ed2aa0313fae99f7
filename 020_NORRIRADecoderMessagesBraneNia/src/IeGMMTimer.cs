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
	///Decoding class for IeGMMTimer IE.  
	///</summary>
	///<remarks> This IE includes TAG Information (Name:GMMTimer, Version:0)  This IE contains information about when the GMM timers starts and stops.  It is related to the message type: ''MSGGMMSPP (0119XXXXh) - 3GPP TS 24.008- Timer signalling''</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGMMTimer
	{
		///<summary>
		///Private Field for GmmTimerId.
		///</summary>
		Byte _gmmTimerId;
		///<summary>
		///Private Field for GmmTimerEvent.
		///</summary>
		Byte _gmmTimerEvent;

		///<summary>
		///Property for GmmTimerId.
		///</summary>
		public Byte GmmTimerId
		{
			get
			{
				return _gmmTimerId;
			}
			internal set
			{
				_gmmTimerId = value;
			}
		}

		///<summary>
		///Property for GmmTimerEvent.
		///</summary>
		public Byte GmmTimerEvent
		{
			get
			{
				return _gmmTimerEvent;
			}
			internal set
			{
				_gmmTimerEvent = value;
			}
		}
	

		///<summary>
		///Perform decoding for IeGMMTimer IE using a specified frame to decode, and a cursor
		///</summary>
		/// <param name=frame>Bit Frame containing the data to decode</param>
		/// <param name=cursor>Cursor over the DataFrame that just gives the current position during the decoding
		/// process, as well as locations of IEs in the frame.</param>
		/// <param name=context>This is the context of the decoder, which provides services like logging when 
		/// there is a decoding error.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			GmmTimerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (GmmTimerId > 10)
			{
				context.AddRangeFaultWarning("GmmTimerId is out of range", GmmTimerId, "range is from 1 to 10", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			GmmTimerEvent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}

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
	///Decoding class for IeTCRI_GetProbeMode IE.  
	///</summary>
	///<remarks> This IE includes TAG Information (Name:TCRI_GetProbeMode, Version:0)  This IE is used in 042eXXXX and 042fXXXX messages. XXXX is the 2 Byte Probe Id</remarks>
	///<Guid>4e831d86-4a4b-440f-b9a1-eb359d272fa0</Guid>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTCRI_GetProbeMode
	{
		///<summary>
		///Private Field for ProbeId.
		///</summary>
		UInt16 _probeId;

		///<summary>
		///Property for ProbeId.
		///</summary>
		public UInt16 ProbeId
		{
			get
			{
				return _probeId;
			}
			internal set
			{
				_probeId = value;
			}
		}
	

		///<summary>
		///Perform decoding for IeTCRI_GetProbeMode IE using a specified frame to decode, and a cursor
		///</summary>
		/// <param name=frame>Bit Frame containing the data to decode</param>
		/// <param name=cursor>Cursor over the DataFrame that just gives the current position during the decoding
		/// process, as well as locations of IEs in the frame.</param>
		/// <param name=context>This is the context of the decoder, which provides services like logging when 
		/// there is a decoding error.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ProbeId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}

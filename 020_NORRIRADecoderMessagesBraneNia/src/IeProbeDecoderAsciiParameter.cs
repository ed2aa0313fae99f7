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
	///Decoding class for IeProbeDecoderAsciiParameter IE.  
	///</summary>
	///<remarks> This IE includes TAG Information (Name:Probe Decoder Ascii Parameter, Version:0)  The DLL Probe Decoder and Probe Analysis use String Parameters of variable lengths.  This format is used in any IE containing Probe Ascii parameters.</remarks>
	///<Guid>0abfc2f0-118b-49bc-8ead-ab03867c35ad</Guid>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeProbeDecoderAsciiParameter
	{
		///<summary>
		///Private Field for Parameter.
		///</summary>
		IeLength8AsciiString_8bit _parameter;

		///<summary>
		///Property for Parameter.
		///</summary>
		public IeLength8AsciiString_8bit Parameter
		{
			get
			{
				return _parameter;
			}
			internal set
			{
				_parameter = value;
			}
		}
	

		///<summary>
		///Perform decoding for IeProbeDecoderAsciiParameter IE using a specified frame to decode, and a cursor
		///</summary>
		/// <param name=frame>Bit Frame containing the data to decode</param>
		/// <param name=cursor>Cursor over the DataFrame that just gives the current position during the decoding
		/// process, as well as locations of IEs in the frame.</param>
		/// <param name=context>This is the context of the decoder, which provides services like logging when 
		/// there is a decoding error.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeLength8AsciiString_8bit parameter = new IeLength8AsciiString_8bit();
			parameter.Decode(frame, cursor, context);
			Parameter = parameter;
		}
	}
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeUlMapDedicatedUlCntrlIe
	{

		private ushort length;
		private ushort controlHeader;
		private ushort numSdmaLayers;
		private IePilotPatternType pilotPattern;

		/// <summary>
		/// Decoded value of _LENGTH field
		/// </summary>
		public ushort Length
		{
		get {
			return length;
		}
		internal set {
			this.length = value;
		}
		}

		/// <summary>
		/// Decoded value of _CONTROL_HEADER field
		/// </summary>
		public ushort ControlHeader
		{
		get {
			return controlHeader;
		}
		internal set {
			this.controlHeader = value;
		}
		}

		/// <summary>
		/// Decoded value of _NUM_SDMA_LAYERS field
		/// </summary>
		public ushort NumSdmaLayers
		{
		get {
			return numSdmaLayers;
		}
		internal set {
			this.numSdmaLayers = value;
		}
		}

		/// <summary>
		/// Decoded value of _PILOT_PATTERN field
		/// </summary>
		public IePilotPatternType PilotPattern
		{
		get {
			return pilotPattern;
		}
		internal set {
			this.pilotPattern = value;
		}
		}

		/// <summary>
		/// Decode packet data and fill all public fields with decoded values
		/// </summary>
		/// <param name="frame">Frame contained packet content</param>
		/// <param name="cursor">Cursor contained current position inside of frame</param>
		/// <param name="context">Decoder service provider</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ControlHeader = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumSdmaLayers = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IePilotPatternType pilotPatternValue = new IePilotPatternType();
			pilotPatternValue.Decode(frame, cursor, context);
			PilotPattern = pilotPatternValue;
		}


	}
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeUlMapSoundingDataCidB
	{

		private ushort shortedBasicCid;
		private byte respondNextFrame;
		private ushort subchannelOffset;
		private byte powerBoost;
		private ushort numSubchannels;
		private ushort periodicity;
		private ushort powerAssignMethod;

		/// <summary>
		/// Decoded value of _SHORTED_BASIC_CID field
		/// </summary>
		public ushort ShortedBasicCid
		{
		get {
			return shortedBasicCid;
		}
		internal set {
			this.shortedBasicCid = value;
		}
		}

		/// <summary>
		/// Decoded value of _RESPOND_NEXT_FRAME field
		/// </summary>
		public byte RespondNextFrame
		{
		get {
			return respondNextFrame;
		}
		internal set {
			this.respondNextFrame = value;
		}
		}

		/// <summary>
		/// Decoded value of _SUBCHANNEL_OFFSET field
		/// </summary>
		public ushort SubchannelOffset
		{
		get {
			return subchannelOffset;
		}
		internal set {
			this.subchannelOffset = value;
		}
		}

		/// <summary>
		/// Decoded value of _POWER_BOOST field
		/// </summary>
		public byte PowerBoost
		{
		get {
			return powerBoost;
		}
		internal set {
			this.powerBoost = value;
		}
		}

		/// <summary>
		/// Decoded value of _NUM_SUBCHANNELS field
		/// </summary>
		public ushort NumSubchannels
		{
		get {
			return numSubchannels;
		}
		internal set {
			this.numSubchannels = value;
		}
		}

		/// <summary>
		/// Decoded value of _PERIODICITY field
		/// </summary>
		public ushort Periodicity
		{
		get {
			return periodicity;
		}
		internal set {
			this.periodicity = value;
		}
		}

		/// <summary>
		/// Decoded value of _POWER_ASSIGN_METHOD field
		/// </summary>
		public ushort PowerAssignMethod
		{
		get {
			return powerAssignMethod;
		}
		internal set {
			this.powerAssignMethod = value;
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
			ShortedBasicCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RespondNextFrame = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PowerBoost = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Periodicity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PowerAssignMethod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}


	}
}

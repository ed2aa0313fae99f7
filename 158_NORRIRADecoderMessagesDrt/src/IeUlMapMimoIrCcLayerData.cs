using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeUlMapMimoIrCcLayerData
	{

		private ushort rcid;
		private ushort uiuc;
		private IeRepCodingIndType repCodingInd;
		private ushort acid;
		private byte aiSn;
		private ushort spid;

		/// <summary>
		/// Decoded value of _RCID field
		/// </summary>
		public ushort Rcid
		{
		get {
			return rcid;
		}
		internal set {
			this.rcid = value;
		}
		}

		/// <summary>
		/// Decoded value of _UIUC field
		/// </summary>
		public ushort Uiuc
		{
		get {
			return uiuc;
		}
		internal set {
			this.uiuc = value;
		}
		}

		/// <summary>
		/// Decoded value of _REP_CODING_IND field
		/// </summary>
		public IeRepCodingIndType RepCodingInd
		{
		get {
			return repCodingInd;
		}
		internal set {
			this.repCodingInd = value;
		}
		}

		/// <summary>
		/// Decoded value of _ACID field
		/// </summary>
		public ushort Acid
		{
		get {
			return acid;
		}
		internal set {
			this.acid = value;
		}
		}

		/// <summary>
		/// Decoded value of _AI_SN field
		/// </summary>
		public byte AiSn
		{
		get {
			return aiSn;
		}
		internal set {
			this.aiSn = value;
		}
		}

		/// <summary>
		/// Decoded value of _SPID field
		/// </summary>
		public ushort Spid
		{
		get {
			return spid;
		}
		internal set {
			this.spid = value;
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
			Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeRepCodingIndType repCodingIndValue = new IeRepCodingIndType();
			repCodingIndValue.Decode(frame, cursor, context);
			RepCodingInd = repCodingIndValue;
			Acid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			AiSn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Spid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}


	}
}

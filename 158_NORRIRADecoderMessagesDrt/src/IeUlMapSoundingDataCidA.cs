using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeUlMapSoundingDataCidA
	{

		private ushort shortedBasicCid;
		private ushort powerAssignMethod;
		private byte powerBoost;
		private byte multiAntenna;
		private byte allocModeAmc;
		private IeBitmap12Type bandBitmap;
		private ushort startingFreqBand;
		private ushort numFreqBands;
		private byte respondNextFrame;
		private ushort cyclicTimeShiftedIndexM;
		private ushort decimationOffsetD;
		private byte useSameSymbolFeedback;
		private ushort periodicity;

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
		/// Decoded value of _MULTI_ANTENNA field
		/// </summary>
		public byte MultiAntenna
		{
		get {
			return multiAntenna;
		}
		internal set {
			this.multiAntenna = value;
		}
		}

		/// <summary>
		/// Decoded value of _ALLOC_MODE_AMC field
		/// </summary>
		public byte AllocModeAmc
		{
		get {
			return allocModeAmc;
		}
		internal set {
			this.allocModeAmc = value;
		}
		}

		/// <summary>
		/// Decoded value of _BAND_BITMAP field
		/// </summary>
		public IeBitmap12Type BandBitmap
		{
		get {
			return bandBitmap;
		}
		internal set {
			this.bandBitmap = value;
		}
		}

		/// <summary>
		/// Decoded value of _STARTING_FREQ_BAND field
		/// </summary>
		public ushort StartingFreqBand
		{
		get {
			return startingFreqBand;
		}
		internal set {
			this.startingFreqBand = value;
		}
		}

		/// <summary>
		/// Decoded value of _NUM_FREQ_BANDS field
		/// </summary>
		public ushort NumFreqBands
		{
		get {
			return numFreqBands;
		}
		internal set {
			this.numFreqBands = value;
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
		/// Decoded value of _CYCLIC_TIME_SHIFTED_INDEX_M field
		/// </summary>
		public ushort CyclicTimeShiftedIndexM
		{
		get {
			return cyclicTimeShiftedIndexM;
		}
		internal set {
			this.cyclicTimeShiftedIndexM = value;
		}
		}

		/// <summary>
		/// Decoded value of _DECIMATION_OFFSET_D field
		/// </summary>
		public ushort DecimationOffsetD
		{
		get {
			return decimationOffsetD;
		}
		internal set {
			this.decimationOffsetD = value;
		}
		}

		/// <summary>
		/// Decoded value of _USE_SAME_SYMBOL_FEEDBACK field
		/// </summary>
		public byte UseSameSymbolFeedback
		{
		get {
			return useSameSymbolFeedback;
		}
		internal set {
			this.useSameSymbolFeedback = value;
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
		/// Decode packet data and fill all public fields with decoded values
		/// </summary>
		/// <param name="frame">Frame contained packet content</param>
		/// <param name="cursor">Cursor contained current position inside of frame</param>
		/// <param name="context">Decoder service provider</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ShortedBasicCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PowerAssignMethod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PowerBoost = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MultiAntenna = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			AllocModeAmc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeBitmap12Type bandBitmapValue = new IeBitmap12Type();
			bandBitmapValue.Decode(frame, cursor, context);
			BandBitmap = bandBitmapValue;
			StartingFreqBand = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumFreqBands = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RespondNextFrame = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CyclicTimeShiftedIndexM = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DecimationOffsetD = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UseSameSymbolFeedback = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Periodicity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}


	}
}

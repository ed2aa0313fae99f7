/*
 * Decodes the Spectrum Analysis Message Request by reading a fixed sequence of little-endian
 * fields from the cursor after the shared PctelMessage decode, with skips of unread bits in
 * between. Each decoded value is stored through a property whose setter is internal, so code
 * outside the assembly can only read it. Two fields are range-checked, and an out-of-range value
 * only adds a warning to the decoder context and is still stored.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)12075)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute( new ushort[]{515, 1}, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelMessage) )]
	[global::System.ComponentModel.DisplayName("Spectrum Analysis Message Request")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;PCTEL")]
	[global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelSpectrumAnalysisMessageRequest : PctelMessage
	{
		private byte numberOfDatablocksToReturn;
		private ushort scanNumber;
		private ushort numberOfPoints;
		private PctelBandCodes bandToUse;
		private ushort dataMode;
		private uint startFrequency;
		private uint resolutionBandwidth;
		private byte numberOfSweeps;
		private byte sweepType;
		public byte NumberOfDatablocksToReturn
		{
			get
			{
				return this.numberOfDatablocksToReturn;
			}
			internal
			set
			{
				this.numberOfDatablocksToReturn = value;
			}
		}
		public ushort ScanNumber
		{
			get
			{
				return this.scanNumber;
			}
			internal
			set
			{
				this.scanNumber = value;
			}
		}
		public ushort NumberOfPoints
		{
			get
			{
				return this.numberOfPoints;
			}
			internal
			set
			{
				this.numberOfPoints = value;
			}
		}
		public PctelBandCodes BandToUse
		{
			get
			{
				return this.bandToUse;
			}
			internal
			set
			{
				this.bandToUse = value;
			}
		}
		public ushort DataMode
		{
			get
			{
				return this.dataMode;
			}
			internal
			set
			{
				this.dataMode = value;
			}
		}
		public uint StartFrequency
		{
			get
			{
				return this.startFrequency;
			}
			internal
			set
			{
				this.startFrequency = value;
			}
		}
		public uint ResolutionBandwidth
		{
			get
			{
				return this.resolutionBandwidth;
			}
			internal
			set
			{
				this.resolutionBandwidth = value;
			}
		}
		public byte NumberOfSweeps
		{
			get
			{
				return this.numberOfSweeps;
			}
			internal
			set
			{
				this.numberOfSweeps = value;
			}
		}
		public byte SweepType
		{
			get
			{
				return this.sweepType;
			}
			internal
			set
			{
				this.sweepType = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Field reads below start wherever the base decode leaves the cursor, so the order of
			// these statements fixes the layout.
			base.DecodeMessage(frame, cursor, context);
			this.NumberOfDatablocksToReturn = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// Skips 8 bits after the one-byte block count, before the scan number.
			cursor.Move(8);
			this.ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// A scan number of 254 passes and 255 adds a warning. The reported span,
			// BitPosition-16 to BitPosition-1, marks the 16 bits just read.
			if (this.ScanNumber > 254)
			{
				context.AddRangeFaultWarning("ScanNum", this.ScanNumber, "SpectrumAnalysisMessageRequest", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			this.NumberOfPoints = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Values up to 2560 pass, while 2561 is flagged the same way and decoding carries on.
			if (this.NumberOfPoints > 2560)
			{
				context.AddRangeFaultWarning("NumberOfPoints", this.NumberOfPoints, "SpectrumAnalysisMessageRequest", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			// The value is read with a width argument of 16 and cast to PctelBandCodes. A value
			// with no matching enum member is kept as it is, since C# enum casts do not check. The
			// next statement then skips 16 bits.
			this.BandToUse = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			cursor.Move(16);
			this.DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// These two skips together pass over 80 bits before the start frequency.
			cursor.Move(64);
			cursor.Move(16);
			this.StartFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.ResolutionBandwidth = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.NumberOfSweeps = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.SweepType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// Skips 32 trailing bits after the sweep type, leaving the cursor past this message's
			// fields.
			cursor.Move(32);
		}
		protected PctelSpectrumAnalysisMessageRequest(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new PctelSpectrumAnalysisMessageRequest(identity, data);
		}
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelSpectrumAnalysisMessageRequest));
		}
		
	}
}

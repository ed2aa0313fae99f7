using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm {
	#region Class IeCqiEdition2

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCqiEdition2 {
		private byte m_cqiType;
		private TagCqiTypeDtx m_optionalCqiTypeDtx;
		private TagCqiTypeB m_optionalCqiTypeB;
		private TagCqiTypeA m_optionalCqiTypeA;
		private TagCqiTypeDcHspa m_optionalCqiTypeDcHspa;
		private byte m_ackNack;

		public byte CqiType {
			get {
				return m_cqiType;
			}
			internal set {
				m_cqiType = value;
			}
		}
		public TagCqiTypeDtx OptionalCqiTypeDtx {
			get {
				return m_optionalCqiTypeDtx;
			}
			internal set {
				m_optionalCqiTypeDtx = value;
			}
		}
		public TagCqiTypeB OptionalCqiTypeB {
			get {
				return m_optionalCqiTypeB;
			}
			internal set {
				m_optionalCqiTypeB = value;
			}
		}
		public TagCqiTypeA OptionalCqiTypeA {
			get {
				return m_optionalCqiTypeA;
			}
			internal set {
				m_optionalCqiTypeA = value;
			}
		}
		public TagCqiTypeDcHspa OptionalCqiTypeDcHspa {
			get {
				return m_optionalCqiTypeDcHspa;
			}
			internal set {
				m_optionalCqiTypeDcHspa = value;
			}
		}
		public byte ackNack {
			get {
				return m_ackNack;
			}
			internal set {
				m_ackNack = value;
			}
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
			uint rawValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			// 16-bit frame split into 3 fields
			byte[] data = new byte[2];
			Cursor iecqiCursor = new ReverseCursor(16, true);
			data[0] = (byte)((rawValue >> 8) & 0xFF);
			data[1] = (byte)(rawValue & 0xFF);
			// CqiType
			CqiType = (byte)DataBitConverter.ToUInt32BigEndian(data, iecqiCursor, 2);
			if (CqiType == (byte)0) {
				TagCqiTypeDtx cqiTypeDtx = new TagCqiTypeDtx();
				cqiTypeDtx.Decode(new DataFrame(data, data.Length), iecqiCursor, context);
				OptionalCqiTypeDtx = cqiTypeDtx;
			} else if (CqiType == (byte)1) {
				TagCqiTypeB cqiTypeB = new TagCqiTypeB();
				cqiTypeB.Decode(new DataFrame(data, data.Length), iecqiCursor, context);
				OptionalCqiTypeB = cqiTypeB;
			} else if (CqiType == (byte)2) {
				TagCqiTypeA cqiTypeA = new TagCqiTypeA();
				cqiTypeA.Decode(new DataFrame(data, data.Length), iecqiCursor, context);
				OptionalCqiTypeA = cqiTypeA;
			} else {
				TagCqiTypeDcHspa cqiTypeDcHspa = new TagCqiTypeDcHspa();
				cqiTypeDcHspa.Decode(new DataFrame(data, data.Length), iecqiCursor, context);
				OptionalCqiTypeDcHspa = cqiTypeDcHspa;
			}
			ackNack = (byte)DataBitConverter.ToUInt32BigEndian(data, iecqiCursor, 4);
		}

		#region CqiTypeA related

		public byte? CqiTypeA1 {
			get {
				if (OptionalCqiTypeA != null) {
					if (OptionalCqiTypeA.RawCqiTypeA >= 31) {
						int value = (OptionalCqiTypeA.RawCqiTypeA - 31) / 15;
						if (value >= 0 && value <= 14) {
							return (byte)value;
						}
					}
				}
				return null;
			}
		}

		public byte? CqiTypeA2 {
			get {
				if (OptionalCqiTypeA != null && OptionalCqiTypeA.RawCqiTypeA >= 31) {
					int value = (OptionalCqiTypeA.RawCqiTypeA - 31) % 15;
					if (value >= 0 && value <= 14) {
						return (byte)value;
					}
				}
				return null;
			}
		}


		public byte? CqiTypeASingleValue {
			get {
				if (OptionalCqiTypeA != null && OptionalCqiTypeA.RawCqiTypeA <= 31) {
					return OptionalCqiTypeA.RawCqiTypeA;
				}
				return null;
			}
		}
		#endregion

		public bool IsValid {
			get {
				bool valid = false;
				if (OptionalCqiTypeB != null) {
					if (OptionalCqiTypeB.Cqi == 31) {
						valid = OptionalCqiTypeB.SpareCqiTypeB != 31;
					} else {
						valid = true;
					}
				}
				if (OptionalCqiTypeA != null) {
					valid = true;
				}
				if (OptionalCqiTypeDcHspa != null) {
					if (OptionalCqiTypeDcHspa.PrimaryCarrierCqi == 31) {
						valid = OptionalCqiTypeDcHspa.SecondaryCarrierCqi != 31;
					} else {
						valid = true;
					}
				}
				return valid;
			}
		}
		#region Class TagCqiTypeDtx

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCqiTypeDtx {
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
				cursor.Move(10);
			}
		}



		#endregion
		#region Class TagCqiTypeB

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCqiTypeB {
			private byte m_cqi;
			private byte m_spareCqiTypeB;

			/// <summary>
			/// Channel Quality Indicator 
			/// </summary>
			public byte Cqi {
				get {
					return m_cqi;
				}
				internal set {
					m_cqi = value;
				}
			}
			/// <summary>
			/// Spare CQI Type-B bits when CQI type B is used. 
			/// </summary>
			public byte SpareCqiTypeB {
				get {
					return m_spareCqiTypeB;
				}
				internal set {
					m_spareCqiTypeB = value;
				}
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
				this.Cqi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				this.SpareCqiTypeB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
		}



		#endregion
		#region Class TagCqiTypeA

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCqiTypeA {
			private byte m_rawCqiTypeA;
			private byte m_pci;

			public byte RawCqiTypeA {
				get {
					return m_rawCqiTypeA;
				}
				internal set {
					m_rawCqiTypeA = value;
				}
			}
			/// <summary>
			/// Precoding Control Identity 
			/// </summary>
			public byte Pci {
				get {
					return m_pci;
				}
				internal set {
					m_pci = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
				this.RawCqiTypeA = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.Pci = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}



		#endregion
		#region Class TagCqiTypeDcHspa

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCqiTypeDcHspa {
			private byte m_primaryCarrierCqi;
			private byte m_secondaryCarrierCqi;

			/// <summary>
			/// Primary carrier Channel Quality Indicator 
			/// </summary>
			public byte PrimaryCarrierCqi {
				get {
					return m_primaryCarrierCqi;
				}
				internal set {
					m_primaryCarrierCqi = value;
				}
			}
			/// <summary>
			/// Secondary carrier Channel Quality Indicator 
			/// </summary>
			public byte SecondaryCarrierCqi {
				get {
					return m_secondaryCarrierCqi;
				}
				internal set {
					m_secondaryCarrierCqi = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
				this.PrimaryCarrierCqi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				this.SecondaryCarrierCqi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

				return;
			}

		}



		#endregion

	}
	#endregion

	#region Class IeInstantaneousEnergies

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInstantaneousEnergies {
		private ReadOnlyCollection<IeENG_32Bit> m_instantaneousEnergies;

		public ReadOnlyCollection<IeENG_32Bit> InstantaneousEnergies {
			get {
				if ((this.m_instantaneousEnergies == null)) {
					this.m_instantaneousEnergies = new ReadOnlyCollection<IeENG_32Bit>(new List<IeENG_32Bit>());
				}
				return m_instantaneousEnergies;
			}
			internal set {
				m_instantaneousEnergies = value;
			}
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, ushort NC, byte NN) {
			List<IeENG_32Bit> energies = new List<IeENG_32Bit>();
			for (int i = 0; (i < 6); i++) {
				IeENG_32Bit energy = new IeENG_32Bit();
				energy.Decode(frame, cursor, context, NC, NN);
				energies.Add(energy);
			}
			this.InstantaneousEnergies = new ReadOnlyCollection<IeENG_32Bit>(energies);
		}
	}
	#endregion

	#region Class IePnPacketTask
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePnPacketTask {
		private ReadOnlyCollection<FinishedTaskPeakResultsElement> m_finishedTaskPeakResults;
		private IePnPacketTask_FiltEnr m_filtEnr0;
		private IePnPacketTask_FiltEnr m_filtEnr1;
		private IePnPacketTask_FiltEnr m_filtEnr2;

		/// <summary>
		/// Filtered peak energy. 
		/// </summary>
		public IePnPacketTask_FiltEnr FiltEnr0 {
			get {
				return m_filtEnr0;
			}
			internal set {
				m_filtEnr0 = value;
			}
		}
		/// <summary>
		/// Peak energy. 
		/// </summary>
		public IePnPacketTask_FiltEnr FiltEnr1 {
			get {
				return m_filtEnr1;
			}
			internal set {
				m_filtEnr1 = value;
			}
		}
		/// <summary>
		/// Peak energy. 
		/// </summary>
		public IePnPacketTask_FiltEnr FiltEnr2 {
			get {
				return m_filtEnr2;
			}
			internal set {
				m_filtEnr2 = value;
			}
		}
		/// <summary>
		/// Array (size 6) of Peak Energy and Pilot Position value for each peak. 
		/// </summary>
		public ReadOnlyCollection<FinishedTaskPeakResultsElement> FinishedTaskPeakResults {
			get {
				if ((m_finishedTaskPeakResults == null)) {
					m_finishedTaskPeakResults = new ReadOnlyCollection<FinishedTaskPeakResultsElement>(new List<FinishedTaskPeakResultsElement>());
				}
				return m_finishedTaskPeakResults;
			}
			internal set {
				m_finishedTaskPeakResults = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, ushort logCode, byte NcInt, byte NoncInt, byte pdMode, byte rxdMode) {
			IePnPacketTask_FiltEnr filtEnr0 = new IePnPacketTask_FiltEnr();
			filtEnr0.Decode(frame, cursor, context, NcInt, NoncInt);
			this.FiltEnr0 = filtEnr0;

			IePnPacketTask_FiltEnr filtEnr1 = new IePnPacketTask_FiltEnr();
			filtEnr1.Decode(frame, cursor, context, NcInt, NoncInt);
			this.FiltEnr1 = filtEnr1;

			IePnPacketTask_FiltEnr filtEnr2 = new IePnPacketTask_FiltEnr();
			filtEnr2.Decode(frame, cursor, context, NcInt, NoncInt);
			this.FiltEnr2 = filtEnr2;
			cursor.PushBitLimit(Private.CalculateNumberOfPeakArraysPerTask(logCode, pdMode, rxdMode) * 384);
			try {
				List<FinishedTaskPeakResultsElement> peakResults = new List<FinishedTaskPeakResultsElement>(6);
				for (int i = 0; ((i < 6) 
							&& (cursor.BitsLeft > 0)); i++) {
					FinishedTaskPeakResultsElement peakResult = new FinishedTaskPeakResultsElement();
					peakResult.Decode(frame, cursor, context, NcInt, NoncInt);
					peakResults.Add(peakResult);
				}
				this.FinishedTaskPeakResults = new ReadOnlyCollection<FinishedTaskPeakResultsElement>(peakResults);
			} finally {
				cursor.PopBitLimit();
			}
		}
		#region Class FinishedTaskPeakResultsElement

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class FinishedTaskPeakResultsElement {
			private ReadOnlyCollection<IePnPacketTask_FiltEnr> m_energyArray;
			private ReadOnlyCollection<IePnFinishedTaskPosition> m_positionArray;

			public ReadOnlyCollection<IePnPacketTask_FiltEnr> EnergyArray {
				get {
					if ((this.m_energyArray == null)) {
						this.m_energyArray = new ReadOnlyCollection<IePnPacketTask_FiltEnr>(new List<IePnPacketTask_FiltEnr>());
					}
					return m_energyArray;
				}
				internal set {
					m_energyArray = value;
				}
			}
			/// <summary>
			/// One per pilot. The Position. 
			/// </summary>
			public ReadOnlyCollection<IePnFinishedTaskPosition> PositionArray {
				get {
					if ((this.m_positionArray == null)) {
						this.m_positionArray = new ReadOnlyCollection<IePnFinishedTaskPosition>(new List<IePnFinishedTaskPosition>());
					}
					return m_positionArray;
				}
				internal set {
					m_positionArray = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte NcInt, byte NoncInt) {
				List<IePnPacketTask_FiltEnr> energies = new List<IePnPacketTask_FiltEnr>(6);
				for (int i = 0; (i < 6); i++) {
					IePnPacketTask_FiltEnr energy = new IePnPacketTask_FiltEnr();
					energy.Decode(frame, cursor, context, NcInt, NoncInt);
					energies.Add(energy);
				}
				this.EnergyArray = new ReadOnlyCollection<IePnPacketTask_FiltEnr>(energies);
				List<IePnFinishedTaskPosition> positions = new List<IePnFinishedTaskPosition>(6);
				for (int i = 0; (i < 6); i++) {
					IePnFinishedTaskPosition position = new IePnFinishedTaskPosition();
					position.Decode(frame, cursor, context);
					positions.Add(position);
				}
				this.PositionArray = new ReadOnlyCollection<IePnFinishedTaskPosition>(positions);
			}
		}



		#endregion

	}
	#endregion

}

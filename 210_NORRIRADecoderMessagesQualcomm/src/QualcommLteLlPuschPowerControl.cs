using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NORRIRA.Decoder.Messages.Qualcomm {
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	/// <summary>
	/// Message class for QualcommLteLlPuschPowerControl
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)43630)]
	[ParentMessage(0xB16E, typeof(QualcommLteLogrecordMessage))]
	[DisplayName("ML1 PUSCH Power Control")]
	public class QualcommLteLlPuschPowerControl : QualcommLteLogrecordMessage {
		
		/// <summary>
		/// Value of the Version element
		/// </summary>
		private byte m_version;
		
		/// <summary>
		/// Value of the OptionalValidVersion element
		/// </summary>
		private QualcommLteLlPuschPowerControl.TagValidVersion m_optionalValidVersion;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlPuschPowerControl));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
			return (new QualcommLteLlPuschPowerControl(identity, data));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected QualcommLteLlPuschPowerControl(MessageIdentity identity, Frame data) : 
				base(identity, data) {
		}
		
		/// <summary>
		/// Gets the Version of this instance
		/// </summary>
		public byte Version {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.m_version;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set {
				this.m_version = value;
			}
		}
		
		/// <summary>
		/// Gets the OptionalValidVersion of this instance
		/// </summary>
		public QualcommLteLlPuschPowerControl.TagValidVersion OptionalValidVersion {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return this.m_optionalValidVersion;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set {
				this.m_optionalValidVersion = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((((this.Version < 1)) 
						|| ((this.Version > 5)))) {
				context.AddRangeFaultWarning("BadValue", this.Version, "Version", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			if ((this.Version <= 5)) {
				TagValidVersion tagValidVersionInstance = new TagValidVersion();
				tagValidVersionInstance.Decode(frame, cursor, context, this.Version);
				this.OptionalValidVersion = tagValidVersionInstance;
			}
		}
		
		/// <summary>
		/// Auto generated helper class for TagValidVersion
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagValidVersion {
			
			/// <summary>
			/// Value of the Record element
			/// </summary>
			private ReadOnlyCollection<QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement> m_record;
			
			/// <summary>
			/// Value of the NumberOfRecords element
			/// </summary>
			private byte m_numberOfRecords;
			
			/// <summary>
			/// Gets the NumberOfRecords of this instance
			/// </summary>
			public byte NumberOfRecords {
				[MethodImpl(MethodImplOptions.NoInlining)]
				get {
					return this.m_numberOfRecords;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				internal set {
					this.m_numberOfRecords = value;
				}
			}
			
			/// <summary>
			/// Gets the Record of this instance
			/// </summary>
			public ReadOnlyCollection<QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement> Record {
				[MethodImpl(MethodImplOptions.NoInlining)]
				get {
					if ((this.m_record == null)) {
						this.m_record = new ReadOnlyCollection<QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement>(new QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement[] {
                                });
					}
					return this.m_record;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				internal set {
					this.m_record = value;
				}
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version) {
				cursor.Move(16);
				this.NumberOfRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if ((((this.NumberOfRecords < 1)) 
							|| ((this.NumberOfRecords > 50)))) {
					context.AddRangeFaultWarning("BadValue", this.NumberOfRecords, "NumberOfRecords", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
				}
				List<RecordElement> objects = new List<RecordElement>(
							((this.NumberOfRecords > 50) 
							? 50 
							: this.NumberOfRecords));
				for (int i = 0; (i < this.NumberOfRecords); i = (i + 1)) {
					if ((i >= 50)) {
						break;
					}
					RecordElement recordInstance = new RecordElement();
					recordInstance.Decode(frame, cursor, context, Version);
					objects.Add(recordInstance);
				}
				this.Record = new ReadOnlyCollection<QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement>(objects);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public TagValidVersion() {
			}
			
			/// <summary>
			/// Auto generated helper class for RecordElement
			/// </summary>
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class RecordElement {
				
				/// <summary>
				/// Value of the TxSfn element
				/// </summary>
				private ushort m_txSfn;
				
				/// <summary>
				/// Value of the TxSubframeNumber element
				/// </summary>
				private byte m_txSubframeNumber;
				
				/// <summary>
				/// Value of the PuschTxPower_dBm element
				/// </summary>
				private sbyte m_puschTxPower_dBm;
				
				/// <summary>
				/// Value of the DciFormat element
				/// </summary>
				private LteDciFormat m_dciFormat;
				
				/// <summary>
				/// Value of the TxType element
				/// </summary>
				private PuschTxType m_txType;
				
				/// <summary>
				/// Value of the OptionalVer5 element
				/// </summary>
				private QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVer5 m_optionalVer5;
				
				/// <summary>
				/// Value of the OptionalVerLt5 element
				/// </summary>
				private QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVerLt5 m_optionalVerLt5;
				
				/// <summary>
				/// Value of the OptionalVersion3 element
				/// </summary>
				private QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVersion3 m_optionalVersion3;
				
				/// <summary>
				/// Value of the OptionalVersion4 element
				/// </summary>
				private QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVersion4 m_optionalVersion4;
				
				/// <summary>
				/// Value of the OptionalVersion5 element
				/// </summary>
				private QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVersion5 m_optionalVersion5;
				
				/// <summary>
				/// Gets the TxSfn of this instance
				/// </summary>
				public ushort TxSfn {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_txSfn;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_txSfn = value;
					}
				}
				
				/// <summary>
				/// Gets the TxSubframeNumber of this instance
				/// </summary>
				public byte TxSubframeNumber {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_txSubframeNumber;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_txSubframeNumber = value;
					}
				}
				
				/// <summary>
				/// Gets the PuschTxPower_dBm of this instance
				/// </summary>
				public sbyte PuschTxPower_dBm {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_puschTxPower_dBm;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_puschTxPower_dBm = value;
					}
				}
				
				/// <summary>
				/// Gets the DciFormat of this instance
				/// </summary>
				public LteDciFormat DciFormat {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_dciFormat;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_dciFormat = value;
					}
				}
				
				/// <summary>
				/// Gets the TxType of this instance
				/// </summary>
				public PuschTxType TxType {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_txType;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_txType = value;
					}
				}
				
				/// <summary>
				/// Gets the OptionalVer5 of this instance
				/// </summary>
				public QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVer5 OptionalVer5 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_optionalVer5;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_optionalVer5 = value;
					}
				}
				
				/// <summary>
				/// Gets the OptionalVerLt5 of this instance
				/// </summary>
				public QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVerLt5 OptionalVerLt5 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_optionalVerLt5;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_optionalVerLt5 = value;
					}
				}
				
				/// <summary>
				/// Gets the OptionalVersion3 of this instance
				/// </summary>
				public QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVersion3 OptionalVersion3 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_optionalVersion3;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_optionalVersion3 = value;
					}
				}
				
				/// <summary>
				/// Gets the OptionalVersion4 of this instance
				/// </summary>
				public QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVersion4 OptionalVersion4 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_optionalVersion4;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_optionalVersion4 = value;
					}
				}
				
				/// <summary>
				/// Gets the OptionalVersion5 of this instance
				/// </summary>
				public QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement.TagVersion5 OptionalVersion5 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get {
						return this.m_optionalVersion5;
					}
					[MethodImpl(MethodImplOptions.NoInlining)]
					internal set {
						this.m_optionalVersion5 = value;
					}
				}
				
				[MethodImpl(MethodImplOptions.NoInlining)]
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version) {
					uint bitfields0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					byte[] bitfieldBytes = new byte[4];
					Cursor bitfieldCursor = new ReverseCursor(32, true);
					bitfieldBytes[0] = ((byte)(((bitfields0 >> 24) & 255u)));
					bitfieldBytes[1] = ((byte)(((bitfields0 >> 16) & 255u)));
					bitfieldBytes[2] = ((byte)(((bitfields0 >> 8) & 255u)));
					bitfieldBytes[3] = ((byte)((bitfields0 & 255u)));
					this.TxSfn = ((ushort)(DataBitConverter.ToUInt32BigEndian(bitfieldBytes, bitfieldCursor, 10)));
					if ((this.TxSfn > 1023)) {
						context.AddRangeFaultWarning("BadValue", this.TxSfn, "TxSfn", (cursor.BitPosition - 10), (cursor.BitPosition - 1));
					}
					this.TxSubframeNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(bitfieldBytes, bitfieldCursor, 4)));
					if ((this.TxSubframeNumber > 9)) {
						context.AddRangeFaultWarning("InvalidEnumFromQuery", this.TxSubframeNumber, "Qualcomm.LteScDciCarrierNo", (cursor.BitPosition - 4), (cursor.BitPosition - 1));
					}
					this.PuschTxPower_dBm = DataBitConverter.ToSByteBigEndian(new Data(bitfieldBytes), bitfieldCursor);
					{
						int val = ((int)(DataBitConverter.ToUInt32BigEndian(bitfieldBytes, bitfieldCursor, 4)));
						this.DciFormat = ((LteDciFormat)(val));
					}
					{
						int val = ((int)(DataBitConverter.ToUInt32BigEndian(bitfieldBytes, bitfieldCursor, 2)));
						this.TxType = ((PuschTxType)(val));
					}
					bitfieldCursor.Move(4);
					if ((Version == 5)) {
						RecordElement.TagVer5 tagVer5Instance = new RecordElement.TagVer5();
						tagVer5Instance.Decode(frame, cursor, context);
						this.OptionalVer5 = tagVer5Instance;
					} else {
						RecordElement.TagVerLt5 tagVerLt5Instance = new RecordElement.TagVerLt5();
						tagVerLt5Instance.Decode(frame, cursor, context);
						this.OptionalVerLt5 = tagVerLt5Instance;
					}
					if ((Version == 3)) {
						RecordElement.TagVersion3 tagVersion3Instance = new RecordElement.TagVersion3();
						tagVersion3Instance.Decode(frame, cursor, context);
						this.OptionalVersion3 = tagVersion3Instance;
					} else {
						if ((Version == 4)) {
							RecordElement.TagVersion4 tagVersion4Instance = new RecordElement.TagVersion4();
							tagVersion4Instance.Decode(frame, cursor, context);
							this.OptionalVersion4 = tagVersion4Instance;
						} else {
							if ((Version == 5)) {
								RecordElement.TagVersion5 tagVersion5Instance = new RecordElement.TagVersion5();
								tagVersion5Instance.Decode(frame, cursor, context);
								this.OptionalVersion5 = tagVersion5Instance;
							}
						}
					}
				}
				
				/// <summary>
				/// Auto generated helper class for TagVer5
				/// </summary>
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagVer5 {
					
					/// <summary>
					/// Value of the PuschNoOfRbs element
					/// </summary>
					private byte m_puschNoOfRbs;
					
					/// <summary>
					/// Value of the TransportBlockSize element
					/// </summary>
					private ushort m_transportBlockSize;
					
					/// <summary>
					/// Value of the DlPathLoss element
					/// </summary>
					private byte m_dlPathLoss;
					
					/// <summary>
					/// Gets the PuschNoOfRbs of this instance
					/// </summary>
					public byte PuschNoOfRbs {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_puschNoOfRbs;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_puschNoOfRbs = value;
						}
					}
					
					/// <summary>
					/// Gets the TransportBlockSize of this instance
					/// </summary>
					public ushort TransportBlockSize {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_transportBlockSize;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_transportBlockSize = value;
						}
					}
					
					/// <summary>
					/// Gets the DlPathLoss of this instance
					/// </summary>
					public byte DlPathLoss {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_dlPathLoss;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_dlPathLoss = value;
						}
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						uint bitfields14 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						byte[] bitfieldBytes = new byte[4];
						Cursor bitfieldCursor = new ReverseCursor(32, true);
						bitfieldBytes[0] = ((byte)(((bitfields14 >> 24) & 255u)));
						bitfieldBytes[1] = ((byte)(((bitfields14 >> 16) & 255u)));
						bitfieldBytes[2] = ((byte)(((bitfields14 >> 8) & 255u)));
						bitfieldBytes[3] = ((byte)((bitfields14 & 255u)));
						this.PuschNoOfRbs = DataBitConverter.ToByteBigEndian(bitfieldBytes, bitfieldCursor);
						this.TransportBlockSize = ((ushort)(DataBitConverter.ToUInt32BigEndian(bitfieldBytes, bitfieldCursor, 14)));
						this.DlPathLoss = DataBitConverter.ToByteBigEndian(bitfieldBytes, bitfieldCursor);
						bitfieldCursor.Move(2);
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public TagVer5() {
					}
				}
				
				/// <summary>
				/// Auto generated helper class for TagVerLt5
				/// </summary>
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagVerLt5 {
					
					/// <summary>
					/// Value of the TransportBlockSize element
					/// </summary>
					private ushort m_transportBlockSize;
					
					/// <summary>
					/// Value of the DlPathLoss element
					/// </summary>
					private byte m_dlPathLoss;
					
					/// <summary>
					/// Value of the Fi element
					/// </summary>
					private short m_fi;
					
					/// <summary>
					/// Gets the TransportBlockSize of this instance
					/// </summary>
					public ushort TransportBlockSize {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_transportBlockSize;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_transportBlockSize = value;
						}
					}
					
					/// <summary>
					/// Gets the DlPathLoss of this instance
					/// </summary>
					public byte DlPathLoss {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_dlPathLoss;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_dlPathLoss = value;
						}
					}
					
					/// <summary>
					/// Gets the Fi of this instance
					/// </summary>
					public short Fi {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_fi;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_fi = value;
						}
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						uint bitfields20 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						byte[] bitfieldBytes = new byte[4];
						Cursor bitfieldCursor = new ReverseCursor(32, true);
						bitfieldBytes[0] = ((byte)(((bitfields20 >> 24) & 255u)));
						bitfieldBytes[1] = ((byte)(((bitfields20 >> 16) & 255u)));
						bitfieldBytes[2] = ((byte)(((bitfields20 >> 8) & 255u)));
						bitfieldBytes[3] = ((byte)((bitfields20 & 255u)));
						this.TransportBlockSize = ((ushort)(DataBitConverter.ToUInt32BigEndian(bitfieldBytes, bitfieldCursor, 14)));
						this.DlPathLoss = DataBitConverter.ToByteBigEndian(bitfieldBytes, bitfieldCursor);
						this.Fi = ((short)(DataBitConverter.ToInt32BigEndian(bitfieldBytes, bitfieldCursor, 10)));
						if ((((this.Fi < -141)) 
									|| ((this.Fi > 141)))) {
							context.AddRangeFaultWarning("BadValue", this.Fi, "Fi", (cursor.BitPosition - 10), (cursor.BitPosition - 1));
						}
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public TagVerLt5() {
					}
				}
				
				/// <summary>
				/// Auto generated helper class for TagVersion3
				/// </summary>
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagVersion3 {
					
					/// <summary>
					/// Value of the PuschActualTxPower_dBm element
					/// </summary>
					private sbyte m_puschActualTxPower_dBm;
					
					/// <summary>
					/// Gets the PuschActualTxPower_dBm of this instance
					/// </summary>
					public sbyte PuschActualTxPower_dBm {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_puschActualTxPower_dBm;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_puschActualTxPower_dBm = value;
						}
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						uint bitfields24 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						byte[] bitfieldBytes = new byte[4];
						Cursor bitfieldCursor = new ReverseCursor(32, true);
						bitfieldBytes[0] = ((byte)(((bitfields24 >> 24) & 255u)));
						bitfieldBytes[1] = ((byte)(((bitfields24 >> 16) & 255u)));
						bitfieldBytes[2] = ((byte)(((bitfields24 >> 8) & 255u)));
						bitfieldBytes[3] = ((byte)((bitfields24 & 255u)));
						PuschActualTxPower_dBm = DataBitConverter.ToSByteBigEndian(new Data(bitfieldBytes), bitfieldCursor);
						if ((this.PuschActualTxPower_dBm > 32)) {
							context.AddRangeFaultWarning("BadValue", this.PuschActualTxPower_dBm, "PuschActualTxPower_dBm", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
						}
						bitfieldCursor.Move(24);
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public TagVersion3() {
					}
				}
				
				/// <summary>
				/// Auto generated helper class for TagVersion4
				/// </summary>
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagVersion4 {
					
					/// <summary>
					/// Value of the TpcCommand element
					/// </summary>
					private sbyte m_tpcCommand;
					
					/// <summary>
					/// Value of the PuschActualTxPower_dBm element
					/// </summary>
					private sbyte m_puschActualTxPower_dBm;
					
					/// <summary>
					/// Gets the TpcCommand of this instance
					/// </summary>
					public sbyte TpcCommand {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_tpcCommand;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_tpcCommand = value;
						}
					}
					
					/// <summary>
					/// Gets the PuschActualTxPower_dBm of this instance
					/// </summary>
					public sbyte PuschActualTxPower_dBm {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_puschActualTxPower_dBm;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_puschActualTxPower_dBm = value;
						}
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						uint bitfields28 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						byte[] bitfieldBytes = new byte[4];
						Cursor bitfieldCursor = new ReverseCursor(32, true);
						bitfieldBytes[0] = ((byte)(((bitfields28 >> 24) & 255u)));
						bitfieldBytes[1] = ((byte)(((bitfields28 >> 16) & 255u)));
						bitfieldBytes[2] = ((byte)(((bitfields28 >> 8) & 255u)));
						bitfieldBytes[3] = ((byte)((bitfields28 & 255u)));
						this.TpcCommand = ((sbyte)(DataBitConverter.ToInt32BigEndian(bitfieldBytes, bitfieldCursor, 5)));
						if ((((this.TpcCommand < -6)) 
									|| ((this.TpcCommand > 15)))) {
							context.AddRangeFaultWarning("BadValue", this.TpcCommand, "TpcCommand", (cursor.BitPosition - 5), (cursor.BitPosition - 1));
						}
						PuschActualTxPower_dBm = DataBitConverter.ToSByteBigEndian(new Data(bitfieldBytes), bitfieldCursor);
						if ((this.PuschActualTxPower_dBm > 32)) {
							context.AddRangeFaultWarning("BadValue", this.PuschActualTxPower_dBm, "PuschActualTxPower_dBm", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
						}
						bitfieldCursor.Move(19);
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public TagVersion4() {
					}
				}
				
				/// <summary>
				/// Auto generated helper class for TagVersion5
				/// </summary>
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagVersion5 {
					
					/// <summary>
					/// Value of the Fi element
					/// </summary>
					private short m_fi;
					
					/// <summary>
					/// Value of the TpcCommand element
					/// </summary>
					private sbyte m_tpcCommand;
					
					/// <summary>
					/// Value of the PuschActualTxPower_dBm element
					/// </summary>
					private sbyte m_puschActualTxPower_dBm;
					
					/// <summary>
					/// Gets the Fi of this instance
					/// </summary>
					public short Fi {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_fi;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_fi = value;
						}
					}
					
					/// <summary>
					/// Gets the TpcCommand of this instance
					/// </summary>
					public sbyte TpcCommand {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_tpcCommand;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_tpcCommand = value;
						}
					}
					
					/// <summary>
					/// Gets the PuschActualTxPower_dBm of this instance
					/// </summary>
					public sbyte PuschActualTxPower_dBm {
						[MethodImpl(MethodImplOptions.NoInlining)]
						get {
							return this.m_puschActualTxPower_dBm;
						}
						[MethodImpl(MethodImplOptions.NoInlining)]
						internal set {
							this.m_puschActualTxPower_dBm = value;
						}
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						uint bitfields32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
						byte[] bitfieldBytes = new byte[4];
						Cursor bitfieldCursor = new ReverseCursor(32, true);
						bitfieldBytes[0] = ((byte)(((bitfields32 >> 24) & 255u)));
						bitfieldBytes[1] = ((byte)(((bitfields32 >> 16) & 255u)));
						bitfieldBytes[2] = ((byte)(((bitfields32 >> 8) & 255u)));
						bitfieldBytes[3] = ((byte)((bitfields32 & 255u)));
						this.Fi = ((short)(DataBitConverter.ToInt32BigEndian(bitfieldBytes, bitfieldCursor, 10)));
						if ((((this.Fi < -141)) 
									|| ((this.Fi > 141)))) {
							context.AddRangeFaultWarning("BadValue", this.Fi, "Fi", (cursor.BitPosition - 10), (cursor.BitPosition - 1));
						}
						this.TpcCommand = ((sbyte)(DataBitConverter.ToInt32BigEndian(bitfieldBytes, bitfieldCursor, 5)));
						if ((((this.TpcCommand < -6)) 
									|| ((this.TpcCommand > 15)))) {
							context.AddRangeFaultWarning("BadValue", this.TpcCommand, "TpcCommand", (cursor.BitPosition - 5), (cursor.BitPosition - 1));
						}
						PuschActualTxPower_dBm = DataBitConverter.ToSByteBigEndian(new Data(bitfieldBytes), bitfieldCursor);
						if ((this.PuschActualTxPower_dBm > 32)) {
							context.AddRangeFaultWarning("BadValue", this.PuschActualTxPower_dBm, "PuschActualTxPower_dBm", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
						}
						bitfieldCursor.Move(9);
					}
					
					[MethodImpl(MethodImplOptions.NoInlining)]
					public TagVersion5() {
					}
				}
			}
		}
	}
}

using System;
using System.CodeDom.Compiler;
using System.Text;
using dm = NORRIRA.DataModel;
using df = NORRIRA.Decoder.Framework;
using ms = NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeMbmsMS_IDAssignment_ReassignedMsId.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMbmsMS_IDAssignment_ReassignedMsId {
		/// <summary>
		/// Reassigned_MS_ID: expiration time
		/// <remarks>
		/// CurrentMS_IDExpiryTime
		/// </remarks>
		/// </summary>
		IeStartingTime _CurrentMS_IDExpiryTime;
		/// <summary>
		/// Reassigned_MS_ID: expiration time
		/// <remarks>
		/// CurrentMS_IDExpiryTime
		/// </remarks>
		/// </summary>
		public IeStartingTime CurrentMS_IDExpiryTime {
			get {
				return this._CurrentMS_IDExpiryTime;
			}
			internal set {
				this._CurrentMS_IDExpiryTime = value;
			}
		}
		ms.IeDummyIE _OptionalnotRedefined;
		public ms.IeDummyIE OptionalnotRedefined {
			get {
				return this._OptionalnotRedefined;
			}
			internal set {
				this._OptionalnotRedefined = value;
			}
		}
		TagREDEFINED _OptionalREDEFINED;
		public TagREDEFINED OptionalREDEFINED {
			get {
				return this._OptionalREDEFINED;
			}
			internal set {
				this._OptionalREDEFINED = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			IeStartingTime __CurrentMS_IDExpiryTime;
			__CurrentMS_IDExpiryTime = new IeStartingTime();
			__CurrentMS_IDExpiryTime.Decode(frame, cursor, context);
			CurrentMS_IDExpiryTime = __CurrentMS_IDExpiryTime;
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)) {
				ms.IeDummyIE __OptionalnotRedefined;
				__OptionalnotRedefined = new ms.IeDummyIE();
				__OptionalnotRedefined.Decode(frame, cursor, context);
				OptionalnotRedefined = __OptionalnotRedefined;
			}
			else {
				TagREDEFINED __OptionalREDEFINED;
				__OptionalREDEFINED = new TagREDEFINED();
				__OptionalREDEFINED.Decode(frame, cursor, context);
				OptionalREDEFINED = __OptionalREDEFINED;
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagREDEFINED {
			ms.IeDummyIE _redefined;
			public ms.IeDummyIE redefined {
				get {
					return this._redefined;
				}
				internal set {
					this._redefined = value;
				}
			}
			byte _LengthIndicatorofMS_ID;
			public byte LengthIndicatorofMS_ID {
				get {
					return this._LengthIndicatorofMS_ID;
				}
				internal set {
					this._LengthIndicatorofMS_ID = value;
				}
			}
			IeMS_ID _msId;
			public IeMS_ID msId {
				get {
					return this._msId;
				}
				internal set {
					this._msId = value;
				}
			}
			IePacketTimingAdvance _OptionalpacketTimingAdvance;
			public IePacketTimingAdvance OptionalpacketTimingAdvance {
				get {
					return this._OptionalpacketTimingAdvance;
				}
				internal set {
					this._OptionalpacketTimingAdvance = value;
				}
			}
			TagALPHA _OptionalALPHA;
			public TagALPHA OptionalALPHA {
				get {
					return this._OptionalALPHA;
				}
				internal set {
					this._OptionalALPHA = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				ms.IeDummyIE __redefined;
				__redefined = new ms.IeDummyIE();
				__redefined.Decode(frame, cursor, context);
				redefined = __redefined;
				LengthIndicatorofMS_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				IeMS_ID __msId;
				__msId = new IeMS_ID();
				__msId.Decode(frame, cursor, context, ((byte)(LengthIndicatorofMS_ID + 1)));
				msId = __msId;
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
					IePacketTimingAdvance __OptionalpacketTimingAdvance;
					__OptionalpacketTimingAdvance = new IePacketTimingAdvance();
					__OptionalpacketTimingAdvance.Decode(frame, cursor, context);
					OptionalpacketTimingAdvance = __OptionalpacketTimingAdvance;
				}
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
					TagALPHA __OptionalALPHA;
					__OptionalALPHA = new TagALPHA();
					__OptionalALPHA.Decode(frame, cursor, context);
					OptionalALPHA = __OptionalALPHA;
				}
			}
			[System.SerializableAttribute()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagALPHA {
				byte _ALPHA;
				public byte ALPHA {
					get {
						return this._ALPHA;
					}
					internal set {
						this._ALPHA = value;
					}
				}
				TagGAMMA _OptionalGAMMA;
				public TagGAMMA OptionalGAMMA {
					get {
						return this._OptionalGAMMA;
					}
					internal set {
						this._OptionalGAMMA = value;
					}
				}
				public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
					ALPHA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
						TagGAMMA __OptionalGAMMA;
						__OptionalGAMMA = new TagGAMMA();
						__OptionalGAMMA.Decode(frame, cursor, context);
						OptionalGAMMA = __OptionalGAMMA;
					}
				}
				[System.SerializableAttribute()]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagGAMMA {
					byte _GAMMA;
					public byte GAMMA {
						get {
							return this._GAMMA;
						}
						internal set {
							this._GAMMA = value;
						}
					}
					public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
						GAMMA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
					}
				}
			}
		}
	}
}

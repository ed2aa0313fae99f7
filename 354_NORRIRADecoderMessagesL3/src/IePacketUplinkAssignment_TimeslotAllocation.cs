using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3 {
	#region IePacketUplinkAssignment_TimeslotAllocation Class
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePacketUplinkAssignment_TimeslotAllocation {
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagALPHA {
			private byte _ALPHA;
			public byte ALPHA {
				get {
					return this._ALPHA;
				}
				internal set {
					this._ALPHA = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				this.ALPHA = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class USFArrayElement {
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagUSED {
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagGAMMA {
					private byte _GAMMA;
					public byte GAMMA {
						get {
							return this._GAMMA;
						}
						internal set {
							this._GAMMA = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						this.GAMMA = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
					}
				}
				
				
				private byte _USF;
				
				private TagGAMMA _OptionalGAMMA;
				public byte USF {
					get {
						return this._USF;
					}
					internal set {
						this._USF = value;
					}
				}
				
				public TagGAMMA OptionalGAMMA {
					get {
						return this._OptionalGAMMA;
					}
					internal set {
						this._OptionalGAMMA = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PowCtrlFlag) {
					this.USF = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
					if ((PowCtrlFlag == 1u)) {
						TagGAMMA ie_OptionalGAMMA = new TagGAMMA();
						ie_OptionalGAMMA.Decode(frame, cursor, context);
						this.OptionalGAMMA = ie_OptionalGAMMA;
					}
				}
			}
			
			
			private TagUSED _OptionalUSED;
			
			public TagUSED OptionalUSED {
				get {
					return this._OptionalUSED;
				}
				internal set {
					this._OptionalUSED = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PowCtrlFlag) {
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
					TagUSED ie_OptionalUSED = new TagUSED();
					ie_OptionalUSED.Decode(frame, cursor, context, PowCtrlFlag);
					this.OptionalUSED = ie_OptionalUSED;
				}
			}
		}
		
		
		private TagALPHA _OptionalALPHA;
		
		private ReadOnlyCollection<USFArrayElement> m_uSFArray;

		#region Getters for Sequence Of
		public ReadOnlyCollection<USFArrayElement> USFArray {
			get {
				if ((this.m_uSFArray == null)) {
					this.m_uSFArray = new ReadOnlyCollection<USFArrayElement>(new List<USFArrayElement>());
				}
				return this.m_uSFArray;
			}
			internal set {
				this.m_uSFArray = value;
			}
		}
		#endregion

		public TagALPHA OptionalALPHA {
			get {
				return this._OptionalALPHA;
			}
			internal set {
				this._OptionalALPHA = value;
			}
		}
		/// <summary>
		/// Decodes information element from a given sequence of octets
		/// </summary>
		/// <param name="frame">Data Frame containing bits to decode this IE from</param>
		/// <param name="cursor">Cursor within given DataFrame</param>
		/// <param name="context">DecoderContext that is carried throughout decoding process</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PowCtrlFlag) {
			if ((PowCtrlFlag == 1u)) {
				TagALPHA ie_OptionalALPHA = new TagALPHA();
				ie_OptionalALPHA.Decode(frame, cursor, context);
				this.OptionalALPHA = ie_OptionalALPHA;
			}
			List<USFArrayElement> MyEventsListUSFArray = new List<USFArrayElement>(8);
			for (int UniqueNameUSFArray = 0; (UniqueNameUSFArray < 8); UniqueNameUSFArray = (UniqueNameUSFArray +1)) {
				USFArrayElement ie = new USFArrayElement();
				ie.Decode(frame, cursor, context, PowCtrlFlag);
				MyEventsListUSFArray.Add(ie);
			}
			this.USFArray = new ReadOnlyCollection<USFArrayElement>(MyEventsListUSFArray);
		}
	}
	#endregion
}

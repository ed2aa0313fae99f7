using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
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
	#region IePacketDownlinkAssignment_NonDistributionPart Class
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePacketDownlinkAssignment_NonDistributionPart {
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagR99 {
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagEGPRS {
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagEGPRS_BEP {
					private byte _bepPeriod2;
					public byte bepPeriod2 {
						get {
							return this._bepPeriod2;
						}
						internal set {
							this._bepPeriod2 = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						this.bepPeriod2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
					}
				}
				
				
				private IeEgprsWindowSize _windowSize;
				
				private byte _linkQualityMeasurementMode;
				
				private TagEGPRS_BEP _OptionalEGPRS_BEP;
				public IeEgprsWindowSize windowSize {
					get {
						return this._windowSize;
					}
					internal set {
						this._windowSize = value;
					}
				}
				
				public byte linkQualityMeasurementMode {
					get {
						return this._linkQualityMeasurementMode;
					}
					internal set {
						this._linkQualityMeasurementMode = value;
					}
				}
				
				public TagEGPRS_BEP OptionalEGPRS_BEP {
					get {
						return this._OptionalEGPRS_BEP;
					}
					internal set {
						this._OptionalEGPRS_BEP = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					IeEgprsWindowSize ie_windowSize = new IeEgprsWindowSize();
					ie_windowSize.Decode(frame, cursor, context);
					this.windowSize = ie_windowSize;
					this.linkQualityMeasurementMode = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
					if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
						TagEGPRS_BEP ie_OptionalEGPRS_BEP = new TagEGPRS_BEP();
						ie_OptionalEGPRS_BEP.Decode(frame, cursor, context);
						this.OptionalEGPRS_BEP = ie_OptionalEGPRS_BEP;
					}
				}
			}
			
			
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagR5 {
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRBID {
					[Serializable()]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagUL_TS {
						private byte _uplinkControlTimeslot;
						public byte uplinkControlTimeslot {
							get {
								return this._uplinkControlTimeslot;
							}
							internal set {
								this._uplinkControlTimeslot = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
							this.uplinkControlTimeslot = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
						}
					}
					
					
					[Serializable()]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagHFN_LSB {
						private byte _HFN_LSB;
						public byte HFN_LSB {
							get {
								return this._HFN_LSB;
							}
							internal set {
								this._HFN_LSB = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
							this.HFN_LSB = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
						}
					}
					
					
					[Serializable()]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagEXT {
						[Serializable()]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagR6 {
							private IePfi _Optionalpfi;
							public IePfi Optionalpfi {
								get {
									return this._Optionalpfi;
								}
								internal set {
									this._Optionalpfi = value;
								}
							}
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
								if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
									IePfi ie_Optionalpfi = new IePfi();
									ie_Optionalpfi.Decode(frame, cursor, context);
									this.Optionalpfi = ie_Optionalpfi;
								}
							}
						}
						
						
						private TagR6 _OptionalR6;
						
						public TagR6 OptionalR6 {
							get {
								return this._OptionalR6;
							}
							internal set {
								this._OptionalR6 = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
							if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
								TagR6 ie_OptionalR6 = new TagR6();
								ie_OptionalR6.Decode(frame, cursor, context);
								this.OptionalR6 = ie_OptionalR6;
							}
						}
					}
					
					
					private byte _RB_Id;
					
					private IeG_RNTI_extension _Optionalext;
					
					private TagUL_TS _OptionalUL_TS;
					
					private TagHFN_LSB _OptionalHFN_LSB;
					
					private TagEXT _OptionalEXT;
					public byte RB_Id {
						get {
							return this._RB_Id;
						}
						internal set {
							this._RB_Id = value;
						}
					}
					
					public IeG_RNTI_extension Optionalext {
						get {
							return this._Optionalext;
						}
						internal set {
							this._Optionalext = value;
						}
					}
					
					public TagUL_TS OptionalUL_TS {
						get {
							return this._OptionalUL_TS;
						}
						internal set {
							this._OptionalUL_TS = value;
						}
					}
					
					public TagHFN_LSB OptionalHFN_LSB {
						get {
							return this._OptionalHFN_LSB;
						}
						internal set {
							this._OptionalHFN_LSB = value;
						}
					}
					
					public TagEXT OptionalEXT {
						get {
							return this._OptionalEXT;
						}
						internal set {
							this._OptionalEXT = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
						this.RB_Id = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
						if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
							IeG_RNTI_extension ie_Optionalext = new IeG_RNTI_extension();
							ie_Optionalext.Decode(frame, cursor, context);
							this.Optionalext = ie_Optionalext;
						}
						if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
							TagUL_TS ie_OptionalUL_TS = new TagUL_TS();
							ie_OptionalUL_TS.Decode(frame, cursor, context);
							this.OptionalUL_TS = ie_OptionalUL_TS;
						}
						if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
							TagHFN_LSB ie_OptionalHFN_LSB = new TagHFN_LSB();
							ie_OptionalHFN_LSB.Decode(frame, cursor, context);
							this.OptionalHFN_LSB = ie_OptionalHFN_LSB;
						}
						if ((cursor.BitsLeft > 0)) {
							TagEXT ie_OptionalEXT = new TagEXT();
							ie_OptionalEXT.Decode(frame, cursor, context);
							this.OptionalEXT = ie_OptionalEXT;
						}
					}
				}
				
				
				private TagRBID _OptionalRBID;
				
				public TagRBID OptionalRBID {
					get {
						return this._OptionalRBID;
					}
					internal set {
						this._OptionalRBID = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
					if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
						TagRBID ie_OptionalRBID = new TagRBID();
						ie_OptionalRBID.Decode(frame, cursor, context);
						this.OptionalRBID = ie_OptionalRBID;
					}
				}
			}
			
			
			private TagEGPRS _OptionalEGPRS;
			
			private IePacketExtendedTimingAdvance _Optionalxta;
			
			private IeCompactReducedMobileAllocation _OptionalcompactReducedMA;
			
			private TagR5 _OptionalR5;
			
			public TagEGPRS OptionalEGPRS {
				get {
					return this._OptionalEGPRS;
				}
				internal set {
					this._OptionalEGPRS = value;
				}
			}
			
			public IePacketExtendedTimingAdvance Optionalxta {
				get {
					return this._Optionalxta;
				}
				internal set {
					this._Optionalxta = value;
				}
			}
			
			public IeCompactReducedMobileAllocation OptionalcompactReducedMA {
				get {
					return this._OptionalcompactReducedMA;
				}
				internal set {
					this._OptionalcompactReducedMA = value;
				}
			}
			
			public TagR5 OptionalR5 {
				get {
					return this._OptionalR5;
				}
				internal set {
					this._OptionalR5 = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
					TagEGPRS ie_OptionalEGPRS = new TagEGPRS();
					ie_OptionalEGPRS.Decode(frame, cursor, context);
					this.OptionalEGPRS = ie_OptionalEGPRS;
				}
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
					IePacketExtendedTimingAdvance ie_Optionalxta = new IePacketExtendedTimingAdvance();
					ie_Optionalxta.Decode(frame, cursor, context);
					this.Optionalxta = ie_Optionalxta;
				}
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
					IeCompactReducedMobileAllocation ie_OptionalcompactReducedMA = new IeCompactReducedMobileAllocation();
					ie_OptionalcompactReducedMA.Decode(frame, cursor, context);
					this.OptionalcompactReducedMA = ie_OptionalcompactReducedMA;
				}
				if ((cursor.BitsLeft > 0)) {
					if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
						TagR5 ie_OptionalR5 = new TagR5();
						ie_OptionalR5.Decode(frame, cursor, context);
						this.OptionalR5 = ie_OptionalR5;
					}
				}
			}
		}
		
		
		private IeFrequencyParametersWrapper _FreqParam;
		
		private IeDownlinkTfi _Optionaltfi;
		
		private IePowerControlParameters _OptionalPowerControlParam;
		
		private IeStartingFrameNumberDescription _OptionalTbfStartTime;
		
		private TagR99 _OptionalR99;
		public IeFrequencyParametersWrapper FreqParam {
			get {
				return this._FreqParam;
			}
			internal set {
				this._FreqParam = value;
			}
		}
		
		public IeDownlinkTfi Optionaltfi {
			get {
				return this._Optionaltfi;
			}
			internal set {
				this._Optionaltfi = value;
			}
		}
		
		public IePowerControlParameters OptionalPowerControlParam {
			get {
				return this._OptionalPowerControlParam;
			}
			internal set {
				this._OptionalPowerControlParam = value;
			}
		}
		
		public IeStartingFrameNumberDescription OptionalTbfStartTime {
			get {
				return this._OptionalTbfStartTime;
			}
			internal set {
				this._OptionalTbfStartTime = value;
			}
		}
		
		public TagR99 OptionalR99 {
			get {
				return this._OptionalR99;
			}
			internal set {
				this._OptionalR99 = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			IeFrequencyParametersWrapper ie_FreqParam = new IeFrequencyParametersWrapper();
			ie_FreqParam.Decode(frame, cursor, context);
			this.FreqParam = ie_FreqParam;
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
				IeDownlinkTfi ie_Optionaltfi = new IeDownlinkTfi();
				ie_Optionaltfi.Decode(frame, cursor, context);
				this.Optionaltfi = ie_Optionaltfi;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
				IePowerControlParameters ie_OptionalPowerControlParam = new IePowerControlParameters();
				ie_OptionalPowerControlParam.Decode(frame, cursor, context);
				this.OptionalPowerControlParam = ie_OptionalPowerControlParam;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
				IeStartingFrameNumberDescription ie_OptionalTbfStartTime = new IeStartingFrameNumberDescription();
				ie_OptionalTbfStartTime.Decode(frame, cursor, context);
				this.OptionalTbfStartTime = ie_OptionalTbfStartTime;
			}
			// Start of padded part
			cursor.Move(1);
			if ((cursor.BitsLeft > 0)) {
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)) {
					TagR99 ie_OptionalR99 = new TagR99();
					ie_OptionalR99.Decode(frame, cursor, context);
					this.OptionalR99 = ie_OptionalR99;
				}
			}
		}
	}
	#endregion
}

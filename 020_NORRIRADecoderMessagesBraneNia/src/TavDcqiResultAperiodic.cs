using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Decodes a DCQI Result Aperiodic message
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(38916)))]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((System.UInt32)(260)), typeof(TagAndValueMessage))]
	[DisplayName("DCQI Result Aperiodic")]
	[Serializable()]
	public class TavDcqiResultAperiodic : TagAndValueMessage
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<TavDcqiResultAperiodic.DcqiResultAperiodicArrayElement> m_dcqiResultAperiodicArray;
		
		/// <summary>
		/// IdentifyMessage method. Returns the message instance for the identified message type
		/// </summary>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TavDcqiResultAperiodic));
		}
		
		/// <summary>
		/// CreateMessage method. Returns a new DecodedMessage created mirroring the message for the specified identity
		/// </summary>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TavDcqiResultAperiodic(identity, data);
		}
		
		/// <summary>
		/// Constructor for the DCQI Result Aperiodic message
		/// </summary>
		protected TavDcqiResultAperiodic(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// DcqiResultAperiodicArray accessor
		/// </summary>
		/// <exclude/>
		public ReadOnlyCollection<DcqiResultAperiodicArrayElement> DcqiResultAperiodicArray
		{
			get
			{
				if ((this.m_dcqiResultAperiodicArray == null))
				{
					this.m_dcqiResultAperiodicArray = new ReadOnlyCollection<DcqiResultAperiodicArrayElement>(new List<DcqiResultAperiodicArrayElement>());
				}
				return this.m_dcqiResultAperiodicArray;
			}
			internal set
			{
				this.m_dcqiResultAperiodicArray = value;
			}
		}
		
		/// <summary>
		/// DecodeMessage method
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			List<DcqiResultAperiodicArrayElement> m_list = new List<DcqiResultAperiodicArrayElement>();
			
			while(cursor.BitsLeft >= 224)
			{
				DcqiResultAperiodicArrayElement m_decoded = new DcqiResultAperiodicArrayElement();
				m_decoded.Decode(frame, cursor, context);
				m_list.Add(m_decoded);
			}
			
			this.DcqiResultAperiodicArray = new ReadOnlyCollection<DcqiResultAperiodicArrayElement>(m_list);
		}
		/// <summary>
		/// DcqiResultAperiodicArrayElement class
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class DcqiResultAperiodicArrayElement
		{
			private System.Byte m_subbandCqiCw0Valid;
			private System.Byte m_subbandCqiCw1Valid;
			private System.Byte m_subbandPmiValid;
			private System.Byte m_subbandPositionValid;
			private System.Byte m_widebandCqiCw0Valid;
			private System.Byte m_widebandCqiCw1Valid;
			private System.Byte m_rankIndicatorValid;
			private System.Byte m_selectedSubbandCqiCw0Valid;
			private System.Byte m_selectedSubbandCqiCw1Valid;
			private System.Byte m_widebandPmiValid;
			private System.Byte m_selectedPmiValid;
			private System.UInt16 m_subbandCqiCw0_0;
			private System.UInt16 m_subbandCqiCw0_1;
			private System.UInt16 m_subbandCqiCw0_2;
			private System.UInt16 m_subbandCqiCw0_3;
			private System.UInt16 m_subbandCqiCw1_0;
			private System.UInt16 m_subbandCqiCw1_1;
			private System.UInt16 m_subbandCqiCw1_2;
			private System.UInt16 m_subbandCqiCw1_3;
			private System.UInt16 m_subbandPositionLow;
			private System.UInt16 m_subbandPositionHigh;
			private System.Byte m_widebandCqiCw0;
			private System.Byte m_widebandCqiCw1;
			private System.Byte m_selectedSubbandCqiCw0;
			private System.Byte m_selectedSubbandCqiCw1;
			private System.Byte m_widebandPmi;
			private System.Byte m_rankIndicator;
			private System.Byte m_selectedPmi;
			
			/// <summary>
			/// SubbandCQICW0Valid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SubbandCQICW0Valid
			{
				get
				{
					return this.m_subbandCqiCw0Valid;
				}
				internal set
				{
					this.m_subbandCqiCw0Valid = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW1Valid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SubbandCQICW1Valid
			{
				get
				{
					return this.m_subbandCqiCw1Valid;
				}
				internal set
				{
					this.m_subbandCqiCw1Valid = value;
				}
			}
			
			/// <summary>
			/// SubbandPMIValid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SubbandPMIValid
			{
				get
				{
					return this.m_subbandPmiValid;
				}
				internal set
				{
					this.m_subbandPmiValid = value;
				}
			}
			
			/// <summary>
			/// SubbandPositionValid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SubbandPositionValid
			{
				get
				{
					return this.m_subbandPositionValid;
				}
				internal set
				{
					this.m_subbandPositionValid = value;
				}
			}
			
			/// <summary>
			/// WidebandCQICW0Valid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte WidebandCQICW0Valid
			{
				get
				{
					return this.m_widebandCqiCw0Valid;
				}
				internal set
				{
					this.m_widebandCqiCw0Valid = value;
				}
			}
			
			/// <summary>
			/// WidebandCQICW1Valid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte WidebandCQICW1Valid
			{
				get
				{
					return this.m_widebandCqiCw1Valid;
				}
				internal set
				{
					this.m_widebandCqiCw1Valid = value;
				}
			}
			
			/// <summary>
			/// RankIndicatorValid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte RankIndicatorValid
			{
				get
				{
					return this.m_rankIndicatorValid;
				}
				internal set
				{
					this.m_rankIndicatorValid = value;
				}
			}
			
			/// <summary>
			/// SelectedSubbandCQICW0Valid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SelectedSubbandCQICW0Valid
			{
				get
				{
					return this.m_selectedSubbandCqiCw0Valid;
				}
				internal set
				{
					this.m_selectedSubbandCqiCw0Valid = value;
				}
			}
			
			/// <summary>
			/// SelectedSubbandCQICW1Valid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SelectedSubbandCQICW1Valid
			{
				get
				{
					return this.m_selectedSubbandCqiCw1Valid;
				}
				internal set
				{
					this.m_selectedSubbandCqiCw1Valid = value;
				}
			}
			
			/// <summary>
			/// WidebandPMIValid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte WidebandPMIValid
			{
				get
				{
					return this.m_widebandPmiValid;
				}
				internal set
				{
					this.m_widebandPmiValid = value;
				}
			}
			
			/// <summary>
			/// SelectedPMIValid accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SelectedPMIValid
			{
				get
				{
					return this.m_selectedPmiValid;
				}
				internal set
				{
					this.m_selectedPmiValid = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW0_0 accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandCQICW0_0
			{
				get
				{
					return this.m_subbandCqiCw0_0;
				}
				internal set
				{
					this.m_subbandCqiCw0_0 = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW0_1 accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandCQICW0_1
			{
				get
				{
					return this.m_subbandCqiCw0_1;
				}
				internal set
				{
					this.m_subbandCqiCw0_1 = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW0_2 accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandCQICW0_2
			{
				get
				{
					return this.m_subbandCqiCw0_2;
				}
				internal set
				{
					this.m_subbandCqiCw0_2 = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW0_3 accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandCQICW0_3
			{
				get
				{
					return this.m_subbandCqiCw0_3;
				}
				internal set
				{
					this.m_subbandCqiCw0_3 = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW1_0 accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandCQICW1_0
			{
				get
				{
					return this.m_subbandCqiCw1_0;
				}
				internal set
				{
					this.m_subbandCqiCw1_0 = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW1_1 accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandCQICW1_1
			{
				get
				{
					return this.m_subbandCqiCw1_1;
				}
				internal set
				{
					this.m_subbandCqiCw1_1 = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW1_2 accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandCQICW1_2
			{
				get
				{
					return this.m_subbandCqiCw1_2;
				}
				internal set
				{
					this.m_subbandCqiCw1_2 = value;
				}
			}
			
			/// <summary>
			/// SubbandCQICW1_3 accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandCQICW1_3
			{
				get
				{
					return this.m_subbandCqiCw1_3;
				}
				internal set
				{
					this.m_subbandCqiCw1_3 = value;
				}
			}
			
			/// <summary>
			/// SubbandPositionLow accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandPositionLow
			{
				get
				{
					return this.m_subbandPositionLow;
				}
				internal set
				{
					this.m_subbandPositionLow = value;
				}
			}
			
			/// <summary>
			/// SubbandPositionHigh accessor
			/// </summary>
			/// <exclude/>
			public System.UInt16 SubbandPositionHigh
			{
				get
				{
					return this.m_subbandPositionHigh;
				}
				internal set
				{
					this.m_subbandPositionHigh = value;
				}
			}
			
			/// <summary>
			/// WidebandCQICW0 accessor
			/// </summary>
			/// <exclude/>
			public System.Byte WidebandCQICW0
			{
				get
				{
					return this.m_widebandCqiCw0;
				}
				internal set
				{
					this.m_widebandCqiCw0 = value;
				}
			}
			
			/// <summary>
			/// WidebandCQICW1 accessor
			/// </summary>
			/// <exclude/>
			public System.Byte WidebandCQICW1
			{
				get
				{
					return this.m_widebandCqiCw1;
				}
				internal set
				{
					this.m_widebandCqiCw1 = value;
				}
			}
			
			/// <summary>
			/// SelectedSubbandCQICW0 accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SelectedSubbandCQICW0
			{
				get
				{
					return this.m_selectedSubbandCqiCw0;
				}
				internal set
				{
					this.m_selectedSubbandCqiCw0 = value;
				}
			}
			
			/// <summary>
			/// SelectedSubbandCQICW1 accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SelectedSubbandCQICW1
			{
				get
				{
					return this.m_selectedSubbandCqiCw1;
				}
				internal set
				{
					this.m_selectedSubbandCqiCw1 = value;
				}
			}
			
			/// <summary>
			/// WidebandPMI accessor
			/// </summary>
			/// <exclude/>
			public System.Byte WidebandPMI
			{
				get
				{
					return this.m_widebandPmi;
				}
				internal set
				{
					this.m_widebandPmi = value;
				}
			}
			
			/// <summary>
			/// RankIndicator accessor
			/// </summary>
			/// <exclude/>
			public System.Byte RankIndicator
			{
				get
				{
					return this.m_rankIndicator;
				}
				internal set
				{
					this.m_rankIndicator = value;
				}
			}
			
			/// <summary>
			/// SelectedPMI accessor
			/// </summary>
			/// <exclude/>
			public System.Byte SelectedPMI
			{
				get
				{
					return this.m_selectedPmi;
				}
				internal set
				{
					this.m_selectedPmi = value;
				}
			}
			
			/// <exclude/>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.SubbandCQICW0Valid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.SubbandCQICW1Valid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.SubbandPMIValid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.SubbandPositionValid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.WidebandCQICW0Valid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.WidebandCQICW1Valid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.RankIndicatorValid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.SelectedSubbandCQICW0Valid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.SelectedSubbandCQICW1Valid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.WidebandPMIValid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				this.SelectedPMIValid = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				cursor.Move(21);
				
				this.SubbandCQICW0_0 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandCQICW0_1 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandCQICW0_2 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandCQICW0_3 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandCQICW1_0 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandCQICW1_1 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandCQICW1_2 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandCQICW1_3 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandPositionLow = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.SubbandPositionHigh = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				
				this.WidebandCQICW0 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(4)))));
				
				this.WidebandCQICW1 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(4)))));
				
				this.SelectedSubbandCQICW0 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(4)))));
				
				this.SelectedSubbandCQICW1 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(4)))));
				
				this.WidebandPMI = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(2)))));
				
				this.RankIndicator = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(1)))));
				
				cursor.Move(1);
				
				this.SelectedPMI = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)(2)))));
				
				cursor.Move(10);
			}
		}
	}
}

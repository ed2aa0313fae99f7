using System.ComponentModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary><para>Data Protocol Report SNDCP DL<br />
/// </para></summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable, DisplayName(@"Data Protocol Report SNDCP DL"), MessageAttribute(MessageIdentity.TUP_DATA_PROTOCOL_REPORT_SNDCP_DL), MessagePathAttribute(@"Debug;Sony Ericsson;TUP"), ParentMessageAttribute(357, typeof(TupMessage))]
	public class TupDataProtocolReportSndcpDl: TupMessage
	{
		private IeTupDataProtocolReport m_data;
		
		public override bool Internal {
			get {
				return true;
			}
		}
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportSndcpDl));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupDataProtocolReportSndcpDl(identity, data);
		}
		
		protected TupDataProtocolReportSndcpDl(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public IeTupDataProtocolReport data {
			get {
				return this.m_data;
			}
			internal set {
				this.m_data = value;
			}
		}

		///<summary><para>Decodes the frame into information elements</para></summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NORRIRA.Decoder.Messages.Tup.IeTupDataProtocolReport ie_data = new NORRIRA.Decoder.Messages.Tup.IeTupDataProtocolReport();
			ie_data.Decode(frame, cursor, context);
			this.data = ie_data;
		}
	}
	
	/// <summary><para>Measurement Report - Idle Mode<br />
/// <br />
/// UE's measured signal  <br />
/// strength on the serving channel<br />
///  <br />
/// Cluster Log Item Format</para><para>  </para><para>  </para></summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable, DisplayName(@"Measurement Report - Idle Mode"), MessageAttribute(MessageIdentity.TUP_NEW_MEASUREMENT_REPORT_IDLE_MODE), ParentMessageAttribute(305, typeof(TupMessage))]
	public class TupMeasurementReportIdleMode: TupMessage
	{
		private IeTupSignalStrengthValue8Bit m_signalStrength;
		private TagNEIGHBOURS m_optionalNEIGHBOURS;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupMeasurementReportIdleMode));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupMeasurementReportIdleMode(identity, data);
		}
		
		protected TupMeasurementReportIdleMode(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		///<summary><para>This message is fixed</para>
		///</summary>
		public IeTupSignalStrengthValue8Bit signalStrength {
			get {
				return this.m_signalStrength;
			}
			internal set {
				this.m_signalStrength = value;
			}
		}
		
		///<summary><para>This message is Optional</para></summary>
		public TagNEIGHBOURS OptionalNEIGHBOURS {
			get {
				return this.m_optionalNEIGHBOURS;
			}
			internal set {
				this.m_optionalNEIGHBOURS = value;
			}
		}
		
		///<summary><para>Decodes the frame into information elements</para></summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			//signalStrength
			NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValue8Bit ie_signalStrength = new NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValue8Bit();
			ie_signalStrength.Decode(frame, cursor, context);
			this.signalStrength = ie_signalStrength;			
			// Group Optional 
			if (cursor.BitsLeft > 0) {
				// OptionalNEIGHBOURS
				NORRIRA.Decoder.Messages.Tup.TupMeasurementReportIdleMode.TagNEIGHBOURS ie_OptionalNEIGHBOURS = new NORRIRA.Decoder.Messages.Tup.TupMeasurementReportIdleMode.TagNEIGHBOURS();
				ie_OptionalNEIGHBOURS.Decode(frame, cursor, context);
				this.OptionalNEIGHBOURS = ie_OptionalNEIGHBOURS;
			}
		}
	
		/// <summary><para>'NEIGHBOURS'<br />
/// <br />
/// The NEIGHBOURS structure provides  <br />
/// measurement for up to the six <br />
/// strongest neighbours.<br />
///  <br />
/// Range:  <br />
/// 0 to MaxNumOfNeighbours (6)<br />
///  <br />
/// '0' if no neighbour cells are  <br />
/// measurable<br />
///  <br />
/// Cluster Log Item Format</para></summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable]
		public class TagNEIGHBOURS
		{
			private System.Collections.ObjectModel.ReadOnlyCollection<NeighboursElement> m_neighbours;
			
			public System.Collections.ObjectModel.ReadOnlyCollection<NeighboursElement> Neighbours {
				get {
					if ((m_neighbours == null)) {
						m_neighbours = new System.Collections.ObjectModel.ReadOnlyCollection<NeighboursElement>(new System.Collections.Generic.List<NeighboursElement>());
					}
					return this.m_neighbours;
				}
				internal set {
					this.m_neighbours = value;
				}
			}
			
			///<summary><para>Decodes the frame into information elements, when TagNEIGHBOURS is a optional TypeReference or used directly as an infix variable</para></summary>
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				// NEIGHBOURS
				System.Collections.Generic.List<NeighboursElement> ie_NEIGHBOURS = new System.Collections.Generic.List<NeighboursElement>(32); 
				int index;
				for (index = 0; ((index < 32) && (cursor.BitsLeft > 0)); index = (index + 1)) {
					NeighboursElement element = new NeighboursElement();
					element.Decode(frame, cursor, context);
					ie_NEIGHBOURS.Add(element);
				}
				this.Neighbours = new System.Collections.ObjectModel.ReadOnlyCollection<NeighboursElement>(ie_NEIGHBOURS);
			}
		
			/// <summary><para>'-'<br />
/// <br />
/// Contains each  <br />
/// neighour's Absolute  <br />
/// Radio Frequency <br />
/// Channel Number  <br />
/// (ARFCN), Signal  <br />
/// Strength, and  <br />
/// Base Station  <br />
/// Identification Code  <br />
/// (BSIC)</para></summary>
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable]
			public class NeighboursElement
			{
				private IeTupGsmArfcn m_neighborArfcn;
				private IeTupSignalStrengthValueShort7Bit m_neighborSignalStrength;
				private IeTupBsic_7Bit m_neighborBsic;
				
				///<summary><para>This message is fixed</para>
				///</summary>
				public IeTupGsmArfcn neighborArfcn {
					get {
						return this.m_neighborArfcn;
					}
					internal set {
						this.m_neighborArfcn = value;
					}
				}
				
				///<summary><para>This message is fixed</para>
				///</summary>
				public IeTupSignalStrengthValueShort7Bit neighborSignalStrength {
					get {
						return this.m_neighborSignalStrength;
					}
					internal set {
						this.m_neighborSignalStrength = value;
					}
				}
				
				///<summary><para>This message is fixed</para>
				///</summary>
				public IeTupBsic_7Bit neighborBsic {
					get {
						return this.m_neighborBsic;
					}
					internal set {
						this.m_neighborBsic = value;
					}
				}
				
				///<summary><para>Decodes the frame into information elements</para></summary>
				public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
				{
					//neighborArfcn
					NORRIRA.Decoder.Messages.Tup.IeTupGsmArfcn ie_neighborArfcn = new NORRIRA.Decoder.Messages.Tup.IeTupGsmArfcn();
					ie_neighborArfcn.Decode(frame, cursor, context);
					this.neighborArfcn = ie_neighborArfcn;					
					//neighborSignalStrength
					NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValueShort7Bit ie_neighborSignalStrength = new NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValueShort7Bit();
					ie_neighborSignalStrength.Decode(frame, cursor, context);
					this.neighborSignalStrength = ie_neighborSignalStrength;					
					//neighborBsic
					NORRIRA.Decoder.Messages.Tup.IeTupBsic_7Bit ie_neighborBsic = new NORRIRA.Decoder.Messages.Tup.IeTupBsic_7Bit();
					ie_neighborBsic.Decode(frame, cursor, context);
					this.neighborBsic = ie_neighborBsic;
				}
			}
		}
	}
	
	/// <summary><para>Data Protocol Report L2R UL<br />
/// </para></summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable, DisplayName(@"Data Protocol Report L2R UL"), MessageAttribute(MessageIdentity.TUP_DATA_PROTOCOL_REPORT_L2R_UL), MessagePathAttribute(@"Debug;Sony Ericsson;TUP"), ParentMessageAttribute(318, typeof(TupMessage))]
	public partial class TupDataProtocolReportL2RUl: TupMessage
	{
		private IeTupDataProtocolReport m_data;
		
		public override bool Internal {
			get {
				return true;
			}
		}
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportL2RUl));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupDataProtocolReportL2RUl(identity, data);
		}
		
		public IeTupDataProtocolReport data {
			get {
				return this.m_data;
			}
			internal set {
				this.m_data = value;
			}
		}

		///<summary><para>Decodes the frame into information elements</para></summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NORRIRA.Decoder.Messages.Tup.IeTupDataProtocolReport ie_data = new NORRIRA.Decoder.Messages.Tup.IeTupDataProtocolReport();
			ie_data.Decode(frame, cursor, context);
			this.data = ie_data;
		}
	}
}

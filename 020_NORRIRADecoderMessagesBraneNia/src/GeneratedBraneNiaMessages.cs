using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Represents a generated message
	/// </summary>
	[MessageAttribute(MessageIdentity.TvpNORRIRA_UPLINK_DPCCH)]
	[ParentMessage(2048, typeof(TvpPhyMessage))]
	[Serializable]
	[System.ComponentModel.DisplayName("Uplink DPCCH Report")]
	[MessagePath(@"Mode Reports;BraneNia")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpNORRIRAUplinkDpcch : TvpPhyMessage
	{
		/// <summary>
		/// Creates an instance of the TvpNORRIRAUplinkDpcch class and is being invoked by the identification library
		/// </summary>
		/// <param name="manager">The hierarchy manager which holds varios hierarchy information</param>
		/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
		/// <param name="data">The frame being decoded</param>
		/// <param name="context">The message identification context in which identification is performed</param>
		/// <returns>An instance of the TvpNORRIRAUplinkDpcch class</returns> 
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpNORRIRAUplinkDpcch));
		}
		
		/// <summary>
		/// Creates an instance of the TvpNORRIRAUplinkDpcch class and is being invoked after this message has been identified properly by
		/// the identification library
		/// </summary>
		/// <param name="identity">A message identity specifying the exact type of message identified</param>
		/// <param name="data">The frame that is being decoded</param>
		/// <returns>An instance of the TvpNORRIRAUplinkDpcch class</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpNORRIRAUplinkDpcch(identity, data);
		}
		/// <summary>Creates an instance of the TvpNORRIRAUplinkDpcch class</summary>
		/// <param name="identity">A message identity specifying the exact type of message identified</param>
		/// <param name="data">The frame that is being decoded</param>
		protected TvpNORRIRAUplinkDpcch(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public ReadOnlyCollection<SlotInfoElement> SlotInfo
		{
			get
			{
				if (m_slotInfo == null)
					m_slotInfo = new ReadOnlyCollection<SlotInfoElement>(new List<SlotInfoElement>());
				return m_slotInfo;
			}
			internal set
			{
				m_slotInfo = value;
			}
		}
		
		private ReadOnlyCollection<SlotInfoElement> m_slotInfo;
				
		/// <summary>
		/// Decodes a message
		/// </summary>
		/// <param name="frame">The frame associated with this message</param>
		/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
		/// <param name="context">The context in which the decoding is carried out</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			List<SlotInfoElement> slotInfo = new List<SlotInfoElement>(20);
			for(int i = 0; i < 20; i++)
			{
				SlotInfoElement element = new SlotInfoElement();
				element.Decode(frame, cursor, context);
				slotInfo.Add(element);
			}
			SlotInfo = new ReadOnlyCollection<SlotInfoElement>(slotInfo);
		}
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class SlotInfoElement
		{
			public UInt16 TPC
			{
				get
				{
					return m_tpc;
				}
				internal set
				{
					m_tpc = value;
				}
			}
			public UInt16 FBI
			{
				get
				{
					return m_fbi;
				}
				internal set
				{
					m_fbi = value;
				}
			}
			public UInt16 ActiveSlotMask
			{
				get
				{
					return m_activeSlotMask;
				}
				internal set
				{
					m_activeSlotMask = value;
				}
			}
					private UInt16 m_tpc;private UInt16 m_fbi;private UInt16 m_activeSlotMask;
			
			/// <summary>
			/// Decodes a message
			/// </summary>
			/// <param name="frame">The frame associated with this message</param>
			/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
			/// <param name="context">The context in which the decoding is carried out</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
		        TPC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
FBI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
ActiveSlotMask = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    }
		}
	}
	/// <summary>
	/// Represents a generated message
	/// </summary>
	[MessageAttribute(MessageIdentity.TvpNORRIRA_TPC_CRC)]
	[ParentMessage(1795, typeof(TvpPhyMessage))]
	[Serializable]
	[System.ComponentModel.DisplayName("TPC CRC")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpTpcCrc : TvpPhyMessage
	{
		/// <summary>
		/// Creates an instance of the TvpTpcCrc class and is being invoked by the identification library
		/// </summary>
		/// <param name="manager">The hierarchy manager which holds varios hierarchy information</param>
		/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
		/// <param name="data">The frame being decoded</param>
		/// <param name="context">The message identification context in which identification is performed</param>
		/// <returns>An instance of the TvpTpcCrc class</returns> 
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpTpcCrc));
		}
		
		/// <summary>
		/// Creates an instance of the TvpTpcCrc class and is being invoked after this message has been identified properly by
		/// the identification library
		/// </summary>
		/// <param name="identity">A message identity specifying the exact type of message identified</param>
		/// <param name="data">The frame that is being decoded</param>
		/// <returns>An instance of the TvpTpcCrc class</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpTpcCrc(identity, data);
		}
		/// <summary>Creates an instance of the TvpTpcCrc class</summary>
		/// <param name="identity">A message identity specifying the exact type of message identified</param>
		/// <param name="data">The frame that is being decoded</param>
		protected TvpTpcCrc(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public UInt16 NumberOfFailedBlocks
		{
			get
			{
				return m_numberOfFailedBlocks;
			}
			internal set
			{
				m_numberOfFailedBlocks = value;
			}
		}
		
		public UInt16 NumberOfBlocks
		{
			get
			{
				return m_numberOfBlocks;
			}
			internal set
			{
				m_numberOfBlocks = value;
			}
		}
		
		
		private UInt16 m_numberOfFailedBlocks;private UInt16 m_numberOfBlocks;
				
		/// <summary>
		/// Decodes a message
		/// </summary>
		/// <param name="frame">The frame associated with this message</param>
		/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
		/// <param name="context">The context in which the decoding is carried out</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NumberOfFailedBlocks = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
NumberOfBlocks = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
	/// <summary>
	/// Represents a generated message
	/// </summary>
	[MessageAttribute(MessageIdentity.TvpNORRIRA_ACTIVATION_REQUEST)]
	[ParentMessage(0, typeof(TvpPhyMessage))]
	[Serializable]
	[System.ComponentModel.DisplayName("ActivationRequest")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpActivationRequest : TvpPhyMessage
	{
		/// <summary>
		/// Creates an instance of the TvpActivationRequest class and is being invoked by the identification library
		/// </summary>
		/// <param name="manager">The hierarchy manager which holds varios hierarchy information</param>
		/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
		/// <param name="data">The frame being decoded</param>
		/// <param name="context">The message identification context in which identification is performed</param>
		/// <returns>An instance of the TvpActivationRequest class</returns> 
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpActivationRequest));
		}
		
		/// <summary>
		/// Creates an instance of the TvpActivationRequest class and is being invoked after this message has been identified properly by
		/// the identification library
		/// </summary>
		/// <param name="identity">A message identity specifying the exact type of message identified</param>
		/// <param name="data">The frame that is being decoded</param>
		/// <returns>An instance of the TvpActivationRequest class</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpActivationRequest(identity, data);
		}
		/// <summary>Creates an instance of the TvpActivationRequest class</summary>
		/// <param name="identity">A message identity specifying the exact type of message identified</param>
		/// <param name="data">The frame that is being decoded</param>
		protected TvpActivationRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public UInt16 FTH_State
		{
			get
			{
				return m_fthState;
			}
			internal set
			{
				m_fthState = value;
			}
		}
		
		public UInt16 ControlState
		{
			get
			{
				return m_controlState;
			}
			internal set
			{
				m_controlState = value;
			}
		}
		
		public UInt16 OperationCode
		{
			get
			{
				return m_operationCode;
			}
			internal set
			{
				m_operationCode = value;
			}
		}
		
		public UInt16 ActivationTime
		{
			get
			{
				return m_activationTime;
			}
			internal set
			{
				m_activationTime = value;
			}
		}
		
		public UInt16 AssignmentTime
		{
			get
			{
				return m_assignmentTime;
			}
			internal set
			{
				m_assignmentTime = value;
			}
		}
		
		public UInt16 UL_ActivationTime
		{
			get
			{
				return m_ulActivationTime;
			}
			internal set
			{
				m_ulActivationTime = value;
			}
		}
		
		public UInt16 DL_ActivationTime
		{
			get
			{
				return m_dlActivationTime;
			}
			internal set
			{
				m_dlActivationTime = value;
			}
		}
		
		
		private UInt16 m_fthState;private UInt16 m_controlState;private UInt16 m_operationCode;private UInt16 m_activationTime;private UInt16 m_assignmentTime;private UInt16 m_ulActivationTime;private UInt16 m_dlActivationTime;
				
		/// <summary>
		/// Decodes a message
		/// </summary>
		/// <param name="frame">The frame associated with this message</param>
		/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
		/// <param name="context">The context in which the decoding is carried out</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			FTH_State = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
ControlState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
OperationCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
ActivationTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
AssignmentTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
UL_ActivationTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
DL_ActivationTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
	/// <summary>
	/// Represents a generated message
	/// </summary>
	[MessageAttribute(MessageIdentity.TvpNORRIRA_UPLINK_DPCCH_SNAPSHOT)]
	[ParentMessage(8448, typeof(TvpPhyMessage))]
	[Serializable]
	[System.ComponentModel.DisplayName("Uplink DPCCH Snapshot")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpUplinkDpcchSnapshot : TvpPhyMessage
	{
		/// <summary>
		/// Creates an instance of the TvpUplinkDpcchSnapshot class and is being invoked by the identification library
		/// </summary>
		/// <param name="manager">The hierarchy manager which holds varios hierarchy information</param>
		/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
		/// <param name="data">The frame being decoded</param>
		/// <param name="context">The message identification context in which identification is performed</param>
		/// <returns>An instance of the TvpUplinkDpcchSnapshot class</returns> 
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpUplinkDpcchSnapshot));
		}
		
		/// <summary>
		/// Creates an instance of the TvpUplinkDpcchSnapshot class and is being invoked after this message has been identified properly by
		/// the identification library
		/// </summary>
		/// <param name="identity">A message identity specifying the exact type of message identified</param>
		/// <param name="data">The frame that is being decoded</param>
		/// <returns>An instance of the TvpUplinkDpcchSnapshot class</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpUplinkDpcchSnapshot(identity, data);
		}
		/// <summary>Creates an instance of the TvpUplinkDpcchSnapshot class</summary>
		/// <param name="identity">A message identity specifying the exact type of message identified</param>
		/// <param name="data">The frame that is being decoded</param>
		protected TvpUplinkDpcchSnapshot(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public ReadOnlyCollection<ListOfLastTransmitted_DPCCHElement> ListOfLastTransmitted_DPCCH
		{
			get
			{
				if (m_listOfLastTransmitted_DPCCH == null)
					m_listOfLastTransmitted_DPCCH = new ReadOnlyCollection<ListOfLastTransmitted_DPCCHElement>(new List<ListOfLastTransmitted_DPCCHElement>());
				return m_listOfLastTransmitted_DPCCH;
			}
			internal set
			{
				m_listOfLastTransmitted_DPCCH = value;
			}
		}
		
		private ReadOnlyCollection<ListOfLastTransmitted_DPCCHElement> m_listOfLastTransmitted_DPCCH;
				
		/// <summary>
		/// Decodes a message
		/// </summary>
		/// <param name="frame">The frame associated with this message</param>
		/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
		/// <param name="context">The context in which the decoding is carried out</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			List<ListOfLastTransmitted_DPCCHElement> listOfLastTransmitted_DPCCH = new List<ListOfLastTransmitted_DPCCHElement>(45);
			for(int i = 0; i < 45; i++)
			{
				ListOfLastTransmitted_DPCCHElement element = new ListOfLastTransmitted_DPCCHElement();
				element.Decode(frame, cursor, context);
				listOfLastTransmitted_DPCCH.Add(element);
			}
			ListOfLastTransmitted_DPCCH = new ReadOnlyCollection<ListOfLastTransmitted_DPCCHElement>(listOfLastTransmitted_DPCCH);
		}
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class ListOfLastTransmitted_DPCCHElement
		{
			public UInt16 TPC
			{
				get
				{
					return m_tpc;
				}
				internal set
				{
					m_tpc = value;
				}
			}
			public UInt16 FBI
			{
				get
				{
					return m_fbi;
				}
				internal set
				{
					m_fbi = value;
				}
			}
					private UInt16 m_tpc;private UInt16 m_fbi;
			
			/// <summary>
			/// Decodes a message
			/// </summary>
			/// <param name="frame">The frame associated with this message</param>
			/// <param name="cursor">A data structure that effectively represents a decoding position within a frame</param>
			/// <param name="context">The context in which the decoding is carried out</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
		        TPC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
FBI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		    }
		}
	}
}

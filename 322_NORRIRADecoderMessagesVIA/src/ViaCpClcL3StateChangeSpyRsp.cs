using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Decoder.Messages.VIA
{
	/// <summary>
	/// Data message class representing the ViaCpClcL3StateChangeSpyRsp data.
	/// </summary>	
	/// <remarks>
	/// The ViaCpClcL3StateChangeSpyRsp shall be sent as a response from the electronic spy based on request from the portable station.
	/// This message carried VIA 1xEVDO CLC session state protocol layer state parameters existing state.
	///
	/// File number: 7011-1a3-373, 7011-1a3-710, 7011-1a3-1116
	/// </remarks>
	
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(NORRIRA.IdentityRepository.MessageIdentity.VIA_CP_CLC_L3_STATE_CHANGE)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(6272, typeof(VIAEtsCpSpyResponseMessage))]
	[System.ComponentModel.DisplayName("CP CLC L3 State Change Spy Response")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpClcL3StateChangeSpyRsp : VIA.VIAEtsCpSpyResponseMessage
	{
		#region Protected members

		/// <summary>
		/// Method for identifying whether or not a frame contains a certain message.
		/// </summary>
		/// <param name="manager">The hierarchy manager for creating the message.</param>
		/// <param name="cursor">A cursor for partial decoding.</param>
		/// <param name="data">The frame to identify the message in.</param>
		/// <param name="context">Information about the context the message identification is performed in.</param>
		/// <returns>An instance of the message class if the supplied frame contains a message of this type, null otherwise.</returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpClcL3StateChangeSpyRsp));
		} // protected method.
		
		/// <summary>
		/// Method for creating an instance of this message given a certain message identity.
		/// </summary>
		/// <param name="identity">The message identity of the message to create.</param>
		/// <param name="data">The frame from which to create the message.</param>
		/// <returns>An instance of this message.</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new ViaCpClcL3StateChangeSpyRsp(identity, data);
		}  // protected method.
		
		/// <summary>
		/// Constructor that identifies the message with the given values.
		/// </summary>
		/// <param name="identity">The message identity of the message to create.</param>
		/// <param name="data">The frame from which to create the message.</param>
		protected ViaCpClcL3StateChangeSpyRsp(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data) {}
		
		#endregion // Protected members.
		
		#region Public members
		
		/// <summary>
		/// Gets the time of the state change.
		/// </summary>
		public  uint SystemTime 
		{ 
			get { return m_dwSystemTime; }
			internal set { m_dwSystemTime = value; }
		}
		
		/// <summary>
		/// Gets the Access State.
		/// </summary>
		public  ViaClcL3StateAtState AtState 
		{ 
			get { return m_eAtState; }
			internal set { m_eAtState = value; }
		}
		
		/// <summary>
		/// Gets the Almp State (This is called Control Channel MAC state).
		/// </summary>
		public  ViaClcL3StateAlmpState AlmpState 
		{ 
			get { return m_eAlmpState; }
			internal set { m_eAlmpState = value; }
		}
		
		/// <summary>
		/// Gets The Idle State Protocol State (Note the AT should only be in IDLE at after being in CLOSED).
		/// </summary>
		public  ViaClcL3StateInspState InspState 
		{ 
			get { return m_eInspState; }
			internal set { m_eInspState = value; }
		}
		
		/// <summary>
		/// Gets the IP Protocol state.
		/// </summary>
		public  ViaClcL3StateIdpState IdpState 
		{ 
			get { return m_eIdpState; }
			internal set { m_eIdpState = value; }
		}
		
		/// <summary>
		/// Gets the Connection State Protocol State (Note the AT should only be in OPEN after being in CLOSED).
		/// </summary>
		public  ViaClcL3StateCspState CspState 
		{ 
			get { return m_eCspState; }
			internal set { m_eCspState = value; }
		}
		
		/// <summary>
		/// Gets then Route Update Protocol State (Note the AT should be in ACTIVE after being in OPEN).
		/// </summary>
		public  ViaClcL3StateRupState RupState 
		{ 
			get { return m_eRupState; }
			internal set { m_eRupState = value; }
		}
		
		/// <summary>
		/// Gets then overhead Messages Protocol State.
		/// </summary>
		public  ViaClcL3StateOmpState OmpState 
		{ 
			get { return m_eOmpState; }
			internal set { m_eOmpState = value; }
		}
		
		/// <summary>
		/// Gets the Slotted Mode Flag in MAC State. Note this is what Measurement category Technology Type Device is populated.
		/// </summary>
		public  ViaSlottedModeFlag HybridState 
		{ 
			get { return m_eHybridState; }
			internal set { m_eHybridState = value; }
		}
		
		#endregion // Public members.
		
		#region Fields
		private uint m_dwSystemTime;
		private ViaClcL3StateAtState m_eAtState;
		private ViaClcL3StateAlmpState m_eAlmpState;
		private ViaClcL3StateInspState m_eInspState;
		private ViaClcL3StateIdpState m_eIdpState;
		private ViaClcL3StateCspState m_eCspState;
		private ViaClcL3StateRupState m_eRupState;
		private ViaClcL3StateOmpState m_eOmpState;
		private ViaSlottedModeFlag m_eHybridState;		
		#endregion // Fields
		#region Private Methods
		
		/// <summary>
		/// Method for decoding the message.
		/// </summary>
		/// <param name="cursor">A cursor for the frame</param>
		/// <param name="frame">The frame to decode message from.</param>
		/// <param name="context">Decoder context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);			 // The base has decoded header information.
			
			SystemTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			int ATState = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			AtState = (ViaClcL3StateAtState)ATState;
			int ALMPState = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			AlmpState = (ViaClcL3StateAlmpState)ALMPState;
			int INSPState = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			InspState = (ViaClcL3StateInspState)INSPState;
			int IDPState = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			IdpState = (ViaClcL3StateIdpState)IDPState;
			int CSPState = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			CspState = (ViaClcL3StateCspState)CSPState;
			int RUPState = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			RupState = (ViaClcL3StateRupState)RUPState;
			int OMPState = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			OmpState = (ViaClcL3StateOmpState)OMPState;
			int HYBRIDState = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			HybridState = (ViaSlottedModeFlag)HYBRIDState;
			
		}       //DecodeMessage()
		
		#endregion // Private methods
	} // message class	
} // namespace

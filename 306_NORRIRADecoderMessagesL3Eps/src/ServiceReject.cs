using System;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region Message Class
	/// <summary>
	/// Represents the 3GPP message LTE Service Reject
	/// </summary>
	[MessageAttribute(MessageIdentity.LTE_OUTBOUND_MM_SERVICE_REJECT)]
	[ParentMessageAttribute(new byte[] { 0x07,0x4e },typeof(L3Eps.EpsMmMessage))]
    [DisplayName("Service Reject")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class ServiceReject :  L3Eps.EpsMmMessage
    {
		#region Private Data
		IeEmmCause emmCause;
		IeGprsTimer optionalT3442Value;
		IeGprsTimer2 optionalT3346Value;
		#endregion Private Data

		#region Static Identification Methods
		/// <summary>
		/// Called from the L3MessageFactory object when a new message is to be identified and possibly created.
		/// If the data matches the criteria for this type of 3GPP message a new object is returned, otherwise
		/// the method returns null.
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return  DecodedMessage.InternalCreateMessage(manager,data,typeof(L3Eps.ServiceReject)); 			 
		}
		
		/// <summary>
		/// Called from the message identity object to create a new ServiceReject object
		/// </summary>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ServiceReject(identity,data);
		}
		#endregion Static Identification Methods

		#region Constructor
		/// <summary>
		/// Creates a new ServiceReject message object.
		/// </summary>
		protected  ServiceReject(MessageIdentity identity, Frame data) 
			: base(identity,data)
		{
		}
		#endregion Constructor

		#region Public Properties
		/// <summary>
		/// EMM Cause. IE in CCElementLibrary.
		/// </summary>
		public IeEmmCause EmmCause { get { return emmCause; } internal set { emmCause = value; } }

		/// <summary>
		/// T3442 Value. IE in CCElementLibrary.
		/// </summary>
		public IeGprsTimer OptionalT3442Value { get { return optionalT3442Value; } internal set { optionalT3442Value = value; } }

		/// <summary>
		/// T3346 Value. IE in CCElementLibrary.
		/// </summary>
		public IeGprsTimer2 OptionalT3346Value { get { return optionalT3346Value; } internal set { optionalT3346Value = value; } }
		#endregion Public Properties

		#region Decode Methods
		/// <summary>
		/// Called from base class when it is time for the message to decode itself. The derived message
		/// is expected to provide this override.
		/// </summary>
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context )
		{	
			base.DecodeMessage (frame, cursor, context);
		
			IeEmmCause cause = new IeEmmCause();
			cause.Decode(frame, cursor, context);
			this.EmmCause = cause;

			bool done = false;
			while (!done)
			{
				if (this.OptionalT3442Value == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x5B))
				{
					IeGprsTimer t3442 = new IeGprsTimer();
					t3442.Decode(frame, cursor, context);
					this.OptionalT3442Value = t3442;
					continue;
				}
				if (this.OptionalT3346Value == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x5F))
				{
					IeGprsTimer2 t3346 = new IeGprsTimer2();
					t3346.Decode(frame, cursor, context);
					this.OptionalT3346Value = t3346;
					continue;
				}
				done = true;
			}
		}
		#endregion Decode Methods

		#region CS Fallback Blocking
		/// <summary>
		/// Determines if the service reject message contains an emm cause indicating that CS Fallback is blocked.
		/// </summary>
		public bool CsfbBlockCause 
		{
			get
			{
				bool retval = false;
				
				byte causeValue = EmmCause.CauseValue;

				switch (causeValue)
				{
					case 0x03: // Illegal User
						retval = true;
						break;
					case 0x04: // Illegal UE
						retval = true;
						break;
					case 0x05: // IMEI not accepted
						retval = true;
						break;
					case 0x06: // Illegal ME
						retval = true;
						break;
					case 0x07: //EPS Service not Allowed
						retval = true;
						break;
					case 0x08: //EPS Service and Non-EPS Service Not Allowed
						retval = true;
						break;
					case 0x09: // UE Identity cannot be derived by the network
						retval = false;
						break;
					case 0x0a: // Implicty Detached
						retval = false;
						break;
					case 0x0b: // PLMN Not Allowed
						retval = false;
						break;
					case 0x0c: // Tracking Area Not Allowed
						retval = false;
						break;
					case 0x0d: // Roaming Not Allowed in this TA
						retval = false;
						break;
					case 0x0e: // EPS Service Not Allowed in Plmn
						retval = true;
						break;
					case 0x0f: // NO SUITABLE CELL IN TA
						retval = false;
						break;
					case 0x10: // MSC Temporarily Unavailable
						retval = true;
						break;
					case 0x11: // Network Failure
						retval = true;
						break;
					case 0x12: //CS Domain Not Available
						retval = false;
						break;
					case 0x19: // EPS Services Not Allowed Based On Subscription Information
						retval = false;
						break;
					default:
						if (causeValue == 0x27)
						{
							retval = true;
						}
						else
						{
							retval = false;
						}
						break;
				}
				
				return retval;
			}
		}
		#endregion CS Fallback Blocking
    }
	#endregion Message Class
}

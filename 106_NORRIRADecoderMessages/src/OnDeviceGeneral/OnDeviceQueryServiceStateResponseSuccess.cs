using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
	#region Class QueryServiceStateResponseSuccess

	/// <summary>
	/// Internal Class OnDevice auto-generated from EMPSL file
	/// </summary>    
    [MessageAttribute(MessageIdentity.ODQUERYSERVICESTATERESPONSESUCCESS)]
	[Serializable()]
	[DisplayName("Query Service State Response Success")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(new byte[] { 0x13, 0x02 }, typeof(GeneralOnDeviceMessage))]
	public class OnDeviceQueryServiceStateResponseSuccess: GeneralOnDeviceMessage
	{
		#region Nested Types
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ServiceContextArrayElement
		{
			#region Class-Level Declarations
			
			private ServiceId m_serviceStateId;
			private ContextId m_contextStateId;
			private State m_state;
			private LicenseState m_licenseState;
			private ReservationState m_reservationState;
			
			public ServiceId ServiceStateId
			{
				get
				{
					
					return m_serviceStateId;
				}
                internal set
				{
					m_serviceStateId = value;
				}
			}
			public ContextId ContextStateId
			{
				get
				{
					
					return m_contextStateId;
				}
                internal set
				{
					
					m_contextStateId = value;
				}
			}
			public State State
			{
				get
				{
					
					return m_state;
				}
                internal set
				{
					
					m_state = value;
				}
			}
			public LicenseState LicenseState
			{
				get
				{
					
					return m_licenseState;
				}
                internal set
				{
					m_licenseState = value;
				}
			}
			public ReservationState ReservationState
			{
				get
				{
					
					return m_reservationState;
				}
                internal set
				{
					m_reservationState = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				do
				{
					
					int loop0 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					ServiceStateId = (ServiceId)loop0;
						
					int loop1 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					ContextStateId = (ContextId)loop1;
				
					int loop2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
					State = (State)loop2;
				
					int loop3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
					LicenseState = (LicenseState)loop3;
				
					int loop4 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
					ReservationState = (ReservationState)loop4;
				} while (false);
			}
			#endregion
		}
		#endregion

		#region Class-Level Declarations
		
		private ReadOnlyCollection<OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement> m_serviceContextArray;
		private ushort m_numberOfServiceContext;


		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
		MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryServiceStateResponseSuccess));
		}

		protected static new Message CreateMessage(MessageIdentity identity,Frame data)
		{
			return new OnDeviceQueryServiceStateResponseSuccess(identity, data);
		}
		protected OnDeviceQueryServiceStateResponseSuccess(MessageIdentity identity, Frame data): 
			base(identity, data)
		{
		
		}
		public ushort NumberOfServiceContext
		{
			get
			{
				
				return m_numberOfServiceContext;
			}
            internal set
			{
				m_numberOfServiceContext = value;
			}
		}
		public ReadOnlyCollection<OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement> ServiceContextArray
		{
			get
			{
				
				if (m_serviceContextArray==null)
				m_serviceContextArray = new ReadOnlyCollection<OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement>(new List<OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement>());
				return m_serviceContextArray;
			}
            internal set
			{
				m_serviceContextArray = value;
			}
		}

		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
		
			NumberOfServiceContext = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
			do
			{
                
			    //decode "ServiceContextArray" with a smart repeat element dependent on a variable length integer.			    
			    int smartLoopCount = System.Math.Min(65536, NumberOfServiceContext);
			    List<OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement> loop0_data = new List<OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement>(smartLoopCount);               
			    
			    for (int smartLoopIndex=0; (smartLoopIndex < 65536) && (smartLoopIndex < NumberOfServiceContext); smartLoopIndex++)
			    {                    
                    OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement loop0 = new OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement();
                    loop0.Decode(frame, cursor, context);
                    loop0_data.Add(loop0);
                }
                
                ServiceContextArray = new ReadOnlyCollection<OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement>(loop0_data);
                    
			} while (false);
		}
		#endregion
	}
	#endregion
}

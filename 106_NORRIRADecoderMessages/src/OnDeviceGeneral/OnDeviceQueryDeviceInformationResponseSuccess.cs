using System;
using System.CodeDom.Compiler;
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
	#region Class QueryDeviceInformationResponseSuccess

	/// <summary>
	/// Internal Class OnDevice auto-generated from EMPSL file
	/// </summary>    
    [MessageAttribute(MessageIdentity.ODQUERYDEVICEINFOR)]
	[Serializable()]
	[DisplayName("Query Device Information Response Success")]
	[MessagePath("Mode Reports;OnDevice;General")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(new byte[] { 0x11, 0x02 }, typeof(GeneralOnDeviceMessage))]
	public partial class OnDeviceQueryDeviceInformationResponseSuccess: GeneralOnDeviceMessage
	{
		#region Class-Level Declarations
		
		private byte m_vendorLength;
		private IeAsciiString_NullTerminated m_optionalVendor;
		private byte m_modelLength;
		private IeAsciiString_NullTerminated m_optionalModel;
		private byte m_revisionLength;
		private IeAsciiString_NullTerminated m_optionalRevision;
		private byte m_equipmentIdentityLength;
		private IeAsciiString_NullTerminated m_optionalEquipmentIdentity;
		private byte m_subscriberIdentityLength;
		private IeAsciiString_NullTerminated m_optionalSubscriberIdentity;


		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
		MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryDeviceInformationResponseSuccess));
		}

		protected static new Message CreateMessage(MessageIdentity identity,Frame data)
		{
			return new OnDeviceQueryDeviceInformationResponseSuccess(identity, data);
		}
		public byte VendorLength
		{
			get
			{
				
				return m_vendorLength;
			}
            internal set
			{
				m_vendorLength = value;
			}
		}
		public IeAsciiString_NullTerminated OptionalVendor
		{
			get
			{
				
				return m_optionalVendor;
			}
            internal set
			{
				
				m_optionalVendor = value;
			}
		}
		public byte ModelLength
		{
			get
			{
				
				return m_modelLength;
			}
            internal set
			{
				m_modelLength = value;
			}
		}
		public IeAsciiString_NullTerminated OptionalModel
		{
			get
			{
				
				return m_optionalModel;
			}
            internal set
			{
				m_optionalModel = value;
			}
		}
		public byte RevisionLength
		{
			get
			{
				
				return m_revisionLength;
			}
            internal set
			{
				
				m_revisionLength = value;
			}
		}
		public IeAsciiString_NullTerminated OptionalRevision
		{
			get
			{
				
				return m_optionalRevision;
			}
            internal set
			{
				m_optionalRevision = value;
			}
		}
		public byte EquipmentIdentityLength
		{
			get
			{
				
				return m_equipmentIdentityLength;
			}
            internal set
			{
				
				m_equipmentIdentityLength = value;
			}
		}
		public IeAsciiString_NullTerminated OptionalEquipmentIdentity
		{
			get
			{
				
				return m_optionalEquipmentIdentity;
			}
            internal set
			{
				m_optionalEquipmentIdentity = value;
			}
		}
		public byte SubscriberIdentityLength
		{
			get
			{
				
				return m_subscriberIdentityLength;
			}
            internal set
			{
				
				m_subscriberIdentityLength = value;
			}
		}
		public IeAsciiString_NullTerminated OptionalSubscriberIdentity
		{
			get
			{
				
				return m_optionalSubscriberIdentity;
			}
            internal set
			{
				
				m_optionalSubscriberIdentity = value;
			}
		}

		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
		
			do
			{
                
    			VendorLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
	    		if (VendorLength > 0) 
                {    
    			
    				IeAsciiString_NullTerminated OptionalVendor_ = new IeAsciiString_NullTerminated();
	    			OptionalVendor_.Decode(frame, cursor, context);
		    		OptionalVendor = OptionalVendor_;
    			}
            
    			ModelLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
	    		if (ModelLength > 0) 
                {    
    			
    				IeAsciiString_NullTerminated OptionalModel_ = new IeAsciiString_NullTerminated();
	    			OptionalModel_.Decode(frame, cursor, context);
		    		OptionalModel = OptionalModel_;
    			}
            
    			RevisionLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
	    		if (RevisionLength > 0) 
                {    
    			
    				IeAsciiString_NullTerminated OptionalRevision_ = new IeAsciiString_NullTerminated();
	    			OptionalRevision_.Decode(frame, cursor, context);
		    		OptionalRevision = OptionalRevision_;
    			}
            
    			EquipmentIdentityLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
	    		if (EquipmentIdentityLength > 0) 
                {    
    			
    				IeAsciiString_NullTerminated OptionalEquipmentIdentity_ = new IeAsciiString_NullTerminated();
	    			OptionalEquipmentIdentity_.Decode(frame, cursor, context);
		    		OptionalEquipmentIdentity = OptionalEquipmentIdentity_;
    			}
            
    			SubscriberIdentityLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
	    		if (SubscriberIdentityLength > 0) 
                {    
    			
    				IeAsciiString_NullTerminated OptionalSubscriberIdentity_ = new IeAsciiString_NullTerminated();
	    			OptionalSubscriberIdentity_.Decode(frame, cursor, context);
		    		OptionalSubscriberIdentity = OptionalSubscriberIdentity_;
    			}
            } while (false);
		}
		#endregion
	}
	#endregion
}

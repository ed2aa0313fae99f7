using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.ComponentModel;

using System.Runtime.Serialization.Formatters.Binary;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using IdentityRepos = NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary-->
    /// Service Request
    /// </summary-->
    [DisplayName ("Service Request")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x0c}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2060)]
    public class GmmServiceRequest : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmServiceRequest) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmServiceRequest( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmServiceRequest
        /// </summary-->
        protected GmmServiceRequest( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    
	
		public IeServiceType ServiceType
        {
            get; internal set;
        }
		public IeCipheringKeySequenceNumber CipheringKeySequenceNumber
        {
            get; internal set;
        }
		public IeMobileIdentity Ptmsi
        {
            get; internal set;
        }

		public IePdpContextStatus OptionalPdpContextStatus
        {
            get; internal set;
        }

		public IeMbmsContextStatus OptionalMbmsContextStatus
        {
            get; internal set;
        }

		public IeUplinkDataStatus OptionalUplinkDataStatus
        {
            get; internal set;
        }

		public IeDeviceProperties OptionalDeviceProperties
        {
            get; internal set;
        }


        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            //ServiceType
            IeServiceType ServiceType = new IeServiceType();
            ServiceType.Decode( frame, cursor, context );
            this.ServiceType = ServiceType;
            //CipheringKeySequenceNumber
            IeCipheringKeySequenceNumber CipheringKeySequenceNumber = new IeCipheringKeySequenceNumber();
            CipheringKeySequenceNumber.Decode( frame, cursor, context );
            this.CipheringKeySequenceNumber = CipheringKeySequenceNumber;
            //Ptmsi
            IeMobileIdentity Ptmsi = new IeMobileIdentity();
            Ptmsi.Decode( frame, cursor, context );
            this.Ptmsi = Ptmsi;
            // Optional PdpContextStatus
            bool mandatoryOptionalPdpContextStatus = false;
            while( !mandatoryOptionalPdpContextStatus  )
            {
                if( OptionalPdpContextStatus == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 50 ) )
                {
					IePdpContextStatus OptionalPdpContextStatus = new IePdpContextStatus();
					OptionalPdpContextStatus.Decode( frame, cursor, context );
					this.OptionalPdpContextStatus = OptionalPdpContextStatus;
                }
                // Optional MbmsContextStatus
                else if( OptionalMbmsContextStatus == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  53 ) )
                {
					IeMbmsContextStatus OptionalMbmsContextStatus = new IeMbmsContextStatus();
					OptionalMbmsContextStatus.Decode( frame, cursor, context );
					this.OptionalMbmsContextStatus = OptionalMbmsContextStatus;
                }
                // Optional UplinkDataStatus
                else if( OptionalUplinkDataStatus == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  54 ) )
                {
					IeUplinkDataStatus OptionalUplinkDataStatus = new IeUplinkDataStatus();
					OptionalUplinkDataStatus.Decode( frame, cursor, context );
					this.OptionalUplinkDataStatus = OptionalUplinkDataStatus;
                }
                // Optional DeviceProperties
                else if( OptionalDeviceProperties == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 4, 13 ) )
                {
					IeDeviceProperties OptionalDeviceProperties = new IeDeviceProperties();
					OptionalDeviceProperties.Decode( frame, cursor, context );
					this.OptionalDeviceProperties = OptionalDeviceProperties;
                }
                else
                {
                    mandatoryOptionalPdpContextStatus = true;
                }
            }
       	}

    }
}

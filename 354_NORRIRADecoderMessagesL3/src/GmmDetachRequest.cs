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
    /// Detach Request
    /// </summary-->
    [DisplayName ("Detach Request")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x05}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2053)]
    public class GmmDetachRequest : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmDetachRequest) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmDetachRequest( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmDetachRequest
        /// </summary-->
        protected GmmDetachRequest( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    
	
		public TagNW_TO_MS OptionalNW_TO_MS
        {
            get; internal set;
        }

		public TagMS_TO_NW OptionalMS_TO_NW
        {
            get; internal set;
        }

        
        /// <summary-->
        /// A tag is defined for a specific case (there are difference with this IE) 
        /// </summary-->
        [Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]

        
        public class TagNW_TO_MS
        {
			public IeForceToStandby ForceToStandby
			{
				get; internal set;
			}
			public IeDetachType DetachType
			{
				get; internal set;
			}

			public IeGmmCause OptionalGmmCause
			{
				get; internal set;
			}
			

            /// <summary-->
            /// Part of decoding a message
            /// </summary-->
			public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
			{
			
			
				//ForceToStandby
				IeForceToStandby ForceToStandby = new IeForceToStandby();
				ForceToStandby.Decode( frame, cursor, context );
				this.ForceToStandby = ForceToStandby;
				//DetachType
				IeDetachType DetachType = new IeDetachType();
				DetachType.Decode( frame, cursor, context );
				this.DetachType = DetachType;
				// Optional GmmCause
				bool mandatoryOptionalGmmCause = false;
				while( !mandatoryOptionalGmmCause  )
				{
					if( OptionalGmmCause == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 37 ) )
					{
						IeGmmCause OptionalGmmCause = new IeGmmCause();
						OptionalGmmCause.Decode( frame, cursor, context );
						this.OptionalGmmCause = OptionalGmmCause;
					}
					else
					{
						mandatoryOptionalGmmCause = true;
					}
				}
			}
			

        }
        
        /// <summary-->
        /// A tag is defined for a specific case (there are difference with this IE) 
        /// </summary-->
        [Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]

        
        public class TagMS_TO_NW
        {
			public IeSpareHalfOctet SpareHalfOctet
			{
				get; internal set;
			}
			public IeDetachType DetachType
			{
				get; internal set;
			}

			public IeMobileIdentity OptionalPtmsi
			{
				get; internal set;
			}
			public IeP_TmsiSignature2 OptionalPtmsiSignature
			{
				get; internal set;
			}
			

            /// <summary-->
            /// Part of decoding a message
            /// </summary-->
			public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
			{
			
			
				//SpareHalfOctet
				IeSpareHalfOctet SpareHalfOctet = new IeSpareHalfOctet();
				SpareHalfOctet.Decode( frame, cursor, context );
				this.SpareHalfOctet = SpareHalfOctet;
				//DetachType
				IeDetachType DetachType = new IeDetachType();
				DetachType.Decode( frame, cursor, context );
				this.DetachType = DetachType;
				// Optional Ptmsi
				bool mandatoryOptionalPtmsi = false;
				while( !mandatoryOptionalPtmsi  )
				{
					if( OptionalPtmsi == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 24 ) )
					{
						IeMobileIdentity OptionalPtmsi = new IeMobileIdentity();
						OptionalPtmsi.Decode( frame, cursor, context );
						this.OptionalPtmsi = OptionalPtmsi;
					}
					// Optional PtmsiSignature
					else if( OptionalPtmsiSignature == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 25 ) )
					{
						IeP_TmsiSignature2 OptionalPtmsiSignature = new IeP_TmsiSignature2();
						OptionalPtmsiSignature.Decode( frame, cursor, context );
						this.OptionalPtmsiSignature = OptionalPtmsiSignature;
					}
					else
					{
						mandatoryOptionalPtmsi = true;
					}
				}
			}
			

        }
        

        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            // Network to MS direction
            if( context.Direction == MessageDirection.FromNetwork )
            {
	            TagNW_TO_MS NW_TO_MS = new TagNW_TO_MS();
	            NW_TO_MS.Decode( frame, cursor, context );
	            OptionalNW_TO_MS = NW_TO_MS;
            }

            // MS to Network
            else
            {
	            TagMS_TO_NW MS_TO_NW = new TagMS_TO_NW();
	            MS_TO_NW.Decode( frame, cursor, context );
	            OptionalMS_TO_NW = MS_TO_NW;
            }
       	}

    }
}

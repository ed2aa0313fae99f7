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
    /// Authentication and Ciphering Response
    /// </summary-->
    [DisplayName ("Authentication and Ciphering Response")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x13}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2067)]
    public class GmmAuthenticationAndCipheringResponse : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmAuthenticationAndCipheringResponse) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmAuthenticationAndCipheringResponse( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmAuthenticationAndCipheringResponse
        /// </summary-->
        protected GmmAuthenticationAndCipheringResponse( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    
	
		public IeSpareHalfOctet spareHalfOctet
        {
            get; internal set;
        }
		public IeAcReferenceNumber acReferenceNumber
        {
            get; internal set;
        }

		public IeAuthenticationResponseParameter OptionalauthenticationParameterResponse
        {
            get; internal set;
        }

		public IeMobileIdentity Optionalimeisv
        {
            get; internal set;
        }

		public IeAuthenticationResponseParameterExtension OptionalauthenticationParameterExt
        {
            get; internal set;
        }


        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            //spareHalfOctet
            IeSpareHalfOctet spareHalfOctet = new IeSpareHalfOctet();
            spareHalfOctet.Decode( frame, cursor, context );
            this.spareHalfOctet = spareHalfOctet;
            //acReferenceNumber
            IeAcReferenceNumber acReferenceNumber = new IeAcReferenceNumber();
            acReferenceNumber.Decode( frame, cursor, context );
            this.acReferenceNumber = acReferenceNumber;
            // Optional authenticationParameterResponse
            bool mandatoryOptionalauthenticationParameterResponse = false;
            while( !mandatoryOptionalauthenticationParameterResponse  )
            {
                if( OptionalauthenticationParameterResponse == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  34 ) )
                {
					IeAuthenticationResponseParameter OptionalauthenticationParameterResponse = new IeAuthenticationResponseParameter();
					OptionalauthenticationParameterResponse.Decode( frame, cursor, context );
					this.OptionalauthenticationParameterResponse = OptionalauthenticationParameterResponse;
                }
                // Optional imeisv
                else if( Optionalimeisv == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  35 ) )
                {
					IeMobileIdentity Optionalimeisv = new IeMobileIdentity();
					Optionalimeisv.Decode( frame, cursor, context );
					this.Optionalimeisv = Optionalimeisv;
                }
                // Optional authenticationParameterExt
                else if( OptionalauthenticationParameterExt == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  41 ) )
                {
					IeAuthenticationResponseParameterExtension OptionalauthenticationParameterExt = new IeAuthenticationResponseParameterExtension();
					OptionalauthenticationParameterExt.Decode( frame, cursor, context );
					this.OptionalauthenticationParameterExt = OptionalauthenticationParameterExt;
                }
                else
                {
                    mandatoryOptionalauthenticationParameterResponse = true;
                }
            }
       	}

    }
}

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
    /// Authentication and Ciphering Failure
    /// </summary-->
    [DisplayName ("Authentication and Ciphering Failure")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x1c}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2076)]
    public class GmmAuthenticationAndCipheringFailure : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmAuthenticationAndCipheringFailure) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmAuthenticationAndCipheringFailure( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmAuthenticationAndCipheringFailure
        /// </summary-->
        protected GmmAuthenticationAndCipheringFailure( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    
	
		public IeGmmCause gmmCause
        {
            get; internal set;
        }

		public IeAuthenticationFailureParameter OptionalauthenticationFailureParameter
        {
            get; internal set;
        }


        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            //gmmCause
            IeGmmCause gmmCause = new IeGmmCause();
            gmmCause.Decode( frame, cursor, context );
            this.gmmCause = gmmCause;
            // Optional authenticationFailureParameter
            bool mandatoryOptionalauthenticationFailureParameter = false;
            while( !mandatoryOptionalauthenticationFailureParameter  )
            {
                if( OptionalauthenticationFailureParameter == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  48 ) )
                {
					IeAuthenticationFailureParameter OptionalauthenticationFailureParameter = new IeAuthenticationFailureParameter();
					OptionalauthenticationFailureParameter.Decode( frame, cursor, context );
					this.OptionalauthenticationFailureParameter = OptionalauthenticationFailureParameter;
                }
                else
                {
                    mandatoryOptionalauthenticationFailureParameter = true;
                }
            }
       	}

    }
}

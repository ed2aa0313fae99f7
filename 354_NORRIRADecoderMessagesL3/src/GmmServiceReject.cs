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
    /// Service Reject
    /// </summary-->
    [DisplayName ("Service Reject")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x0e}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2062)]
    public class GmmServiceReject : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmServiceReject) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmServiceReject( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmServiceReject
        /// </summary-->
        protected GmmServiceReject( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    
	
		public IeGmmCause gmmCause
        {
            get; internal set;
        }

		public IeGprsTimer2 OptionalT3346Value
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
            // Optional T3346Value
            bool mandatoryOptionalT3346Value = false;
            while( !mandatoryOptionalT3346Value  )
            {
                if( OptionalT3346Value == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  58 ) )
                {
					IeGprsTimer2 OptionalT3346Value = new IeGprsTimer2();
					OptionalT3346Value.Decode( frame, cursor, context );
					this.OptionalT3346Value = OptionalT3346Value;
                }
                else
                {
                    mandatoryOptionalT3346Value = true;
                }
            }
       	}

    }
}

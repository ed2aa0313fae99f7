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
    /// Identity Response
    /// </summary-->
    [DisplayName ("Identity Response")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x16}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2070)]
    public class GmmIdentityResponse : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmIdentityResponse) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmIdentityResponse( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmIdentityResponse
        /// </summary-->
        protected GmmIdentityResponse( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    
	
		public IeMobileIdentity mobileIdentity
        {
            get; internal set;
        }


        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            //mobileIdentity
            IeMobileIdentity mobileIdentity = new IeMobileIdentity();
            mobileIdentity.Decode( frame, cursor, context );
            this.mobileIdentity = mobileIdentity;
       	}

    }
}

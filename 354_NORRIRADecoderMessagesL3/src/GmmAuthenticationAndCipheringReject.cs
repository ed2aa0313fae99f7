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
    /// Authentication and Ciphering Reject
    /// </summary-->
    [DisplayName ("Authentication and Ciphering Reject")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x14}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2068)]
    public class GmmAuthenticationAndCipheringReject : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmAuthenticationAndCipheringReject) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmAuthenticationAndCipheringReject( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmAuthenticationAndCipheringReject
        /// </summary-->
        protected GmmAuthenticationAndCipheringReject( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    

        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );
       	}

    }
}

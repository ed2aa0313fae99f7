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
    /// GMM Status
    /// </summary-->
    [DisplayName ("GMM Status")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x20}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2080)]
    public class GmmGmmStatus : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmGmmStatus) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmGmmStatus( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmGmmStatus
        /// </summary-->
        protected GmmGmmStatus( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    
	
		public IeGmmCause gmmCause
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
       	}

    }
}

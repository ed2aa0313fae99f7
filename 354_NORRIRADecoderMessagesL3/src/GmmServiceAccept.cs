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
    /// Service Accept
    /// </summary-->
    [DisplayName ("Service Accept")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x0d}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2061)]
    public class GmmServiceAccept : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmServiceAccept) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmServiceAccept( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmServiceAccept
        /// </summary-->
        protected GmmServiceAccept( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    

		public IePdpContextStatus OptionalpdpContextStatus
        {
            get; internal set;
        }

		public IeMbmsContextStatus OptionalmbmsContextStatus
        {
            get; internal set;
        }


        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            // Optional pdpContextStatus
            bool mandatoryOptionalpdpContextStatus = false;
            while( !mandatoryOptionalpdpContextStatus  )
            {
                if( OptionalpdpContextStatus == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  50 ) )
                {
					IePdpContextStatus OptionalpdpContextStatus = new IePdpContextStatus();
					OptionalpdpContextStatus.Decode( frame, cursor, context );
					this.OptionalpdpContextStatus = OptionalpdpContextStatus;
                }
                // Optional mbmsContextStatus
                else if( OptionalmbmsContextStatus == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  53 ) )
                {
					IeMbmsContextStatus OptionalmbmsContextStatus = new IeMbmsContextStatus();
					OptionalmbmsContextStatus.Decode( frame, cursor, context );
					this.OptionalmbmsContextStatus = OptionalmbmsContextStatus;
                }
                else
                {
                    mandatoryOptionalpdpContextStatus = true;
                }
            }
       	}

    }
}

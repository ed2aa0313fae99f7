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
    /// Attach Complete
    /// </summary-->
    [DisplayName ("Attach Complete")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x03}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2051)]
    public class GmmAttachComplete : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmAttachComplete) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmAttachComplete( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmAttachComplete
        /// </summary-->
        protected GmmAttachComplete( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    

		public IeInterRatInformationContainer OptionalInterRatHandoverInformation
        {
            get; internal set;
        }

		public IeEutranInterRatInformationContainer OptionalEutranInterRatHandoverInformation
        {
            get; internal set;
        }


        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            // Optional InterRatHandoverInformation
            bool mandatoryOptionalInterRatHandoverInformation = false;
            while( !mandatoryOptionalInterRatHandoverInformation  )
            {
                if( OptionalInterRatHandoverInformation == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  39 ) )
                {
					IeInterRatInformationContainer OptionalInterRatHandoverInformation = new IeInterRatInformationContainer();
					OptionalInterRatHandoverInformation.Decode( frame, cursor, context );
					this.OptionalInterRatHandoverInformation = OptionalInterRatHandoverInformation;
                }
                // Optional EutranInterRatHandoverInformation
                else if( OptionalEutranInterRatHandoverInformation == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  43 ) )
                {
					IeEutranInterRatInformationContainer OptionalEutranInterRatHandoverInformation = new IeEutranInterRatInformationContainer();
					OptionalEutranInterRatHandoverInformation.Decode( frame, cursor, context );
					this.OptionalEutranInterRatHandoverInformation = OptionalEutranInterRatHandoverInformation;
                }
                else
                {
                    mandatoryOptionalInterRatHandoverInformation = true;
                }
            }
       	}

    }
}

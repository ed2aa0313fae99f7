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
    /// P-TMSI Reallocation Command
    /// </summary-->
    [DisplayName ("P-TMSI Reallocation Command")]
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]


		[Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage( new byte[]{0x08, 0x10}, typeof(GmmMessage) )]
    [Message((MessageIdentity) 2064)]
    public class GmmPTmsiReallocationCommand : GmmMessage
    {
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof(GmmPTmsiReallocationCommand) );
		}

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new GmmPTmsiReallocationCommand( identity, data );
       	}

        /// <summary-->
        /// Constructor of the GmmPTmsiReallocationCommand
        /// </summary-->
        protected GmmPTmsiReallocationCommand( MessageIdentity identity, Frame data ) :
            base(  identity, data )
        {
        }
    
	
		public IeMobileIdentity AllocatedPtmsi
        {
            get; internal set;
        }
		public IeRoutingAreaIdentification RoutingAreaIdentification
        {
            get; internal set;
        }
		public IeSpareHalfOctet SpareHalfOctet
        {
            get; internal set;
        }
		public IeForceToStandby ForceToStandby
        {
            get; internal set;
        }

		public IeP_TmsiSignature OptionalPtmsiSignature
        {
            get; internal set;
        }


        /// <summary-->
        /// Part of decoding
        /// </summary-->
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            //AllocatedPtmsi
            IeMobileIdentity AllocatedPtmsi = new IeMobileIdentity();
            AllocatedPtmsi.Decode( frame, cursor, context );
            this.AllocatedPtmsi = AllocatedPtmsi;
            //RoutingAreaIdentification
            IeRoutingAreaIdentification RoutingAreaIdentification = new IeRoutingAreaIdentification();
            RoutingAreaIdentification.Decode( frame, cursor, context );
            this.RoutingAreaIdentification = RoutingAreaIdentification;
            //SpareHalfOctet
            IeSpareHalfOctet SpareHalfOctet = new IeSpareHalfOctet();
            SpareHalfOctet.Decode( frame, cursor, context );
            this.SpareHalfOctet = SpareHalfOctet;
            //ForceToStandby
            IeForceToStandby ForceToStandby = new IeForceToStandby();
            ForceToStandby.Decode( frame, cursor, context );
            this.ForceToStandby = ForceToStandby;
            // Optional PtmsiSignature
            bool mandatoryOptionalPtmsiSignature = false;
            while( !mandatoryOptionalPtmsiSignature  )
            {
                if( OptionalPtmsiSignature == null && DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8,  25 ) )
                {
					IeP_TmsiSignature OptionalPtmsiSignature = new IeP_TmsiSignature();
					OptionalPtmsiSignature.Decode( frame, cursor, context );
					this.OptionalPtmsiSignature = OptionalPtmsiSignature;
                }
                else
                {
                    mandatoryOptionalPtmsiSignature = true;
                }
            }
       	}

    }
}

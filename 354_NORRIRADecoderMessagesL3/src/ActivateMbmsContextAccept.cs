#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Description for ClassL3ActivateMbmsContextAccept.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]    
    [System.Reflection.Obfuscation( Feature = "renaming", Exclude = true )]
    [ParentMessage( new byte[] { 10, 87 }, typeof( SmMessage ) )]
    [MessageAttribute( MessageIdentity.L3ActivateMbmsContextAccept )]
    [System.ComponentModel.DisplayName( "Activate MBMS Context Accept" )]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class ActivateMbmsContextAccept : SmMessage 
    {
        /// <summary>
        /// Used by the <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage"/> 
        /// to initiate identification of this message.
        /// THIS METHOD MUST IMMEDIATELY CALL <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage"/> 
        /// for proper MSL layering.
        /// </summary>
        /// <param name="manager"><see cref="NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager"/> 
        /// to be passed along from the container message.</param>
        /// <param name="cursor"><see cref="NORRIRA.DataModel.Cursor"/> to be passed along from the container message.</param>
        /// <param name="data"><see cref="NORRIRA.DataModel.Frame"/> to be passed along from the container message.</param>
        /// <param name="context"><see cref="NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext"/> 
        /// to be passed along from the container message.</param>
        /// <returns>The <see cref="NORRIRA.DataModel.Message"/> object if successful, otherwise null.</returns>
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( ActivateMbmsContextAccept ) );
        }

        /// <summary>
        /// Creates an instance of this message.
        /// THIS METHOD IS USED INTERNALLY BY MSL AND MUST NOT BE USED OR CALLED.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/> value of this message.</param>
        /// <param name="data">The parent <see cref="Frame"/> containing this message.</param>
        /// <returns>The new <see cref="Message"/> instance.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new ActivateMbmsContextAccept( identity, data );
        }

        /// <summary>
        /// Constructor.
        /// THIS CONSTRUCTOR IS USED INTERNALLY BY MSL AND MUST NOT BE USED OR CALLED.
        /// </summary>
        /// <param name="identity"><see cref="NORRIRA.IdentityRepository.MessageIdentity"/> value for this instance.</param>
        /// <param name="data"><see cref="NORRIRA.DataModel.Frame"/> data for this instance.</param>
        protected ActivateMbmsContextAccept( MessageIdentity identity, Frame data )
          : base( identity, data )
        {
           
        }
        /// <summary>
        /// The "temporaryMobileGroupIdentity" property value. Mandatory, non-repeatable.
        /// </summary>
        public IeTemporaryMobileGroupIdentity temporaryMobileGroupIdentity { get; internal set; }
        
        /// <summary>
        /// The "negotiatedLlc_Sapi" property value. Mandatory, non-repeatable.
        /// </summary>
        public IeLlc_Sapi negotiatedLlc_Sapi { get; internal set; }
        
        
        /// <summary>
        /// The "mbmsProtocolConfigurationOptions" property value (optional). Optional, non-repeatable.
        /// </summary>
        public IeMbmsProtocolConfigurationOptions OptionalmbmsProtocolConfigurationOptions { get; internal set; }
        
        /// <summary>
        /// DECODING COMPONENT OF MSL.
        /// THIS METHOD IS USED INTERNALLY BY MSL AND MUST NOT BE USED OR CALLED.
        /// </summary>
        /// <param name="frame">THIS PARAMETER IS USED INTERNALLY BY MSL AND MUST NOT BE USED OR CALLED.</param>
        /// <param name="cursor">THIS PARAMETER IS USED INTERNALLY BY MSL AND MUST NOT BE USED OR CALLED.</param>
        /// <param name="context">THIS PARAMETER IS USED INTERNALLY BY MSL AND MUST NOT BE USED OR CALLED.</param>
        [System.Reflection.Obfuscation( Feature = "variable renaming", Exclude = false )]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
                  
		IeTemporaryMobileGroupIdentity temp42 = new IeTemporaryMobileGroupIdentity();
		temp42.Decode(frame, cursor, context);
		temporaryMobileGroupIdentity = temp42;
		IeLlc_Sapi temp43 = new IeLlc_Sapi();
		temp43.Decode(frame, cursor, context);
		negotiatedLlc_Sapi = temp43;
          
          bool optionalsdone = false;
          while (!optionalsdone)
          {     
		if (OptionalmbmsProtocolConfigurationOptions == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 53))
		{
		IeMbmsProtocolConfigurationOptions temp44 = new IeMbmsProtocolConfigurationOptions();
		temp44.Decode(frame, cursor, context);
		OptionalmbmsProtocolConfigurationOptions = temp44;
		}
		else
		{
		  optionalsdone = true;
		}
	    }          
        
        }
        
    }
}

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
    /// Description for ClassL3SmNotification.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]    
    [System.Reflection.Obfuscation( Feature = "renaming", Exclude = true )]
    [ParentMessage( new byte[] { 10, 93 }, typeof( SmMessage ) )]
    [MessageAttribute( MessageIdentity.L3SmNotification )]
    [System.ComponentModel.DisplayName( "Notification" )]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class SmNotification : SmMessage 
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
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( SmNotification ) );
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
            return new SmNotification( identity, data );
        }

        /// <summary>
        /// Constructor.
        /// THIS CONSTRUCTOR IS USED INTERNALLY BY MSL AND MUST NOT BE USED OR CALLED.
        /// </summary>
        /// <param name="identity"><see cref="NORRIRA.IdentityRepository.MessageIdentity"/> value for this instance.</param>
        /// <param name="data"><see cref="NORRIRA.DataModel.Frame"/> data for this instance.</param>
        protected SmNotification( MessageIdentity identity, Frame data )
          : base( identity, data )
        {
           
        }
        /// <summary>
        /// The "notificationIndicator" property value. Mandatory, non-repeatable.
        /// </summary>
        public IeSmNotificationIndicator NotificationIndicator { get; internal set; }
        
        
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
                  
		IeSmNotificationIndicator temp27 = new IeSmNotificationIndicator();
		temp27.Decode(frame, cursor, context);
		NotificationIndicator = temp27;
          
        
        }
        
    }
}

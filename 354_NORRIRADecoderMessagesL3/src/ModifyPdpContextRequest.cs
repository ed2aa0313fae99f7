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
    /// Description for ClassL3ModifyPdpContextRequest.
    /// </summary>
    [System.Reflection.Obfuscation( Feature = "renaming", Exclude = true)]
    [Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" ) ]    
    [ParentMessage( new byte[] { 10, 72 }, typeof( SmMessage ) )]
    [MessageAttribute( MessageIdentity.L3ModifyPdpContextRequest )]
    [System.ComponentModel.DisplayName( "Modify PDP Context Request" )]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class ModifyPdpContextRequest : SmMessage 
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
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( ModifyPdpContextRequest ) );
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
            return new ModifyPdpContextRequest( identity, data );
        }

        /// <summary>
        /// Constructor.
        /// THIS CONSTRUCTOR IS USED INTERNALLY BY MSL AND MUST NOT BE USED OR CALLED.
        /// </summary>
        /// <param name="identity"><see cref="NORRIRA.IdentityRepository.MessageIdentity"/> value for this instance.</param>
        /// <param name="data"><see cref="NORRIRA.DataModel.Frame"/> data for this instance.</param>
        protected ModifyPdpContextRequest( MessageIdentity identity, Frame data )
          : base( identity, data )
        {
           
        }
        /// <summary>
        /// The NW_TO_MS set of fields (optional).
        /// OptionalNW_TO_MS != null means this set of fields is present.
        /// </summary>
        public TagNW_TO_MS OptionalNW_TO_MS { get; internal set; }
        
        /// <summary>
        /// The MS_TO_NW set of fields (optional).
        /// OptionalMS_TO_NW != null means this set of fields is present.
        /// </summary>
        public TagMS_TO_NW OptionalMS_TO_NW { get; internal set; }
        
        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagNW_TO_MS
        {
            
            
            /// <summary>
            /// The "spareHalf" property value. Mandatory, non-repeatable.
            /// </summary>
            public IeSpareHalfOctet Spare { get; internal set; }
            
         
            /// <summary>
            /// The "radioPriority" property value. Mandatory, non-repeatable.
            /// </summary>
            public IeRadioPriority RadioPriority { get; internal set; }
            
         
            /// <summary>
            /// The "LLC-SAPI" property value. Mandatory, non-repeatable.
            /// </summary>
            public IeLlc_Sapi RequestedLlc_Sapi { get; internal set; }
            
         
            /// <summary>
            /// The "qualityOfService" property value. Mandatory, non-repeatable.
            /// </summary>
            public IeQualityOfService NewQoS { get; internal set; }
            
          
            /// <summary>
            /// The "packetDataProtocolAddress" property value (optional). Optional, non-repeatable.
            /// </summary>
            public IePacketDataProtocolAddress OptionalPdpAddress { get; internal set; }
            
            /// <summary>
            /// The "PacketFlowIdentifier" property value (optional). Optional, non-repeatable.
            /// </summary>
            public IePacketFlowIdentifier OptionalPacketFlowIdentifier { get; internal set; }
            
            /// <summary>
            /// The "protocolConfigurationOptions" property value (optional). Optional, non-repeatable.
            /// </summary>
            public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions { get; internal set; }
            
            /// <summary>
            /// The "tft" property value (optional). Optional, non-repeatable.
            /// </summary>
            public IeTrafficFlowTemplate OptionalTFT { get; internal set; }
            
            [System.Reflection.Obfuscation( Feature = "variable renaming", Exclude = false )]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                  
		IeSpareHalfOctet temp95 = new IeSpareHalfOctet();
		temp95.Decode(frame, cursor, context);
		Spare = temp95;
		IeRadioPriority temp96 = new IeRadioPriority();
		temp96.Decode(frame, cursor, context);
		RadioPriority = temp96;
		IeLlc_Sapi temp97 = new IeLlc_Sapi();
		temp97.Decode(frame, cursor, context);
		RequestedLlc_Sapi = temp97;
		IeQualityOfService temp98 = new IeQualityOfService();
		temp98.Decode(frame, cursor, context);
		NewQoS = temp98;
              
              bool optionalsdone = false;
              while (!optionalsdone)
              {     
		if (OptionalPdpAddress == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 43))
		{
		IePacketDataProtocolAddress temp99 = new IePacketDataProtocolAddress();
		temp99.Decode(frame, cursor, context);
		OptionalPdpAddress = temp99;
		}
		else if (OptionalPacketFlowIdentifier == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52))
		{
		IePacketFlowIdentifier temp100 = new IePacketFlowIdentifier();
		temp100.Decode(frame, cursor, context);
		OptionalPacketFlowIdentifier = temp100;
		}
		else if (OptionalProtocolConfigurationOptions == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39))
		{
		IeProtocolConfigurationOptions temp101 = new IeProtocolConfigurationOptions();
		temp101.Decode(frame, cursor, context);
		OptionalProtocolConfigurationOptions = temp101;
		}
		else if (OptionalTFT == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 54))
		{
		IeTrafficFlowTemplate temp102 = new IeTrafficFlowTemplate();
		temp102.Decode(frame, cursor, context);
		OptionalTFT = temp102;
		}
		else
		{
		  optionalsdone = true;
		}
	    }          
            
            }
        }
            
        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagMS_TO_NW
        {
            
            /// <summary>
            /// The "LLC-SAPI" property value (optional). Optional, non-repeatable.
            /// </summary>
            public IeLlc_Sapi OptionalRequestedLlc_Sapi { get; internal set; }
            
            /// <summary>
            /// The "qualityOfService" property value (optional). Optional, non-repeatable.
            /// </summary>
            public IeQualityOfService OptionalRequestedNewQoS { get; internal set; }
            
            /// <summary>
            /// The "Tft" property value (optional). Optional, non-repeatable.
            /// </summary>
            public IeTrafficFlowTemplate OptionalNewTFT { get; internal set; }
            
            /// <summary>
            /// The "protocolConfigurationOptions" property value (optional). Optional, non-repeatable.
            /// </summary>
            public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions { get; internal set; }
            
            [System.Reflection.Obfuscation( Feature = "variable renaming", Exclude = false )]
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                  
                  bool optionalsdone = false;
                  while (!optionalsdone)
                  {     
		if (OptionalRequestedLlc_Sapi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 50))
		{
		IeLlc_Sapi temp78 = new IeLlc_Sapi();
		temp78.Decode(frame, cursor, context);
		OptionalRequestedLlc_Sapi = temp78;
		}
		else if (OptionalRequestedNewQoS == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 48))
		{
		IeQualityOfService temp76 = new IeQualityOfService();
		temp76.Decode(frame, cursor, context);
		OptionalRequestedNewQoS = temp76;
		}
		else if (OptionalNewTFT == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 49))
		{
		IeTrafficFlowTemplate temp77 = new IeTrafficFlowTemplate();
		temp77.Decode(frame, cursor, context);
		OptionalNewTFT = temp77;
		}
		else if (OptionalProtocolConfigurationOptions == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39))
		{
		IeProtocolConfigurationOptions temp79 = new IeProtocolConfigurationOptions();
		temp79.Decode(frame, cursor, context);
		OptionalProtocolConfigurationOptions = temp79;
		}
		else
		{
		  optionalsdone = true;
		}
	    }          
            
            }
        }
        
        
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
                  
            if (context.Direction == MessageDirection.NetworkToMobile)
            {
		TagNW_TO_MS temp75 = new TagNW_TO_MS();
		temp75.Decode(frame, cursor, context);
		OptionalNW_TO_MS = temp75;
		return;
            }

		TagMS_TO_NW temp103 = new TagMS_TO_NW();
		temp103.Decode(frame, cursor, context);
		OptionalMS_TO_NW = temp103;        
        }        
    }
}

using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.CC_MODIFY)]
    [DisplayName("Modify")]
    [ParentMessage(new byte[] {(byte)0x03, (byte)0x17}, typeof(CcMessage))]
    public class Modify
        : CcMessage
    {
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Modify));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Modify(identity, data);
        }
        protected Modify(MessageIdentity identity, Frame data)
            : base (identity, data)
        {

        }


        public IeBearerCapability bearerCapability
        {
            get; internal set; 
        }
        public IeLowLayerComp OptionallowLayerComp
        {
            get; internal set; 
        }
        public IeHighLayerComp OptionalhighLayerComp
        {
            get; internal set; 
        }
        public IeReverseCallSetupDirection OptionalreverseCallSetupDirection
        {
            get; internal set; 
        }
        public IeNetworkInitiatedServiceUpgradeIndicator OptionalnetworkInitiatedServiceUpgradeIndicator
        {
            get; internal set; 
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
		
        	var bearerCapability = new IeBearerCapability();
		bearerCapability.Decode(frame, cursor, context);
		this.bearerCapability = bearerCapability;
		bool completed = false;
        	while (!completed)
        	{
        		if (this.OptionallowLayerComp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7c))
        		{
    				var optionallowLayerComp = new IeLowLayerComp();
			        optionallowLayerComp.Decode(frame, cursor, context);
			        this.OptionallowLayerComp = optionallowLayerComp;
		        }
        	        else if (this.OptionalhighLayerComp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7d))
		        {
			        var optionalhighLayerComp = new IeHighLayerComp();
			        optionalhighLayerComp.Decode(frame, cursor, context);
			        this.OptionalhighLayerComp = optionalhighLayerComp;
		        }
		        else if (this.OptionalreverseCallSetupDirection == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa3))
		        {
			        var optionalreverseCallSetupDirection = new IeReverseCallSetupDirection();
			        optionalreverseCallSetupDirection.Decode(frame, cursor, context);
			        this.OptionalreverseCallSetupDirection = optionalreverseCallSetupDirection;
		        }
		        else if (this.OptionalnetworkInitiatedServiceUpgradeIndicator == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa4))
		        {
			        var optionalnetworkInitiatedServiceUpgradeIndicator = new IeNetworkInitiatedServiceUpgradeIndicator();
			        optionalnetworkInitiatedServiceUpgradeIndicator.Decode(frame, cursor, context);
			        this.OptionalnetworkInitiatedServiceUpgradeIndicator = optionalnetworkInitiatedServiceUpgradeIndicator;
		        }
        		else
        		{
        			completed = true;
            	}
            }
		}
    }
}

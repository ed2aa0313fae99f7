namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    	[Serializable]
    	[ParentMessage( 4, typeof(WcdmaRrcCcchUplinkMessage) )]
        [Message( MessageIdentity.WCDMARRC_CCCH_CELL_UPDATE_FDD_UL_4996 )]
    	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    	[Obfuscation( Feature = "renaming", Exclude = true )]
    	[DisplayName("Cell Update FDD (UL-CCCH)")]
    
        public class CellUpdateFdd : WcdmaRrcCcchUplinkMessage
        {
    
            protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(CellUpdateFdd));
            }
            
            protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
            {
                return new CellUpdateFdd(identity, data);
            }
        
            protected CellUpdateFdd(MessageIdentity identity, Frame data) : base(identity, data)
            {
            }
    
             
        
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags
            {
                get;
                internal set;
            }
            
            public IeU_RNTI u_RNTI
            {
                get;
                internal set;
            }
            
            public IeSTARTList startList
            {
                get;
                internal set;
            }
            
            public byte am_RLC_ErrorIndicationRb2_3or4
            {
                get;
                internal set;
            }
            
            public byte am_RLC_ErrorIndicationRb5orAbove
            {
                get;
                internal set;
            }
            
            public CellUpdateCause cellUpdateCause
            {
                get;
                internal set;
            }
            
            public IeFailureCauseWithProtErrTrId OptionalfailureCause
            {
                get;
                internal set;
            }
            
            public IeRb_timer_indicator rb_timer_indicator
            {
                get;
                internal set;
            }
            
            public EstablishmentCause? OptionalestablishmentCause
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionaltrafficVolumeIndicator
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionalreconfigurationStatusIndicator
            {
                get;
                internal set;
            }
        
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagcsCallType
            {
        
                public byte csCallType
                {
                    get;
                    internal set;
                }
            
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    csCallType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }
            
            public TagcsCallType OptionalcsCallType
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionalhspdschReception_CellFach
            {
                get;
                internal set;
            }
            
            public High_MobilityDetected? OptionalueMobilityStateIndicator
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionalcapabilityChangeIndicator
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionalsupportOfCommonEDCH
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionalsupportOfHS_DSCHDRXOperation
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionalsupportOfMACiis
            {
                get;
                internal set;
            }
        
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagsecurityRevertStatusIndicator
            {
        
                public byte securityRevertStatusIndicator
                {
                    get;
                    internal set;
                }
            
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    securityRevertStatusIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
            
            public TagsecurityRevertStatusIndicator OptionalsecurityRevertStatusIndicator
            {
                get;
                internal set;
            }
            
            public IeDummyIE Optionalspare4
            {
                get;
                internal set;
            }
            
            public IeDummyIE Optionalspare3
            {
                get;
                internal set;
            }
            
            public IeDummyIE Optionalspare2
            {
                get;
                internal set;
            }
            
            public IeDummyIE Optionalspare1
            {
                get;
                internal set;
            }
            
            public IeMeasuredResultsOnRACHFDD_r11 OptionalmeasuredResultsOnRACH
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionalloggedMeasAvailable
            {
                get;
                internal set;
            }
            
            public IeDummyIE OptionalloggedANRResultsAvailable
            {
                get;
                internal set;
            }
        
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                
        IeAsn1OptionalBitmap bitmapofoptionalflags = new IeAsn1OptionalBitmap();
        bitmapofoptionalflags.Decode(frame, cursor, context, 19);
        BitmapOfOptionalFlags = bitmapofoptionalflags;
        
        IeU_RNTI u_rnti = new IeU_RNTI();
        u_rnti.Decode(frame, cursor, context);
        u_RNTI = u_rnti;
        
        IeSTARTList startlist = new IeSTARTList();
        startlist.Decode(frame, cursor, context);
        startList = startlist;
        
        am_RLC_ErrorIndicationRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
        am_RLC_ErrorIndicationRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
                    int cellUpdateCause = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.cellUpdateCause = (CellUpdateCause)cellUpdateCause;

        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeFailureCauseWithProtErrTrId failurecause = new IeFailureCauseWithProtErrTrId();
            failurecause.Decode(frame, cursor, context);
            OptionalfailureCause = failurecause;
        }
        
        IeRb_timer_indicator rb_timer_indicator = new IeRb_timer_indicator();
        rb_timer_indicator.Decode(frame, cursor, context);
        this.rb_timer_indicator = rb_timer_indicator;
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            int establishmentCause = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            OptionalestablishmentCause = (EstablishmentCause?)establishmentCause;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeDummyIE trafficVolumeIndicator = new IeDummyIE();
            trafficVolumeIndicator.Decode(frame, cursor, context);
            OptionaltrafficVolumeIndicator = trafficVolumeIndicator;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeDummyIE reconfigurationStatusIndicator = new IeDummyIE();
            reconfigurationStatusIndicator.Decode(frame, cursor, context);
            OptionalreconfigurationStatusIndicator = reconfigurationStatusIndicator;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            TagcsCallType csCallType = new TagcsCallType();
            csCallType.Decode(frame, cursor, context);
            OptionalcsCallType = csCallType;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
            IeDummyIE hspdschReception_CellFach = new IeDummyIE();
            hspdschReception_CellFach.Decode(frame, cursor, context);
            OptionalhspdschReception_CellFach = hspdschReception_CellFach;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
        {
            int ueMobilityStateIndicator = 0;
            OptionalueMobilityStateIndicator = (High_MobilityDetected?)ueMobilityStateIndicator;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
        {
            IeDummyIE capabilityChangeIndicator = new IeDummyIE();
            capabilityChangeIndicator.Decode(frame, cursor, context);
            OptionalcapabilityChangeIndicator = capabilityChangeIndicator;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
        {
            IeDummyIE supportOfCommonEDCH = new IeDummyIE();
            supportOfCommonEDCH.Decode(frame, cursor, context);
            OptionalsupportOfCommonEDCH = supportOfCommonEDCH;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
        {
            IeDummyIE supportOfHS_DSCHDRXOperation = new IeDummyIE();
            supportOfHS_DSCHDRXOperation.Decode(frame, cursor, context);
            OptionalsupportOfHS_DSCHDRXOperation = supportOfHS_DSCHDRXOperation;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
        {
            IeDummyIE supportOfMACiis = new IeDummyIE();
            supportOfMACiis.Decode(frame, cursor, context);
            OptionalsupportOfMACiis = supportOfMACiis;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
        {
            TagsecurityRevertStatusIndicator securityRevertStatusIndicator = new TagsecurityRevertStatusIndicator();
            securityRevertStatusIndicator.Decode(frame, cursor, context);
            OptionalsecurityRevertStatusIndicator = securityRevertStatusIndicator;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
        {
            IeDummyIE spare4 = new IeDummyIE();
            spare4.Decode(frame, cursor, context);
            Optionalspare4 = spare4;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
        {
            IeDummyIE spare3 = new IeDummyIE();
            spare3.Decode(frame, cursor, context);
            Optionalspare3 = spare3;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
        {
            IeDummyIE spare2 = new IeDummyIE();
            spare2.Decode(frame, cursor, context);
            Optionalspare2 = spare2;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
        {
            IeDummyIE spare1 = new IeDummyIE();
            spare1.Decode(frame, cursor, context);
            Optionalspare1 = spare1;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
        {
            IeMeasuredResultsOnRACHFDD_r11 measuredResultsOnRACH = new IeMeasuredResultsOnRACHFDD_r11();
            measuredResultsOnRACH.Decode(frame, cursor, context);
            OptionalmeasuredResultsOnRACH = measuredResultsOnRACH;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
        {
            IeDummyIE loggedMeasAvailable = new IeDummyIE();
            loggedMeasAvailable.Decode(frame, cursor, context);
            OptionalloggedMeasAvailable = loggedMeasAvailable;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
        {
            IeDummyIE loggedANRResultsAvailable = new IeDummyIE();
            loggedANRResultsAvailable.Decode(frame, cursor, context);
            OptionalloggedANRResultsAvailable = loggedANRResultsAvailable;
        }

            }
        }
}

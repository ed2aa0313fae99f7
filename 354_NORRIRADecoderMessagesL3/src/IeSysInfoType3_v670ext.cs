namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///Type: SEQUENCE
    ///Table 10.2.48.8.3: SYSTEM INFORMATION TYPE 3 information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType3_v670ext {
        
        /// <summary>
        ///Description: bitmap of optional fields
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeDomainSpecificAccessRestrictionParam_v670ext OptionaldomainSpecificAccessRestrictionParametersForPLMNOfMIB {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext OptionaldomainSpecificAccessRestictionForSharedNetwork {
            get;
            internal set;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsTemp;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeDomainSpecificAccessRestrictionParam_v670ext domainSpecificAccessRestrictionParametersForPLMNOfMIBTemp = new IeDomainSpecificAccessRestrictionParam_v670ext();
                domainSpecificAccessRestrictionParametersForPLMNOfMIBTemp.Decode(frame, cursor, context);
                this.OptionaldomainSpecificAccessRestrictionParametersForPLMNOfMIB = domainSpecificAccessRestrictionParametersForPLMNOfMIBTemp;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext domainSpecificAccessRestictionForSharedNetworkTemp = new IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext();
                domainSpecificAccessRestictionForSharedNetworkTemp.Decode(frame, cursor, context);
                this.OptionaldomainSpecificAccessRestictionForSharedNetwork = domainSpecificAccessRestictionForSharedNetworkTemp;
            }
        }
    }
}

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
    ///Table 10.3.5.12: MIMO Parameters information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMIMO_Parameters_r7 {
        
        /// <summary>
        ///Description: bitmap of optional fields
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public MIMO_Operation mimoOperation {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Nullable<MIMO_N_M_Ratio> OptionalmimoN_M_Ratio {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeMIMO_PilotConfiguration OptionalmimoPilotConfiguration {
            get;
            internal set;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsTemp;
            {int mimoOperationTemp = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.mimoOperation = ((MIMO_Operation)(mimoOperationTemp));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                int _OptionalmimoN_M_RatioTemp = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.OptionalmimoN_M_Ratio = new Nullable<MIMO_N_M_Ratio>(((MIMO_N_M_Ratio)(_OptionalmimoN_M_RatioTemp)));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeMIMO_PilotConfiguration mimoPilotConfigurationTemp = new IeMIMO_PilotConfiguration();
                mimoPilotConfigurationTemp.Decode(frame, cursor, context);
                this.OptionalmimoPilotConfiguration = mimoPilotConfigurationTemp;
            }
        }
    }
}

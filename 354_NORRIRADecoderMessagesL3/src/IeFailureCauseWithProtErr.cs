namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    /// <summary> IE FailureCauseWithProtErr &lt;br&gt; 3GPP TS 25.331 11.16.0  10.3.6.35 </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [Serializable()] 
    public class IeFailureCauseWithProtErr 
    {
        public byte _choice_2 { 
            get;
            internal set;
        }

        /// <summary> IE configurationUnsupported &lt;br&gt; Choice Option: Present if _choice_2 = configurationUnsupported</summary>
        public IeFailureCauseWithProtErr.TagconfigurationUnsupported OptionalconfigurationUnsupported { 
            get;
            internal set;
        }

        /// <summary> IE physicalChannelFailure &lt;br&gt; Choice Option: Present if _choice_2 = physicalChannelFailure</summary>
        public IeFailureCauseWithProtErr.TagphysicalChannelFailure OptionalphysicalChannelFailure { 
            get;
            internal set;
        }

        /// <summary> IE incompatibleSimultaneousReconfiguration &lt;br&gt; Choice Option: Present if _choice_2 = incompatibleSimultaneousReconfiguration</summary>
        public IeFailureCauseWithProtErr.TagincompatibleSimultaneousReconfiguration OptionalincompatibleSimultaneousReconfiguration { 
            get;
            internal set;
        }

        /// <summary> IE compressedModeRuntimeError &lt;br&gt; Choice Option: Present if _choice_2 = compressedModeRuntimeError</summary>
        public IeTGPSI OptionalcompressedModeRuntimeError { 
            get;
            internal set;
        }

        /// <summary> IE protocolError &lt;br&gt; Choice Option: Present if _choice_2 = protocolError</summary>
        public IeProtocolErrorInformation OptionalprotocolError { 
            get;
            internal set;
        }

        /// <summary> IE cellUpdateOccurred &lt;br&gt; Choice Option: Present if _choice_2 = cellUpdateOccurred</summary>
        public IeFailureCauseWithProtErr.TagcellUpdateOccurred OptionalcellUpdateOccurred { 
            get;
            internal set;
        }

        /// <summary> IE invalidConfiguration &lt;br&gt; Choice Option: Present if _choice_2 = invalidConfiguration</summary>
        public IeFailureCauseWithProtErr.TaginvalidConfiguration OptionalinvalidConfiguration { 
            get;
            internal set;
        }

        /// <summary> IE configurationIncomplete &lt;br&gt; Choice Option: Present if _choice_2 = configurationIncomplete</summary>
        public IeFailureCauseWithProtErr.TagconfigurationIncomplete OptionalconfigurationIncomplete { 
            get;
            internal set;
        }

        /// <summary> IE unsupportedMeasurement &lt;br&gt; Choice Option: Present if _choice_2 = unsupportedMeasurement</summary>
        public IeFailureCauseWithProtErr.TagunsupportedMeasurement OptionalunsupportedMeasurement { 
            get;
            internal set;
        }

        /// <summary> IE mbmsSessionAlreadyReceivedCorrectly &lt;br&gt; Choice Option: Present if _choice_2 = mbmsSessionAlreadyReceivedCorrectly</summary>
        public IeFailureCauseWithProtErr.TagmbmsSessionAlreadyReceivedCorrectly OptionalmbmsSessionAlreadyReceivedCorrectly { 
            get;
            internal set;
        }

        /// <summary> IE lowerPriorityMBMSService &lt;br&gt; Choice Option: Present if _choice_2 = lowerPriorityMBMSService</summary>
        public IeFailureCauseWithProtErr.TaglowerPriorityMBMSService OptionallowerPriorityMBMSService { 
            get;
            internal set;
        }

        /// <summary> IE spare5 &lt;br&gt; Choice Option: Present if _choice_2 = spare5</summary>
        public IeFailureCauseWithProtErr.Tagspare5 Optionalspare5 { 
            get;
            internal set;
        }

        /// <summary> IE spare4 &lt;br&gt; Choice Option: Present if _choice_2 = spare4</summary>
        public IeFailureCauseWithProtErr.Tagspare4 Optionalspare4 { 
            get;
            internal set;
        }

        /// <summary> IE spare3 &lt;br&gt; Choice Option: Present if _choice_2 = spare3</summary>
        public IeFailureCauseWithProtErr.Tagspare3 Optionalspare3 { 
            get;
            internal set;
        }

        /// <summary> IE spare2 &lt;br&gt; Choice Option: Present if _choice_2 = spare2</summary>
        public IeFailureCauseWithProtErr.Tagspare2 Optionalspare2 { 
            get;
            internal set;
        }

        /// <summary> IE spare1 &lt;br&gt; Choice Option: Present if _choice_2 = spare1</summary>
        public IeFailureCauseWithProtErr.Tagspare1 Optionalspare1 { 
            get;
            internal set;
        }

        /// <summary> Decode </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            switch (_choice_2)
            {
                case 0:
                    var optionalconfigurationUnsupported = new IeFailureCauseWithProtErr.TagconfigurationUnsupported();
                    optionalconfigurationUnsupported.Decode(frame, cursor, context);
                    OptionalconfigurationUnsupported = optionalconfigurationUnsupported;
                    break;
                case 1:
                    var optionalphysicalChannelFailure = new IeFailureCauseWithProtErr.TagphysicalChannelFailure();
                    optionalphysicalChannelFailure.Decode(frame, cursor, context);
                    OptionalphysicalChannelFailure = optionalphysicalChannelFailure;
                    break;
                case 2:
                    var optionalincompatibleSimultaneousReconfiguration = new IeFailureCauseWithProtErr.TagincompatibleSimultaneousReconfiguration();
                    optionalincompatibleSimultaneousReconfiguration.Decode(frame, cursor, context);
                    OptionalincompatibleSimultaneousReconfiguration = optionalincompatibleSimultaneousReconfiguration;
                    break;
                case 3:
                    var optionalcompressedModeRuntimeError = new IeTGPSI();
                    optionalcompressedModeRuntimeError.Decode(frame, cursor, context);
                    OptionalcompressedModeRuntimeError = optionalcompressedModeRuntimeError;
                    break;
                case 4:
                    var optionalprotocolError = new IeProtocolErrorInformation();
                    optionalprotocolError.Decode(frame, cursor, context);
                    OptionalprotocolError = optionalprotocolError;
                    break;
                case 5:
                    var optionalcellUpdateOccurred = new IeFailureCauseWithProtErr.TagcellUpdateOccurred();
                    optionalcellUpdateOccurred.Decode(frame, cursor, context);
                    OptionalcellUpdateOccurred = optionalcellUpdateOccurred;
                    break;
                case 6:
                    var optionalinvalidConfiguration = new IeFailureCauseWithProtErr.TaginvalidConfiguration();
                    optionalinvalidConfiguration.Decode(frame, cursor, context);
                    OptionalinvalidConfiguration = optionalinvalidConfiguration;
                    break;
                case 7:
                    var optionalconfigurationIncomplete = new IeFailureCauseWithProtErr.TagconfigurationIncomplete();
                    optionalconfigurationIncomplete.Decode(frame, cursor, context);
                    OptionalconfigurationIncomplete = optionalconfigurationIncomplete;
                    break;
                case 8:
                    var optionalunsupportedMeasurement = new IeFailureCauseWithProtErr.TagunsupportedMeasurement();
                    optionalunsupportedMeasurement.Decode(frame, cursor, context);
                    OptionalunsupportedMeasurement = optionalunsupportedMeasurement;
                    break;
                case 9:
                    var optionalmbmsSessionAlreadyReceivedCorrectly = new IeFailureCauseWithProtErr.TagmbmsSessionAlreadyReceivedCorrectly();
                    optionalmbmsSessionAlreadyReceivedCorrectly.Decode(frame, cursor, context);
                    OptionalmbmsSessionAlreadyReceivedCorrectly = optionalmbmsSessionAlreadyReceivedCorrectly;
                    break;
                case 10:
                    var optionallowerPriorityMBMSService = new IeFailureCauseWithProtErr.TaglowerPriorityMBMSService();
                    optionallowerPriorityMBMSService.Decode(frame, cursor, context);
                    OptionallowerPriorityMBMSService = optionallowerPriorityMBMSService;
                    break;
                case 11:
                    var optionalspare5 = new IeFailureCauseWithProtErr.Tagspare5();
                    optionalspare5.Decode(frame, cursor, context);
                    Optionalspare5 = optionalspare5;
                    break;
                case 12:
                    var optionalspare4 = new IeFailureCauseWithProtErr.Tagspare4();
                    optionalspare4.Decode(frame, cursor, context);
                    Optionalspare4 = optionalspare4;
                    break;
                case 13:
                    var optionalspare3 = new IeFailureCauseWithProtErr.Tagspare3();
                    optionalspare3.Decode(frame, cursor, context);
                    Optionalspare3 = optionalspare3;
                    break;
                case 14:
                    var optionalspare2 = new IeFailureCauseWithProtErr.Tagspare2();
                    optionalspare2.Decode(frame, cursor, context);
                    Optionalspare2 = optionalspare2;
                    break;
                case 15:
                    var optionalspare1 = new IeFailureCauseWithProtErr.Tagspare1();
                    optionalspare1.Decode(frame, cursor, context);
                    Optionalspare1 = optionalspare1;
                    break;
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TagconfigurationUnsupported 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TagphysicalChannelFailure 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TagincompatibleSimultaneousReconfiguration 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TagcellUpdateOccurred 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TaginvalidConfiguration 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TagconfigurationIncomplete 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TagunsupportedMeasurement 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TagmbmsSessionAlreadyReceivedCorrectly 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class TaglowerPriorityMBMSService 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class Tagspare5 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class Tagspare4 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class Tagspare3 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class Tagspare2 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()] 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
        public class Tagspare1 
        {
            /// <summary> Decode </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}

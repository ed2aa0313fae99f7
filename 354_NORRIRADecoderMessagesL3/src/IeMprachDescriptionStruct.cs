namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// IeMprachDescriptionStruct class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMprachDescriptionStruct {
        /// <summary>
        /// OptionalfrequencyParameters
        /// </summary>
        public IeFrequencyParameters OptionalfrequencyParameters { get ; internal set; }
        /// <summary>
        /// MPRACH_TIMESLOT
        /// </summary>
        public byte MPRACH_TIMESLOT { get ; internal set; }
        /// <summary>
        /// USF
        /// </summary>
        public byte USF { get ; internal set; }
        /// <summary>
        /// OptionalnoMprach
        /// </summary>
        public IeDummyIE OptionalnoMprach { get ; internal set; }
        /// <summary>
        /// OptionalMPRACH
        /// </summary>
        public TagMPRACH OptionalMPRACH { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // frequencyParameters indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                IeFrequencyParameters frequencyParameters = new IeFrequencyParameters();
                frequencyParameters.Decode(frame, cursor, context);
                OptionalfrequencyParameters = frequencyParameters;
            }
            // MPRACH_TIMESLOT
            MPRACH_TIMESLOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // USF
            USF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // noMprach or MPRACH indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) {
                IeDummyIE noMprach = new IeDummyIE();
                noMprach.Decode(frame, cursor, context);
                OptionalnoMprach = noMprach;
            }
            else {
                TagMPRACH MPRACH = new TagMPRACH();
                MPRACH.Decode(frame, cursor, context);
                OptionalMPRACH = MPRACH;
            }
        }
        
        /// <summary>
        /// MPRACH
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMPRACH {
            /// <summary>
            /// mprach
            /// </summary>
            public IeDummyIE mprach { get ; internal set; }
            /// <summary>
            /// mprachControlParameters
            /// </summary>
            public IeMprachControlParameters mprachControlParameters { get ; internal set; }
            
            /// <summary>
            /// Decodes the element
            /// </summary>
            /// <param name="frame">The source frame</param>
            /// <param name="cursor">The frame cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // mprach
                IeDummyIE mprach_ = new IeDummyIE();
                mprach_.Decode(frame, cursor, context);
                mprach = mprach_;
                // mprachControlParameters
                IeMprachControlParameters mprachControlParameters_ = new IeMprachControlParameters();
                mprachControlParameters_.Decode(frame, cursor, context);
                mprachControlParameters = mprachControlParameters_;
            }
        }
        
    }
    
}

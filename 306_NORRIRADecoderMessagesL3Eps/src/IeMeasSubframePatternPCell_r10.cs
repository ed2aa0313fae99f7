using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// LTE-RRC:IE-MeasSubframePatternPCell-r10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMeasSubframePatternPCell_r10
    {
        /// <summary>
        /// tag: _choice_2
        /// </summary>
        byte choice2;
        /// <summary>
        /// Attribute      : _choice_2
        /// AttributeType : Integer [0x020] 
        /// </summary>
        public byte _choice_2
        {
            get
            {
                return this.choice2;
            }
            internal set
            {
                this.choice2 = value;
            }
        }

        Tagrelease release;
        /// <summary>
        /// Optionalrelease  
        /// ReflectionName : Optional(release)
        /// </summary>
        public Tagrelease Optionalrelease
        {
            get
            {
                return this.release;
            }
            internal set
            {
                this.release = value;
            }
        }

        IeMeasSubframePattern_r10 setup;
        /// <summary>
        /// Optionalsetup  
        /// ReflectionName : Optional
        /// </summary>
        public IeMeasSubframePattern_r10 Optionalsetup
        {
            get
            {
                return this.setup;
            }
            internal set
            {
                this.setup = value;
            }
        }

        /// <summary>
        /// DecodeFrame Function
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
            case 1:
            {
                IeMeasSubframePattern_r10 ieMeasSubframePattern_r = new IeMeasSubframePattern_r10();
                ieMeasSubframePattern_r.Decode(frame, cursor, context);
                this.Optionalsetup = ieMeasSubframePattern_r;
                break;
            }

            case 0:
            {
                Tagrelease tagrelease = new Tagrelease();
                tagrelease.Decode(frame, cursor, context);
                this.Optionalrelease = tagrelease;
                break;
            }
            }
        }

        /// <summary>
        /// IeMeasSubframePatternPCell_r10 Constructor
        /// </summary>
        public IeMeasSubframePatternPCell_r10()
        {
        }

        /// <summary>
        /// Tagrelease 
        /// ReflectionName : release
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagrelease
        {
            /// <summary>
            /// DecodeFrame Function
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            /// <summary>
            /// Tagrelease Constructor
            /// </summary>
            public Tagrelease()
            {
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE GprsTimer
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGprsTimer
    {
        public byte Unit { get; internal set; }

        public TagACTIVE OptionalACTIVE { get; internal set; }

        public TagDEACT OptionalDEACT { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Unit = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if ( Unit != (0x7) )
            {
                TagACTIVE local_ACTIVE = new TagACTIVE();
                local_ACTIVE.Decode(frame, cursor, context);
                this.OptionalACTIVE = local_ACTIVE;
            }
            else
            {
                TagDEACT local_DEACT = new TagDEACT();
                local_DEACT.Decode(frame, cursor, context);
                this.OptionalDEACT = local_DEACT;
            }
        }

        /// <summary>
        /// TagACTIVE
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagACTIVE
        {
            public byte TimerValue { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.TimerValue = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        /// <summary>
        /// TagDEACT
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDEACT
        {
            public byte spare { get; internal set; }
            
            public IeDummyIE deactivated { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.spare = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                IeDummyIE local_deactivated = new IeDummyIE();
				local_deactivated.Decode(frame, cursor, context);
                this.deactivated = local_deactivated;
            }
        }
    }
}

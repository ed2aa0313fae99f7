using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Length Indicator
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL2_RLC_LengthIndicatorArray
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class LI7ArrayElement
        {
            public byte LI7 { get; internal set; }
            public byte E { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LI7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class LI15ArrayElement
        {
            public ushort LI15 { get; internal set; }
            public byte E { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LI15 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        public ReadOnlyCollection<LI7ArrayElement> OptionalLI7Array { get; internal set; }
        public ReadOnlyCollection<LI15ArrayElement> OptionalLI15Array { get; internal set; }

        /// <summary>
        /// Decode element from frame.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte LiType)
        {
            if (LiType == 1)//7bits
            {
                List<LI7ArrayElement> optionalLI7Array = new List<LI7ArrayElement>();
                for (int i = 0; i < 50; i++)
                {
                    LI7ArrayElement newOptionalLI7Array = new LI7ArrayElement();
                    newOptionalLI7Array.Decode(frame, cursor, context);
                    optionalLI7Array.Add(newOptionalLI7Array);
                    if (newOptionalLI7Array.E != 1)// if E is not equal to 1 then end of loop.
                    {
                        break;
                    }
                }
                OptionalLI7Array = new ReadOnlyCollection<LI7ArrayElement>(optionalLI7Array);
            }
            else if (LiType == 2)//15bits
            {
                List<LI15ArrayElement> optionalLI15Array = new List<LI15ArrayElement>();
                for (int i = 0; i < 50; i++)
                {
                    LI15ArrayElement newOptionalLI15Array = new LI15ArrayElement();
                    newOptionalLI15Array.Decode(frame, cursor, context);
                    optionalLI15Array.Add(newOptionalLI15Array);
                    if (newOptionalLI15Array.E != 1)// if E is not equal to 1 then end of loop.
                    {
                        break;
                    }
                }
                OptionalLI15Array = new ReadOnlyCollection<LI15ArrayElement>(optionalLI15Array);
            }
        }
    }
}

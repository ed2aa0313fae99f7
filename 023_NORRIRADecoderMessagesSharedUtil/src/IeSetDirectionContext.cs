using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSetDirectionContext
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification="Should be static, we can't make it static")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int direction)
        {
            switch (direction)
            {
                case 0:
                    context.Direction = MessageDirection.Uplink;
                    break;
                case 1:
                    context.Direction = MessageDirection.Downlink;
                    break;
                default:
                    break;
            }
        }

    }
}

/*
 * Pairs a codec name with an enabled flag, and packs lists of these into an int bitmask and back,
 * with the list index giving the bit.
 */
using System.Collections.Generic;

namespace qvSipCommon
{
    public class CodecDescriptor
    {
        public string Name {set;get;}

        public bool Enabled { set; get; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class CodecMapper
    {
        public static int CodecsToInt(List<CodecDescriptor> codecs)
        {
            int codecMap = 0;
            // Walking from the last entry down and shifting before each OR puts entry 0 in bit 0;
            // e.g. [on, off, on] gives 1, then 2, then 5.
            for (int i=codecs.Count-1; i>=0;i--)
            {
                CodecDescriptor codec = codecs[i];
                
                codecMap <<= 1 ;
                if (codec.Enabled)
                    codecMap |= 1;
            }
            return codecMap;
        }

        public static List<CodecDescriptor> IntToCodecs(int codecmap, string[] codecNames)
        {
            List<CodecDescriptor> res = new List<CodecDescriptor>();
            // Yields one descriptor per name, in the given order; bits past the name count are
            // ignored.
            foreach (string c in codecNames)
            {
                bool on = (codecmap & 1) == 1;
                res.Add(new CodecDescriptor{Name = c, Enabled = on});
                codecmap >>= 1;
            }
            return res;
        }
    }
}

/*
 * Holds a SIP agent's reported state. Its enabled codecs are packed into an integer bitmask, which
 * ToString decodes against SpeechCodec's display names through CodecMapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace qvSipCommon
{
    [Guid("65CA1677-A520-4be2-8275-CE8D18B02BF8")]
    [Serializable]
    public class AgentState
    {
        public string UserName { set; get; }

        public bool Registered { set; get; }

        public int Codecs { set; get; }

        public string CallStatus { set; get; }

        public string Info { set; get; }

        public object Tag { set; get; }

        public bool ConnectAfterIncomming { set; get; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Bit 0 of Codecs maps to the first name CodecNames returns, bit 1 to the second, and
            // so on; e.g. Codecs 5 enables the first and third names.
            List<CodecDescriptor> codecs = CodecMapper.IntToCodecs(Codecs, SpeechCodec.CodecNames);
            codecs.ForEach(c => { if (c.Enabled) { sb.AppendFormat("\"{0}\" ", c.Name); } });
            string s = string.Format("I:{0}, U:{1}, R:{2}, S:{3} C:[{4}]",
                Info, UserName, Registered, CallStatus, sb);
            return s;
        }
    }
}

/*
 * Turns an Altair text-trace line about NAS signaling into a message id, a TTI, a signaling type
 * and a NAS message type. IdentifyMessage and CreateMessage produce instances of this type.
 * DecodeMessage runs the base decoding and reads the rest of the frame as ASCII. It then matches
 * that text against a regex compiled once in the static constructor, filling the properties on a
 * match and throwing DecoderException otherwise.
 */
using System;
using System.Text.RegularExpressions;
using System.Text;
using System.ComponentModel;
using System.Globalization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using CORE  = NORRIRA.DataModel;
using IDEN  = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Altair
{
    [Serializable]
    [MessageAttribute((IDEN.MessageIdentity)56325)]
    [DisplayName("NAS Message Signaling")]
    [MessagePathAttribute("Mode Reports;Altair")]
    [ParentMessage(0, typeof(AltairTextTraceMessage))]
    public class AltairNasMessageSignalingMessage : AltairTextTraceMessage
    {
        static Regex regex;
        int msgId;
        int tti;
        string signalingType;
        string nasMessageType;

        
            [DisplayName("Message Identity")]
        public int MsgId
               {
            get { return msgId; }
            internal set { msgId = value; }
               }


        
            [DisplayName("TTI")]
        public int Tti
               {
            get { return tti; }
            internal set { tti = value; }
               }


        
            [DisplayName("Signaling Type")]
        public string SignalingType
               {
            get { return signalingType; }
            internal set { signalingType = value; }
               }

        
            [DisplayName("NAS Message Type")]
        public string NasMessageType
               {
            get { return nasMessageType; }
            internal set { nasMessageType = value; }
               }

 

        protected internal override void DecodeMessage(CORE.DataFrame frame, CORE.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Reads from the cursor position to the end of the frame; bytes above 127 decode as
            // '?', so a label containing one will not match.
            string txt = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);

            // With no Multiline or Singleline option, ^ is the start of the text and . stops at a
            // newline, so all four labels must appear in this order on the first line.
            Match m = regex.Match(txt);
            if (m.Success)
            {
                // The groups hold digits only, so Convert fails only when a value exceeds int, and
                // then it throws OverflowException instead of DecoderException.
                MsgId = Convert.ToInt32(m.Groups["MsgId"].Value, CultureInfo.InvariantCulture);
                Tti = Convert.ToInt32(m.Groups["TTi"].Value, CultureInfo.InvariantCulture);
                // These two fields keep the digits as text: 'x msgid=12 TTI=340 type=Great
                // Signaling Type 3 msgtype=7' gives MsgId 12, Tti 340, SignalingType "3" and
                // NasMessageType "7".
                SignalingType = Convert.ToString(m.Groups["SignalingType"].Value, CultureInfo.InvariantCulture);
                NasMessageType = Convert.ToString(m.Groups["NasMessageType"].Value, CultureInfo.InvariantCulture);
            }
            else
                throw new DecoderException();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static CORE.Message IdentifyMessage(HierarchyManager manager, CORE.Cursor cursor, CORE.Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairNasMessageSignalingMessage));
        }


        protected static CORE.Message CreateMessage(MessageIdentity identity, CORE.Frame frame)
        {
            return new AltairNasMessageSignalingMessage(identity, frame);
        }

        protected AltairNasMessageSignalingMessage(MessageIdentity identity, CORE.Frame frame)
            : base(identity, frame)
        {
        }


        static AltairNasMessageSignalingMessage()
        {
            regex = new Regex(@"^.+msgid=(?<MsgId>\d+).+TTI=(?<TTi>\d+).+type=Great Signaling Type (?<SignalingType>(\d+)).+msgtype=(?<NasMessageType>(\d+))", RegexOptions.Compiled);
        }
    }
}

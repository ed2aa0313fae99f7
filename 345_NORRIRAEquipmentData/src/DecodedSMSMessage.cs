/*
 * Decodes an SMS PDU, held as a hex string, into an SMSC address and a TP message as soon as the
 * object is constructed, then exposes the text, number, service centre timestamp and SMSC as
 * read-only properties. Each getter except SMSC picks the decoded branch from the message type
 * indicator (0 deliver, 1 submit, 2 status report). Each getter walks the optional fields through
 * TryRetrieveValue, which turns null-reference and argument-null failures into null. Missing parts
 * therefore come back as an empty string or null rather than as one of those exceptions.
 */
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.AT.Messaging;
using NORRIRA.Core.Trace;
using System;

namespace NORRIRA.Equipment.Data
{
    public class DecodedSMSMessage
    {
        /// <summary>
        /// Filled by DecodePdu from the start of the PDU and read only by the SMSC property.
        /// </summary>
        private IeCalledPartyBcdNumber smsc = new IeCalledPartyBcdNumber();

        /// <summary>
        /// Holds the TPDU decoded after the SMSC address; every getter except SMSC branches on its
        /// MTI.
        /// </summary>
        private IeTP_Message userData = new IeTP_Message();

        public DecodedSMSMessage(ISMSMessage message)
        {
            Message = message;
            // Decoding runs only here, and Message is set only in the constructor, so the
            // properties always read the result of this one decode.
            DecodePdu();
        }

        public ISMSMessage Message { get; private set; }

        public string TextMessage
        {
            // Extract text from Message according to document 3GPP TS 23.040 version 6.8.1
            get
            {
                string retval;

                IeTP_UserData ud = null;

                // Only submit and deliver carry user data here; a status report or an unknown MTI
                // leaves ud null and yields an empty string.
                switch (userData.MTI)
                {
                    case 1: // SMS Submit (message sent from the mobile phone before it arrives at the short message service centre
                        ud = (IeTP_UserData)TryRetrieveValue(() => userData.OptionalUL.Optionalsubmit.OptionalUserData);
                        break;

                    case 0: // SMS Delever (message sent to local phone when a message arrives from the service centre
                        ud = (IeTP_UserData)TryRetrieveValue(() => userData.OptionalDL.Optionaldeliver.ud);
                        break;

                    default:
                        break;
                }

                if (ud == null)
                {
                    return string.Empty;
                }

                // Encodings are tried in the order UCS2, 8-bit, 7-bit; an absent branch gives
                // null, and an empty string also moves on to the next encoding.
                retval = (string)TryRetrieveValue(() => ud.OptionaltextStringUCS2.String);
                if (string.IsNullOrEmpty(retval))
                {
                    retval = (string)TryRetrieveValue(() => ud.OptionaldataString8bit.String);
                }

                if (string.IsNullOrEmpty(retval))
                {
                    // The 7-bit septets are converted by the GSM-to-ASCII routine; if this branch
                    // is absent too, the array passed in is null.
                    retval = TextUtility.ConvertGSM7BitToASCII(
                        (byte[])TryRetrieveValue(() => ud.OptionaltextString7bit.String.ToArray()));
                }
                
                if (retval == null)
                {
                    return string.Empty;
                }

                return retval;
            }
        }

        public UtcTime ServiceCentreTimestamp
        {
            get
            {
                switch (userData.MTI)
                {
                    case 0: // SMS Delever (message sent to local phone when a message arrives from the service centre
                        return (UtcTime)TryRetrieveValue(
                            () => userData.OptionalDL.Optionaldeliver.scts.time.UtcTime);

                    case 2: // SMS STATUS-REPORT
                        return (UtcTime)TryRetrieveValue(
                            () => userData.OptionalDL.OptionalstatusReport.scts.time.UtcTime);

                    default:
                        // A submit (MTI 1) has no service centre timestamp in this decoding, so it
                        // returns null like an unknown type.
                        return null;
                }
            }
        }

        public string SMSC
        {
            get
            {
                return ByteArrayToString((byte[])TryRetrieveValue(
                                                            () => smsc.OptionalDATA.bcdNumberString.Number.ToArray()));
            }
        }

        public string Number
        {
            get
            {
                IeBcdNumberString bn = null;

                // The address taken depends on the message type: destination for a submit,
                // originator for a deliver, recipient for a status report.
                switch (userData.MTI)
                {
                    case 1: // SMS Submit (message sent from the mobile phone before it arrives at the short message service centre
                        bn =
                            (IeBcdNumberString)TryRetrieveValue(() => userData.OptionalUL.Optionalsubmit.da.OptionalAV.OptionaladdressValueNum);
                        break;

                    case 0: // SMS Delever (message sent to local phone when a message arrives from the service centre
                        bn =
                            (IeBcdNumberString)TryRetrieveValue(() => userData.OptionalDL.Optionaldeliver.oa.OptionalAV.OptionaladdressValueNum);
                        break;

                    case 2: // SMS STATUS-REPORT
                        bn =
                            (IeBcdNumberString)TryRetrieveValue(
                                () => userData.OptionalDL.OptionalstatusReport.ra.OptionalAV.OptionaladdressValueNum);
                        break;

                    default:
                        break;
                }

                if (bn == null)
                {
                    return string.Empty;
                }
                else
                {
                    return ByteArrayToString(bn.Number.ToArray());
                }
            }
        }

        /// <summary>
        /// Only these two exception types become null; any other exception thrown while walking the
        /// property chain reaches the caller.
        /// </summary>
        private static object TryRetrieveValue(Func<object> method)
        {
            // Some values might be null...fx. getting the smsc number....just taking null as the result....
            object result;
            try
            {
                result = method();
            }
            catch (NullReferenceException)
            {
                return null;
            }
            catch (ArgumentNullException)
            {
                return null;
            }

            return result;
        }

        private static string ByteArrayToString(byte[] ba)
        {
            if (ba == null)
            {
                return string.Empty;
            }

            // Each byte becomes two lowercase hex digits, so {0x21, 0x43} gives "2143" before the
            // replacement below.
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
            {
                hex.AppendFormat("{0:x2}", b);
            }

            return hex.ToString().Replace("F", string.Empty);
        }

        private void DecodePdu()
        {
            byte[] pdu = DataTextUtility.GetByteArrayFromHexadecimalString(this.Message.Pdu);
            // One cursor is shared by both Decode calls, so the TPDU decode starts where the SMSC
            // address ended; swapping the two calls would misread the PDU.
            Cursor<byte> cursor = new Cursor<byte>(pdu.Length, false);
            DataFrame df = new DataFrame(pdu, pdu.Length);
            DecoderContext decoderContext = new DecoderContext();
            decoderContext.Direction = this.Message.Direction;

            try
            {
                this.smsc.Decode(df, cursor, decoderContext);
                // The length passed for the TPDU is the number of bytes the cursor has left after
                // the SMSC address.
                this.userData.Decode(df, cursor, decoderContext, (byte)cursor.ArrayItemsLeft, (byte)1);
            }
            catch (InvalidOperationException)
            {
                // A decode failure is traced and swallowed, so construction still succeeds and the
                // getters read whatever parts were decoded.
                Tracer.Write(TraceCategory.TextMessage, TraceEventType.Error,
                                                  "PDU = ");
            }
        }
    }
}

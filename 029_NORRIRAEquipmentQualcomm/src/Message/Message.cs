/*
 * Fixed byte templates for modem command messages, and checks that recognise their replies. Each
 * IMessage type exposes a Request to send, a Response and IsResponse. IsResponse accepts a
 * received message only when IndexOf reports the template at offset 0. Several templates carry a
 * slot (call id, mode type or interface index) that an internal setter or constructor patches in
 * place before sending. The system-selection message instead rebuilds its request on every read
 * from fixed values plus the current mode preference.
 */
namespace NORRIRA.Equipment.Qualcomm.Message
{
    using System;
    using System.Linq;
    using NORRIRA.Core;

    public class CallAnswer : IMessage
    {
        /// <summary>
        /// Index of the call-id byte in the five-byte template; SetCallId writes the same index as
        /// a literal.
        /// </summary>
        private const byte CallIdPosition = 4;
        
        /// <summary>
        /// An instance field, not static, because SetCallId patches it for each call.
        /// </summary>
        private readonly Data callAnswerMessage = new Data(new byte[]
        {
            75,
            15,
            41,
            0,
            0
        });

        public Data Request
        {
            get
            {
                return this.callAnswerMessage;
            }
        }
        
        public Data Response
        {
            get
            {
                return this.callAnswerMessage;
            }
        }
        
        public bool IsResponse(Data message)
        {
            // The third argument is Count - 1, which for this five-byte template is 4, the call-id
            // position.
            return message.IndexOf(this.callAnswerMessage.GetInternalData(), 0, this.callAnswerMessage.Count - 1, Data.Match.Exact) == 0;
        }

        internal CallAnswer(byte callId) 
        {
            this.SetCallId(callId);
        }
        
        internal void SetCallId(byte callId)
        {
            this.callAnswerMessage[4] = callId;
        }
    }
    
    public partial class CallEndCommon : IMessage
    {
        /// <summary>
        /// Call id and mode type occupy bytes 5 and 6 of the end-call template; the setters below
        /// write those indices directly.
        /// </summary>
        private const byte CallIdPosition = 5;
        private const byte CallModeTypePosition = 6;
        private readonly Data callEndMessage;
        
        public Data Request
        {
            get
            {
                return this.callEndMessage;
            }
        }
        
        public Data Response
        {
            get
            {
                return this.callEndMessage;
            }
        }
        
        public bool IsResponse(Data message)
        {
            return message.IndexOf(this.callEndMessage.GetInternalData(), 0, this.callEndMessage.Count - 1, Data.Match.Exact) == 0;
        }
        
        /// <summary>
        /// Given only a call id, the mode defaults to GsmWcdmaCs.
        /// </summary>
        internal CallEndCommon(byte callId) : this(callId, CallEndCommon.CallModeType.GsmWcdmaCs)
        {
        }
        
        internal void SetCallId(byte callId)
        {
            this.callEndMessage[5] = callId;
        }
        
        internal void SetCallModeType(CallEndCommon.CallModeType mode)
        {
            // The enum's underlying value becomes the byte; for example, GsmWcdmaPs writes 2 at
            // index 6.
            this.callEndMessage[6] = (byte)mode;
        }

        /// <summary>
        /// Implicit values are 0, 1 and 2. The alias members reuse 0 and 1, so they produce the
        /// same bytes as Cdma and GsmWcdmaCs.
        /// </summary>
        internal enum CallModeType
        {
            Cdma,
            GsmWcdmaCs,
            GsmWcdmaPs,
            // The names AppleHangUp gives the CDMA and the GSM/WCDMA/LTE modes.
            CLD_CALL_MODE_CDMA = Cdma,
            CLD_CALL_MODE_GWL = GsmWcdmaCs
        }
    }

    public class CallQuery : IMessage
    {
        /// <summary>
        /// Static, so all instances share one template; no member here modifies it.
        /// </summary>
        private static readonly Data Message = new Data(new byte[] 
        {
            75,
            15,
            7,
            0
        });
        
        public Data Request
        {
            get
            {
                return CallQuery.Message;
            }
        }
        
        public Data Response
        {
            get
            {
                return CallQuery.Message;
            }
        }
        
        public bool IsResponse(Data message)
        {
            return CallQuery.IsResponseMessage(message);
        }
        
        /// <summary>
        /// Static so callers can classify incoming data without creating a CallQuery; the instance
        /// IsResponse delegates here.
        /// </summary>
        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(CallQuery.Message.GetInternalData(), 0, CallQuery.Message.Count - 1, Data.Match.Exact) == 0;
        }
    }
    public class CmStateInfo : IMessage
    {
        private static readonly Data Message = new Data(new byte[] 
        {
            75,
            15,
            0,
            0
        });
        
        public Data Request
        {
            get
            {
                return CmStateInfo.Message;
            }
        }
        
        public Data Response
        {
            get
            {
                return CmStateInfo.Message;
            }
        }
        
        public bool IsResponse(Data message)
        {
            return CmStateInfo.IsResponseMessage(message);
        }
        
        /// <summary>
        /// Same prefix test as the instance IsResponse, usable without an instance.
        /// </summary>
        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(CmStateInfo.Message.GetInternalData(), 0, CmStateInfo.Message.Count - 1, Data.Match.Exact) == 0;
        }
    }
    public class CmSystemSelectionPreferenceWithLte : IMessage
    {
        private const NORRIRA.Decoder.Messages.Qualcomm.QualcommCmNetworkSelectionModePreference NetworkSelectionModePreference = NORRIRA.Decoder.Messages.Qualcomm.QualcommCmNetworkSelectionModePreference.Automatic;
        /// <summary>
        /// Request writes these values as literals in the same order: acquisition, band, LTE band,
        /// roaming, hybrid and service domain.
        /// </summary>
        private const int AcqOrderPreference = 3;
        private const int BandPreference = 1073741824;
        private const int LteBandPreference = 1073741824;
        private const int RoamPreference = 256;
        private const int HybrPreference = 2;
        private const int SrvDomainPreference = 4;
        private static readonly Data Header = new Data(new byte[] 
        {
            75,
            15,
            40,
            0
        });
        /// <summary>
        /// Three zero bytes, placed after the header and the single zero byte.
        /// </summary>
        private static readonly Data Plmn = new Data(new byte[3]);
        private NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference modePreference;

        
        public Data Request
        {
            get
            {
                // Built fresh on each read, so a ModePreference change shows up in the next
                // Request. Layout: 4 header bytes, 1 zero byte, 3 PLMN bytes, then seven 4-byte
                // integers, 36 bytes in all.
                Data data = new Data();
                data.Clear();
                data.AddData(CmSystemSelectionPreferenceWithLte.Header);
                data.AddData((byte)0);
                data.AddData(CmSystemSelectionPreferenceWithLte.Plmn);
                // BitConverter uses the platform's byte order, which is little-endian on x86 and
                // x64. There, each value takes four bytes, low byte first; for example, 256
                // becomes 00 01 00 00.
                data.AddData(BitConverter.GetBytes((int)this.ModePreference));
                data.AddData(BitConverter.GetBytes(3));
                data.AddData(BitConverter.GetBytes(1073741824));
                data.AddData(BitConverter.GetBytes(1073741824));
                data.AddData(BitConverter.GetBytes(256));
                data.AddData(BitConverter.GetBytes(2));
                data.AddData(BitConverter.GetBytes(4));
                return data;
            }
        }
        
        public Data Response
        {
            get
            {
                // Only the 4-byte header is used for the reply, not the 36-byte request.
                return CmSystemSelectionPreferenceWithLte.Header;
            }
        }
        
        public bool IsResponse(Data message)
        {
            return CmSystemSelectionPreferenceWithLte.IsResponseMessage(message);
        }
        
        public NORRIRA.Decoder.Messages.Qualcomm.QualcommCmModePreference ModePreference
        {
            get
            {
                return this.modePreference;
            }
            set
            {
                this.modePreference = value;
            }
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(CmSystemSelectionPreferenceWithLte.Header.GetInternalData(), 0, CmSystemSelectionPreferenceWithLte.Header.Count - 1, Data.Match.Exact) == 0;
        }
    }
    internal class DplSetBothDirections : IMessage
    {
        private readonly Data message;
        public Data Request
        {
            get
            {
                return this.message;
            }
        }
        
        public Data Response
        {
            get
            {
                return this.message;
            }
        }
        public bool IsResponse(Data msg)
        {
            return msg.IndexOf(this.message.GetInternalData(), 0, this.message.Count - 1, Data.Match.Exact) == 0;
        }

        internal DplSetBothDirections(byte interfaceIndex) 
        {
            // A 22-byte template; only bytes 4, 8 and 16 vary, set below from the interface index.
            this.message = new Data(new byte[] 
            {
                75,
                42,
                4,
                0,
                0,
                2,
                0,
                1,
                0,
                0,
                0,
                0,
                0,
                0,
                0,
                1,
                0,
                64,
                0,
                0,
                0,
                0
            });
            this.message[4] = interfaceIndex;
            this.message[8] = interfaceIndex;
            this.message[16] = interfaceIndex;
        }
        
        /// <summary>
        /// Builds one request covering several interfaces: a 5-byte prefix, a count byte equal to
        /// twice the number of interfaces, then one 16-byte block per interface. Unlike the
        /// single-interface template, byte 4 stays 0.
        /// </summary>
        internal static Data AllInterfacesInOneMessage(byte[] interfaces)
        {
            Data data = new Data(new byte[]
            {
                75,
                42,
                4,
                0,
                0
            });
            // Count throws on a null array. The byte cast wraps above 127 interfaces; for example,
            // 128 interfaces give a count byte of 0.
            data.AddData((byte)(interfaces.Count<byte>() * 2));
            foreach (byte b in interfaces)
            {
                data.AddData(new byte[]
                {
                    0,
                    1,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    1,
                    0,
                    64,
                    0,
                    0,
                    0,
                    0
                });
                // Offsets counted back from the end land on bytes 2 and 10 of the block just
                // added. With one interface the message is 22 bytes and these are indices 8 and
                // 16, the slots the constructor fills. With two, the second block's slots are 24
                // and 32.
                data[data.Count - 14] = b;
                data[data.Count - 6] = b;
            }
            return data;
        }
    }
}

/*
 * Decodes the body of an IMS SIP event into three properties: a RAT type, a registration type and
 * a response code. After QualcommEventReportResponseMessage takes its fields, DecodeMessage reads
 * one byte and then two little-endian 16-bit values, all from the shared cursor. That makes five
 * bytes after the base part, read in that fixed order. IdentifyMessage and CreateMessage are the
 * static ways the framework gets an instance.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class is registered under QualcommEventReportResponseMessage and also extends it, so the
    /// parent's decoding runs first.
    /// </summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)19975)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2163, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage))]
    [DisplayName("IMS SIP deregistration start")]
    [MessagePath("Mode Reports;Qualcomm;IMS;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommImsRegDregStart : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612
        /// <summary>
        /// The enum-typed fields keep whatever raw value the frame held, because a C# cast does not
        /// check that the value is a defined member.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.Qualcomm.ImsRatType ratType;
        private ushort registrationType;
        private global::NORRIRA.Decoder.Messages.Qualcomm.ImsResponseCode responseCode;

#pragma warning restore 0612

        /// <summary>
        /// Ignores cursor and context and passes the manager, frame and this Type to
        /// InternalCreateMessage.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregStart));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregStart(identity, data);
        }

        protected QualcommImsRegDregStart(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }

        public global::NORRIRA.Decoder.Messages.Qualcomm.ImsRatType RatType
        {
            get { return ratType; }
            internal set
            {
#pragma warning disable 0612
                ratType = value;
#pragma warning restore 0612
            }
        }
        public ushort RegistrationType
        {
            get { return registrationType; }
            internal set
            {
#pragma warning disable 0612
                registrationType = value;
#pragma warning restore 0612
            }
        }
        public global::NORRIRA.Decoder.Messages.Qualcomm.ImsResponseCode ResponseCode
        {
            get { return responseCode; }
            internal set
            {
#pragma warning disable 0612
                responseCode = value;
#pragma warning restore 0612
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must come first so the reads below start after the base's fields.
            base.DecodeMessage(frame, cursor, context);
            {
                // A single byte, so big-endian order does not change the value; it is widened to
                // long and then cast to ImsRatType.
                long m = (global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
                {
                    RatType = (global::NORRIRA.Decoder.Messages.Qualcomm.ImsRatType)m;
                    {
                        // Little-endian: bytes 0x02 0x00 give 2.
                        RegistrationType = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        {
                            // Reads 16 bits little-endian into a long; for example 0xC8 0x00 gives
                            // 200, which is then cast to ImsResponseCode.
                            long c = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                            {
                                ResponseCode = (global::NORRIRA.Decoder.Messages.Qualcomm.ImsResponseCode)c;
#pragma warning disable 0612


#pragma warning restore 0612
                            }
                        }
                    }
                }
            }
        }
    }
}

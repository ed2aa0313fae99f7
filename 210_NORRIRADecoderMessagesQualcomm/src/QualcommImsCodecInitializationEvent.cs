/*
 * Decodes a codec initialization event. After QualcommEventReportResponseMessage reads its part of
 * the frame, decoding is handed to an IeQualcommEventCodecInfo element, which is then exposed
 * through the codecInfo property. IdentifyMessage and CreateMessage are the static entry points
 * through which the framework gets an instance before DecodeMessage runs.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;




using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class derives from QualcommEventReportResponseMessage and is registered under it, so the
    /// parent decodes its fields before this class does.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)19968)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2141, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage))]
    [DisplayName("Codec initialization event")]
    [MessagePath("Mode Reports;Qualcomm;IMS;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommImsCodecInitializationEvent : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612
        /// <summary>
        /// Stays null until DecodeMessage finishes decoding an element.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEventCodecInfo eventCodecInfo;

#pragma warning restore 0612

        /// <summary>
        /// Uses neither cursor nor context; it passes the manager, the frame and this Type to
        /// InternalCreateMessage.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsCodecInitializationEvent));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsCodecInitializationEvent(identity, data);
        }

        protected QualcommImsCodecInitializationEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }

        public global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEventCodecInfo codecInfo
        {
            get { return eventCodecInfo; }
            internal set
            {
#pragma warning disable 0612
                eventCodecInfo = value;
#pragma warning restore 0612
            }
        }
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Runs first so the element starts reading where the base left the shared cursor.
            base.DecodeMessage(frame, cursor, context);
            {
                global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEventCodecInfo c = new global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEventCodecInfo();
                {
                    // The element reads from the same cursor and advances it, so the element's
                    // layout decides how far decoding moves.
                    c.Decode(frame, cursor, context);
                    {
                        // Assigned only after Decode returns; if Decode throws, codecInfo keeps
                        // its earlier value.
                        codecInfo = c;
#pragma warning disable 0612


#pragma warning restore 0612
                    }
                }
            }
        }
    }
}

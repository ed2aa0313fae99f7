/*
 * Represents a diagnostics subsystem response that adds no fields of its own, so all decoding is
 * done by the base class. The framework reaches the type through the two static factories:
 * IdentifyMessage hands the type to DecodedMessage.InternalCreateMessage, and CreateMessage calls
 * the protected constructor. DecodeMessage then runs on the frame.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <remarks>
    /// Message properties:
    /// 
    /// id: 16396
    /// </remarks>
    [Serializable]
    [Message((MessageIdentity)16396)]
    [DisplayName("Call Origination Response (UMTS)")]
    [MessagePath("Mode Reports;Qualcomm;WCDMA")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new ushort[] { 4, 12 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    public class QualcommCallOriginationResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        #region Private data, Constructors and Identity methods

        ///<exclude/>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCallOriginationResponse));
        }

        ///<exclude/>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommCallOriginationResponse(identity, data);
        }

        ///<exclude/>
        protected QualcommCallOriginationResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Decoding

        ///<exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Nothing is read after the base fields, so the cursor stays wherever the base decode
            // leaves it; any new field would have to be read after this call.
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}

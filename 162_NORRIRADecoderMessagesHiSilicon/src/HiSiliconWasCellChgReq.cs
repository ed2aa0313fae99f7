/*
 * Decodes a WCDMA cell-change command request that carries a report switch and a one-byte report
 * type. After the base header, DecodeMessage reads an 8-bit little-endian value as GuSwitch and
 * then a byte as the report type. It flags any report type above 1 as a range fault in the decoder
 * context. Finally it advances the cursor 16 bits without decoding them. No extra cursor move sits
 * between the switch read and the report type read.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
  /// <summary>
  /// Message decoder class: WCDMA Access Stratum Cell Change Request
  /// </summary>
  [Serializable()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [global::System.ComponentModel.DisplayName("WCDMA Access Stratum Cell Change Request")]
  [MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)64553)]
  [MessageIdentification.MessagePath(@"Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
  [MessageIdentification.ParentMessage((uint)22327321u, typeof(HiSilicon.HiSiliconCommandRequestMessage))]
  public class HiSiliconWasCellChgReq : HiSilicon.HiSiliconCommandRequestMessage
  {
    // Report Switch
    private GuSwitch m_guSwitch;
    // Report Type
    private Byte m_reportType;


    #region Static Method IdentifyMessage
    /// <summary>
    /// This static hook is hidden with new and does not use the cursor or context. It has the
    /// framework create this exact type from the frame.
    /// </summary>
    new protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconWasCellChgReq));
        }
        #endregion

    #region Static Method CreateMessage
    /// <summary>
    /// The framework uses this static method to create instances, because the constructor is
    /// protected.
    /// </summary>
    new protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
            return new global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWasCellChgReq(identity, data);
        }
        #endregion

    #region Construction
    protected HiSiliconWasCellChgReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
    {
        }
        #endregion

    #region Properties

        //*******************************************************************
        /// <summary>Switch to turn on/off auto reports</summary>
        //*******************************************************************
    public GuSwitch GuSwitch
    {
            get
            {
                return m_guSwitch;
            }
            internal set
            {
                m_guSwitch = value;
            }
        }

        //*******************************************************************
        /// <summary>
        /// Report Type (0:Init; 1:Onchange)</summary>
        //*******************************************************************
    public Byte ReportType
    {
            get
            {
                return m_reportType;
            }
            internal set
            {
                m_reportType = value;
            }
        }

        #endregion
   

    #region Message decoding
    //*******************************************************************
    /// <summary>
    ///   Performs the message decoding
    /// </summary>
    /// 
    /// <param name="frame">
    ///     Contains the frame with data
    /// </param>
    /// <param name="cursor">
    ///     Contains the position of the next byte in the <paramref name="frame"/> to decode
    /// </param>
    /// <param name="context">
    ///     Contains the decoder context
    /// </param>
    /// 
    /// <remarks>
    ///   Decode the incoming data and initialize this instance properties.
    /// </remarks>
    //*******************************************************************
    override protected internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
    {
            // The base fields are decoded first, so the switch is read from the position that base
            // decoding leaves.
            base.DecodeMessage(frame, cursor, context);
            // The cast to GuSwitch does not validate, so an unknown 8-bit value is kept as it is.
            GuSwitch = (GuSwitch)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            // The report type is read from whatever position the switch read leaves behind,
            // because no Move separates the two reads here.
            ReportType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // Only 0 and 1 pass this check. A value of 2 adds a warning, yet ReportType keeps the
            // value 2 because it was assigned before the check.
            if (ReportType > 1)
            {
                // The span BitPosition - 8 to BitPosition - 1 points at the byte just read. The
                // expected-range text passed here is the literal NULL.
                context.AddRangeFaultWarning(@"ReportType", ReportType, @"NULL", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // This skips 16 bits without decoding them, so the cursor ends 16 bits further on when
            // this method returns.
            cursor.Move(16);
        }
    #endregion
}
}

/*
 * Decodes a GPRS RLC downlink throughput command request that carries a report switch and a report
 * period. After the base header, DecodeMessage reads an 8-bit little-endian value and casts it to
 * GuSwitch. It then moves the cursor 8 more bits and reads a 16-bit little-endian report period. A
 * period outside 500 to 2000 adds a range warning to the decoder context over the period's 16
 * bits, but the value itself is kept. The static IdentifyMessage and CreateMessage hooks let the
 * framework create instances despite the protected constructor.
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
  /// Message decoder class: GPRS RLC Data Throughput Downlink Request
  /// </summary>
  [Serializable()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [global::System.ComponentModel.DisplayName("GPRS RLC Data Throughput Downlink Request")]
  [MessageIdentification.MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
  [MessageIdentification.ParentMessage((uint)22144355u, typeof(HiSilicon.HiSiliconCommandRequestMessage))]
  [MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)64547)]
  public class HiSiliconGuGprsRlcDataThroughputDownlinkRequest : HiSilicon.HiSiliconCommandRequestMessage
  {
    // Report Switch
    private GuSwitch m_guSwitch;
    // Report Period
    private UInt16 m_reportPeriod;


    #region Static Method IdentifyMessage
    /// <summary>
    /// This static hook is hidden with new. Its cursor and context parameters are unused, and it
    /// asks the framework to create this exact type from the frame.
    /// </summary>
    new protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsRlcDataThroughputDownlinkRequest));
        }
        #endregion

    #region Static Method CreateMessage
    /// <summary>
    /// This is the only way to construct the message outside the class hierarchy, because the
    /// constructor is protected.
    /// </summary>
    new protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
            return new global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsRlcDataThroughputDownlinkRequest(identity, data);
        }
        #endregion

    #region Construction
    protected HiSiliconGuGprsRlcDataThroughputDownlinkRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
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
        /// Interval between reports</summary>
    /// <remarks>
    /// Unit: millisecond
    /// </remarks>
        //*******************************************************************
    public UInt16 ReportPeriod
    {
            get
            {
                return m_reportPeriod;
            }
            internal set
            {
                m_reportPeriod = value;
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
            base.DecodeMessage(frame, cursor, context);
            // Eight bits are read little-endian and cast to GuSwitch. A value with no matching
            // enum member is still stored, because a C# enum cast does not check the value.
            GuSwitch = (GuSwitch)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            // This moves the cursor 8 more bits before the period is read. Removing or resizing
            // this step would shift the period onto different bits of the frame.
            cursor.Move(8);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Both bounds are inclusive, so 500 and 2000 pass while 499 or 2001 add a warning. The
            // period was assigned before this check, so an out-of-range value stays visible on the
            // message.
            if ((ReportPeriod < 500) || (ReportPeriod > 2000))
            {
                // After the 16-bit read the cursor sits just past the period, so BitPosition - 16
                // through BitPosition - 1 marks the period's bits. For example, with the cursor at
                // bit 72 the warning spans bits 56 to 71.
                context.AddRangeFaultWarning(@"ReportPeriod", ReportPeriod, @"500-2000ms", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    #endregion
}
}

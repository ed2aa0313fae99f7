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
  /// Message decoder class: T-RRC Event L2 T Redirected Fail
  /// </summary>
  [Serializable()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [global::System.ComponentModel.DisplayName("T-RRC Event L2 T Redirected Fail")]
  [MessageIdentification.ParentMessage((uint)67876u, typeof(HiSilicon.HiSiliconReportedDataMessage))]
  [MessageIdentification.MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
  [MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)64233)]
  public class HiSiliconTrrcOmEvtL2TRedirectedFail : HiSilicon.HiSiliconReportedDataMessage
  {
    #region Static Method IdentifyMessage
    new protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtL2TRedirectedFail));
        }
        #endregion

    #region Static Method CreateMessage
    new protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
            return new global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TRedirectedFail(identity, data);
        }
        #endregion

    #region Construction
    protected HiSiliconTrrcOmEvtL2TRedirectedFail(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
    {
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
        }
    #endregion
}
}

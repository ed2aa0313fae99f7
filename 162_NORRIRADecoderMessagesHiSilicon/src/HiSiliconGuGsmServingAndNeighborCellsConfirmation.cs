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
  /// Message decoder class: GSM Serving and Neighbor Cells Confirmation
  /// </summary>
  [Serializable()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [MessageIdentification.ParentMessage((uint)22340919u, typeof(HiSilicon.HiSiliconCommandResponseMessage))]
  [MessageIdentification.MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
  [global::System.ComponentModel.DisplayName("GSM Serving and Neighbor Cells Confirmation")]
  [MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)64530)]
  public class HiSiliconGuGsmServingAndNeighborCellsConfirmation : HiSilicon.HiSiliconCommandResponseMessage
  {
    #region Static Method IdentifyMessage
    new protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGsmServingAndNeighborCellsConfirmation));
        }
        #endregion

    #region Static Method CreateMessage
    new protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
            return new global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGsmServingAndNeighborCellsConfirmation(identity, data);
        }
        #endregion

    #region Construction
    protected HiSiliconGuGsmServingAndNeighborCellsConfirmation(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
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

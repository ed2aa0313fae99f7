/*
 * Decodes an LTE report holding R2 ESNR values. After the base class decodes its header,
 * DecodeMessage reads exactly two signed 16-bit little-endian values from the shared cursor. It
 * stores them in order in a list and exposes that list read-only through SR2Esnr. No count is read
 * from the frame, so the loop bound alone fixes how many values there are. Before decoding, the
 * property returns an empty collection instead of null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
  /// Message decoder class: R2 WB ESINR Information
  /// </summary>
  [Serializable()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [MessageIdentification.MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
  [MessageIdentification.ParentMessage((uint)810680322u, typeof(HiSilicon.HiSiliconReportedDataMessage))]
  [global::System.ComponentModel.DisplayName("R2 WB ESINR Information")]
  [MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)65495)]
  public class R2WbEsinrInformation : HiSilicon.HiSiliconReportedDataMessage
  {
    /// <summary>
    /// Backing field for SR2Esnr. It stays null until decoding assigns it or the property is first
    /// read.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<Int16> m_sR2Esnr;
    #region Static Method IdentifyMessage
    /// <summary>
    /// This hides the base static hook and ignores the cursor and context. It asks the framework to
    /// create this exact type for the frame.
    /// </summary>
    new protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(R2WbEsinrInformation));
        }
        #endregion

    #region Static Method CreateMessage
    /// <summary>
    /// The constructor is protected, so instances come from this static factory.
    /// </summary>
    new protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
            return new global::NORRIRA.Decoder.Messages.HiSilicon.R2WbEsinrInformation(identity, data);
        }
        #endregion

    #region Construction
    protected R2WbEsinrInformation(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
    {
        }
        #endregion

    #region Properties

        //*******************************************************************
        /// <summary>R2 ESNR per RX channel units</summary>
    /// <remarks>
    ///1/256 dB (signed). 
    /// </remarks>
        //*******************************************************************
    public System.Collections.ObjectModel.ReadOnlyCollection<Int16> SR2Esnr
    {
            get
            {
                // The getter caches an empty read-only collection when the field is null, so it
                // never returns null and repeated reads return the same instance.
                if (m_sR2Esnr == null) m_sR2Esnr = new ReadOnlyCollection<Int16>(new List<Int16>());return m_sR2Esnr;
            }
            internal set
            {
                m_sR2Esnr = value;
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
            // This runs first, so the two values are read from the position that follows the base
            // fields.
            base.DecodeMessage(frame, cursor, context);
            // The capacity of 2 matches the fixed loop count, so the list does not need to grow
            // while it is filled.
            List<Int16> lstR2ESNR = new List<Int16>(2);
            for (Int32 i = 0; i < 2; i++)
            {
                // Every read receives the same cursor, so the second value is taken from where the
                // first read left it. Raw values are in 1/256 dB; for example, -512 stands for -2
                // dB and 768 for 3 dB.
                lstR2ESNR.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            }

            // Index 0 holds the first value read and index 1 the second, and the read-only wrapper
            // stops callers from changing either.
            SR2Esnr = new ReadOnlyCollection<Int16>(lstR2ESNR);
            return;
        }
    #endregion
}
}

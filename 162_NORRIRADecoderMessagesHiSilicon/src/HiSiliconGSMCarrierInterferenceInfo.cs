/*
 * Decodes a GSM carrier interference report, and the framework builds each instance through the
 * two static factory hooks. Once the base class has decoded its own fields, DecodeMessage reads a
 * 32-bit little-endian cell count. It then decodes that many IeGsmCiInfo entries one after
 * another, all from the same cursor, so each entry starts where the previous one stopped. The
 * entries are exposed as a read-only collection. Before decoding, or when the count is zero, the
 * list property returns an empty collection rather than null.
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
  /// Message decoder class: GSM Carrier Interference Info
  /// </summary>
  [Serializable()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [MessageIdentification.ParentMessage((uint)22340910u, typeof(HiSilicon.HiSiliconReportedDataMessage))]
  [MessageIdentification.MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
  [MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)64609)]
  [global::System.ComponentModel.DisplayName("GSM Carrier Interference Info")]
  public class HiSiliconGSMCarrierInterferenceInfo : HiSilicon.HiSiliconReportedDataMessage
  {
    /// <summary>
    /// Backing field for GsmCiInfoList. It stays null until decoding assigns it or until the getter
    /// first puts an empty collection in its place.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<IeGsmCiInfo> m_gsmCiInfoList;
    // Gsm Cell Number
    private UInt32 m_cellNum;


    #region Static Method IdentifyMessage
    /// <summary>
    /// This hides the base class's static hook with new. It ignores the cursor and context and asks
    /// the framework to create an instance of this exact type for the given frame.
    /// </summary>
    new protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGSMCarrierInterferenceInfo));
        }
        #endregion

    #region Static Method CreateMessage
    /// <summary>
    /// The framework creates instances through this static method, because the protected
    /// constructor cannot be called from outside the class hierarchy.
    /// </summary>
    new protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
            return new global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGSMCarrierInterferenceInfo(identity, data);
        }
        #endregion

    #region Construction
    protected HiSiliconGSMCarrierInterferenceInfo(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
    {
        }
        #endregion

    #region Properties

        //*******************************************************************
        /// <summary>
        /// Gsm Cell Number</summary>
        //*******************************************************************
    public UInt32 CellNum
    {
            get
            {
                return m_cellNum;
            }
            internal set
            {
                m_cellNum = value;
            }
        }

    public System.Collections.ObjectModel.ReadOnlyCollection<IeGsmCiInfo> GsmCiInfoList
    {
            get
            {
                // A null field is replaced by an empty read-only list, so callers can enumerate
                // without a null check. The empty instance is kept and returned on later calls.
                if (m_gsmCiInfoList == null)
                {
                    m_gsmCiInfoList = new ReadOnlyCollection<IeGsmCiInfo>(new List<IeGsmCiInfo>());
                }

                return m_gsmCiInfoList;
            }
            // The setter is internal, so only this assembly can replace the list. Outside code
            // sees only the read-only wrapper and cannot add or remove entries through it.
            internal set
            {
                m_gsmCiInfoList = value;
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
            // This must run first. The base fields come before this message's fields, and the
            // cursor continues from where the base decoding leaves it.
            base.DecodeMessage(frame, cursor, context);
            // The count controls the loop below, so a wrong width or byte order here would
            // misalign every entry that follows it.
            CellNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            List<IeGsmCiInfo> lGsmCiInfoList = new List<IeGsmCiInfo>();
            // A count of zero leaves the list empty. A count of 3 decodes three entries in order,
            // and each Decode call continues from the cursor position the previous one reached.
            // The UInt32 index has the same type as the count, so the comparison needs no
            // conversion.
            for(UInt32 i = 0; i < CellNum; i++)
            {
                IeGsmCiInfo _tmpGsmCiInfoList = new IeGsmCiInfo();
                _tmpGsmCiInfoList.Decode(frame, cursor, context);
                lGsmCiInfoList.Add(_tmpGsmCiInfoList);
            }

            // The local list is wrapped before it is assigned, so consumers of the property get a
            // view they cannot modify.
            GsmCiInfoList = new ReadOnlyCollection<IeGsmCiInfo>(lGsmCiInfoList);
        }
    #endregion
}
}

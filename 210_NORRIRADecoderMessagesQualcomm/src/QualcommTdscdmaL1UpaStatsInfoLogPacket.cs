using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

/*
 * warning CS1591: Missing XML comment for publicly visible type or member
 */
#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	///<summary>
	///__.
    /// The following table presents a summary of this protocol message's composition.
	/// </summary>
	/// <remarks>
	/// <table class="hitDataTable">
	///    <colgroup>
	///       <col width="80%" />
	///       <col width="20%" />
	///    </colgroup>
	///    <tr>
	///       <th>Content</th>
	///       <th>Presence status</th>
	///    </tr>
	///    <tr>
	///       <td><strong>Version</strong></td>
	///       <td>Mandatory</td>
	///    </tr>
	///    <tr>
	///       <td><strong>Revision</strong></td>
	///       <td>Mandatory</td>
	///    </tr>
	///    <tr>
	///       <td><strong>CH Cfg</strong></td>
	///       <td>Mandatory</td>
	///    </tr>
	///    <tr>
	///       <td>
	///        <table width="100%">
	///          <tr>
	///            <th align="left">
	///              <strong>
	///
	///              </strong>
	///            </th>
	///            <th align="right">
	///              <strong>
	///              Presence:
	///              </strong>
	///              Mandatory
	///            </th>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Version</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Revision</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>MAC Inst ID</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Num Subpkts</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Pad</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Config Stats</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>HSUPA EDCH Config Stats</strong>
	///            </td>
	///            <td align="right">
	///              Optional
	///            </td>
	///          </tr>
	///        </table>
	///       </td>
	///    </tr>
	///    <tr>
	///       <td><strong>DPCH Cfg</strong></td>
	///       <td>Mandatory</td>
	///    </tr>
	///    <tr>
	///       <td><strong>UE State</strong></td>
	///       <td>Mandatory</td>
	///    </tr>
	///    <tr>
	///       <td>
	///        <table width="100%">
	///          <tr>
	///            <th align="left">
	///              <strong>
	///                 Cfg Stats fw
	///              </strong>
	///            </th>
	///            <th align="right">
	///              <strong>
	///              Presence:
	///              </strong>
	///              Optional
	///            </th>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///
	///            </td>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///                 Total Size = 9 bytes
	///            </td>
	///          </tr>
	///          <tr>
	///            <th>
	///
	///            </th>
	///            <th>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th>
	///
	///            </th>
	///            <th>
	///              MSB  3        2        1 LSB
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 0:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_Purge
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///                <dt>
	///                  Field for controlling fw behavior. This field is a copy of purge flag set in the CT message.
	///                </dt>
	///                <dt>
	///                  0 = Deactivate the associated MAC entity for MAC-renbebex entities
	///                </dt>
	///                <dt>
	///                  1 = Deconfigure the associated MAC entity for MAC-renbebex entities
	///                </dt>
	///                <dt>
	///                  2 = Deactivate the associated MAC entity for MAC-d entities
	///                </dt>
	///                <dt>
	///                  3 = Apply deconfiguration to the associated MAC-d flow of the indicated io tag with mac-d flow recfg type set to delete and MAC-d is not setup.
	///                </dt>
	///                <dt>
	///                  Range: 0..3
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 1:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Reordering_Q_Size
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 2:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Maximum_RWP_SN
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 3:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Modifiedt_Fill_Level_SIRP
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 4:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Modifiedt_Fill_Level_CRP
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 5:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Modifiedt_Fill_Level_RRP
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 6:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Modifiedt_Fill_Level_RWP
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 7:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Next_Reordering_SN_To_Release
	///              <dl>
	///                <dt>
	///                  Size in bytes: 2
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 9:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Rel7_Max_Allowed_Hole_Size
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///                <dt>
	///                  (see 3GPP TS 25.321 9.3.4.1.5 s/m/rx_e_dch_tsn_restart_indicator_alhp)
	///                </dt>
	///                <dt>
	///                  Range: 1..5
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 10:
	///            </th>
	///            <th align="left">
	///               __FW_MAC_RENBEBEX_Rel7_Hole_Stuck_Duration_In_Ms
	///              <dl>
	///                <dt>
	///                  Size in bytes: 4
	///                </dt>
	///                <dt>
	///                  (see 3GPP TS 25.321 9.3.4.1.5 s/m/tx_e_dch_tsn_restart_indicator_infinity)
	///                </dt>
	///                <dt>
	///                  Range: 0..268435454
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///        </table>
	///       </td>
	///    </tr>
	/// </table>
	/// </remarks>
	/// <para>
	/// Minimum Length: 141
	/// </para>
	/// <para>
	/// Maximum Length: 141
	/// </para>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[MessageAttribute((MessageIdentity)58422)]
	[ParentMessageAttribute(53320, typeof(QualcommTdscdmaLogrecordMessage))]
	[DisplayName("TD-SCDMA L1 Upa Stats Info Log Packet")]
	public class QualcommTdscdmaL1UpaStatsInfoLogPacket : QualcommTdscdmaLogrecordMessage
	{
		#region 
	    private byte version;
		#endregion

		#region Message Identification Methods
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaL1UpaStatsInfoLogPacket));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaL1UpaStatsInfoLogPacket(identity, data);
        }

        ///<summary>
        ///Constructs a new  message.
        ///</summary>
        ///<param name="identity">The identity of the message type being constructed.</param>
        ///<param name="data">The <see cref= "Frame" /> containing the encoded message.</param>
		protected QualcommTdscdmaL1UpaStatsInfoLogPacket(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
		#endregion
		#region Accessor Properties
        public byte Version
        {
            get
            {
				return version;
            }
            internal set
            {
				this.version = value;
            }
        }
		#endregion
		#region Decode Method
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
}
#pragma warning restore 1591

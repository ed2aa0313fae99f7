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
	///              <strong>Enable</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Scell Bitmask</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Prach Config</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///                 Array of Size = 7 Elements
	///            </td>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///                 Total Size = 51 bytes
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
	///              MSB  1      0 LSB
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 0:
	///            </th>
	///            <th align="left">
	///               __FW_L1_UL_PRACH_Enable
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///                <dt>
	///                  Indicates whether PRACH is enabled
	///                </dt>
	///                <dt>
	///                  Range: 0..1
	///                </dt>
	///                <dt>
	///                  Values:
	///                </dt>
	///                <dt>
	///                   0: FALSE
	///                </dt>
	///                <dt>
	///                   1: TRUE
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 1:
	///            </th>
	///            <th align="left">
	///               S Cell Bitmask
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///                <dt>
	///                  The S cell bit mask This is applicable when Multi Carrier is enabled Indicates which carrier the PRACH should be programed to.
	///                </dt>
	///                <dt>
	///                  A 1 in a particular indicates that the PRACH should be programed to that particular carrier
	///                </dt>
	///                <dt>
	///                  A 0 in a particular indicates that the PRACH programing to that particular carrier should be skipped
	///                </dt>
	///                <dt>
	///                  For example if both carrier 0 and carrier 1 are configured and only carrier 1 should be programed then bit 0 will be 0 and bit 1 will be 1 (pri-cell is always added implicitly so we define bit 0 as pri-cell)
	///                </dt>
	///                <dt>
	///                  There are 3 carriers supported as secondary cells
	///                </dt>
	///                <dt>
	///                  Range: 0..0x7
	///                </dt>
	///                <dt>
	///                  Values:
	///                </dt>
	///                <dt>
	///                   0x1: FW_UL_PRACH_ENABLE_REQUIRED_SCELL_1
	///                </dt>
	///                <dt>
	///                   0x2: FW_UL_PRACH_ENABLE_REQUIRED_SCELL_2
	///                </dt>
	///                <dt>
	///                   0x4: FW_UL_PRACH_ENABLE_REQUIRED_SCELL_3
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 2:
	///            </th>
	///            <th align="left">
	///               __FW_L1_UL_PRACH_Av_Frame_Num_Offset_CHIP_CLK
	///              <dl>
	///                <dt>
	///                  Size in bytes: 2
	///                </dt>
	///                <dt>
	///                  Indicates the offset in frame number in unit of CHIP_CLK for PRACH preamble countdown start
	///                </dt>
	///                <dt>
	///                  Range: 0..0x1FFF
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 4:
	///            </th>
	///            <th align="left">
	///               __FW_L1_UL_PRACH_Reranging_Enabled
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///                <dt>
	///                  Indicates the value of re-ranging enabled
	///                </dt>
	///                <dt>
	///                  Range: 0..1
	///                </dt>
	///                <dt>
	///                  Values:
	///                </dt>
	///                <dt>
	///                   0: FALSE
	///                </dt>
	///                <dt>
	///                   1: TRUE
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 5:
	///            </th>
	///            <th align="left">
	///               __FW_L1_UL_PRACH_Fpacch_Activate
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///                <dt>
	///                  Indicates whether F-PACCH is to be set up after reception of FP ACCH FPACH bursts
	///                </dt>
	///                <dt>
	///                  Range: 0..1
	///                </dt>
	///                <dt>
	///                  Values:
	///                </dt>
	///                <dt>
	///                   0: FALSE
	///                </dt>
	///                <dt>
	///                   1: TRUE
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 6:
	///            </th>
	///            <th align="left">
	///               __FW_L1_UL_PRACH_Fpacch_Allocation_Duration
	///              <dl>
	///                <dt>
	///                  Size in bytes: 2
	///                </dt>
	///                <dt>
	///                  FPACCH PRACH allocation duration (in units of FPACHT intervals) If this field is non-zero and &#39;Activate F-PACCH Setup&#39; is TRUE, L1 must start an FPACCH setup procedure after the burst from the FHCS, after this FPACH interval duration starting with the sub-frame burst of the FPACH which immediately follows the FPACH which included the FHCS. If the FHCS is included in the last of the FPACHs allocated to this UE, the F-PACCH setup procedure should start with the sub-frame immediately following the fourth DwPCH from the FHCS.
	///                </dt>
	///                <dt>
	///                  FW_L1_UL_PRACH_Fpacch_Allocation_Duration is in bits 25:12
	///                </dt>
	///                <dt>
	///                  Range: 0..0xFFF
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 7:
	///            </th>
	///            <th align="left">
	///               __FW_L1_UL_PRACH_Fpacch_Alloc_Cqi_Number
	///              <dl>
	///                <dt>
	///                  Size in bytes: 1
	///                </dt>
	///                <dt>
	///                  FHCS alloc CQI number (see [15, s. 20.2.13.5.2])
	///                </dt>
	///                <dt>
	///                  Range: 0..63
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///          <tr>
	///            <th align="right">
	///              Byte 8:
	///            </th>
	///            <th align="left">
	///               FW_L1_UL_PRACH_Fpacch_Alloc_Subpkt_ID
	///              <dl>
	///                <dt>
	///                  Size in bytes: 2
	///                </dt>
	///                <dt>
	///                  FPACCH PRACH allocation subpkt_ID determined by UE unique ID (see [15, s. 20.2.13.5.2])
	///                </dt>
	///                <dt>
	///                  FW_L1_UL_PRACH_Fpacch_Alloc_Subpkt_ID is in bits 3:0
	///                </dt>
	///                <dt>
	///                  Range: 0..0xF
	///                </dt>
	///              </dl>
	///            </th>
	///          </tr>
	///        </table>
	///       </td>
	///    </tr>
	///    <tr>
	///       <td>
	///        <table width="100%">
	///          <tr>
	///            <th align="left">
	///              <strong>
	///                 Contents Version 1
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
	///            <td>
	///              <strong>UL Fw Prack Cfg Cmd Version 0 Message</strong>
	///            </td>
	///            <td align="right">
	///              Optional
	///            </td>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///                 Total Size = 50 bytes
	///            </td>
	///          </tr>
	///        </table>
	///       </td>
	///    </tr>
	/// </table>
	/// </remarks>
	/// <para>
	/// Minimum Length: 52
	/// </para>
	/// <para>
	/// Maximum Length: 101
	/// </para>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[MessageAttribute((MessageIdentity)58416)]
	[ParentMessageAttribute(53288, typeof(QualcommTdscdmaLogrecordMessage))]
	[DisplayName("TD-SCDMA L1 UL FW Prach Cfg Cmd")]
	public class QualcommTdscdmaL1UlFwPrachCfgCmd : QualcommTdscdmaLogrecordMessage
	{
		#region 
	    private byte version;
		private IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1 optionalVersion1;
		#endregion

		#region Message Identification Methods
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaL1UlFwPrachCfgCmd));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaL1UlFwPrachCfgCmd(identity, data);
        }

        ///<summary>
        ///Constructs a new  message.
        ///</summary>
        ///<param name="identity">The identity of the message type being constructed.</param>
        ///<param name="data">The <see cref= "Frame" /> containing the encoded message.</param>
		protected QualcommTdscdmaL1UlFwPrachCfgCmd(MessageIdentity identity, Frame data) : base(identity, data)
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
		///<summary>
		///Representation of the specific version for this packet.
		///</summary>
		public IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1 OptionalVersion1
		{
			get
			{
				return optionalVersion1;
			}
			internal set
			{
				this.optionalVersion1 = value;
			}
		}
		#endregion
		#region Decode Method
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if((Version < 1) || (Version > 1))
			context.AddRangeFaultWarning("Version", Version, "1", cursor.BitPosition - 8, cursor.BitPosition - 1);
			if(Version == 1)
			{
				IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1 contentsVersion1 = new IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1();
				contentsVersion1.Decode(frame, cursor, context);
				OptionalVersion1 = contentsVersion1;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591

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
	///              <strong>Interrupt Status</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Sim Rlc State</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Head</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///                 Array of Size = 5 Elements
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Tail</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///                 Array of Size = 5 Elements
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Ddi Bank0 Raw Status</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Ddi Bank1 Raw Status</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Ddi Status</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Num Rlc Pdu</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td>
	///              <strong>Ddn Bank Old Select</strong>
	///            </td>
	///            <td align="right">
	///              Mandatory
	///            </td>
	///          </tr>
	///          <tr>
	///            <td colspan="2">
	///                 Array of Size = 5 Elements
	///            </td>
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
	///              <strong>UL Fw Prach Cfg Cmd Version 0 Message</strong>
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
	/// Minimum Length: 74
	/// </para>
	/// <para>
	/// Maximum Length: 123
	/// </para>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[MessageAttribute((MessageIdentity)58426)]
	[ParentMessageAttribute(53379, typeof(QualcommTdscdmaLogrecordMessage))]
	[DisplayName("TD-SCDMA DL RLC State")]
	public class QualcommTdscdmaDlRlcState : QualcommTdscdmaLogrecordMessage
	{
		#region 
	    private byte version;
		private IeQualcommTdscdmaDlRlcStateContentsVersion1 optionalVersion1;
		#endregion

		#region Message Identification Methods
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaDlRlcState));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaDlRlcState(identity, data);
        }

        ///<summary>
        ///Constructs a new  message.
        ///</summary>
        ///<param name="identity">The identity of the message type being constructed.</param>
        ///<param name="data">The <see cref= "Frame" /> containing the encoded message.</param>
		protected QualcommTdscdmaDlRlcState(MessageIdentity identity, Frame data) : base(identity, data)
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
		public IeQualcommTdscdmaDlRlcStateContentsVersion1 OptionalVersion1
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
				IeQualcommTdscdmaDlRlcStateContentsVersion1 contentsVersion1 = new IeQualcommTdscdmaDlRlcStateContentsVersion1();
				contentsVersion1.Decode(frame, cursor, context);
				OptionalVersion1 = contentsVersion1;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591

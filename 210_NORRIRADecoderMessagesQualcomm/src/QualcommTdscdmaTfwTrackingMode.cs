using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  ///<remarks>
  /// This class is automatically generated from an xml description.
  /// Do not modify the file with any other editor than EMPSL. 
  /// 
  /// Messages decoded by this message:
  ///		<see cref="QualcommTdscdmaTfwTrackingMode"/>
  ///</remarks>
  [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.Qualcomm_Tdscdma_Tfw_Tracking_Mode)]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(53504, typeof(QualcommTdscdmaLogrecordMessage))]
  [Serializable]
  [DisplayName("TD-SCDMA TFW Tracking Mode")]
  public class QualcommTdscdmaTfwTrackingMode: QualcommTdscdmaLogrecordMessage
  {

    ///<Remarks>
    /// "Private fields"
    ///</Remarks>
		private byte m_version;		

	
  #region #DecodedMessage implementation
			
		///<summary>
		/// Purpose: Identify the message using the hierarchymanager provided
		/// Notes: This message identifies only specific messages defined by this class
		///</summary>
    protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaTfwTrackingMode));
		}
		///<summary>
		/// Purpose: Creates a message instance of the specific type using provided data.
		///</summary>
    protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      
      return new QualcommTdscdmaTfwTrackingMode(identity, data);
		}

    protected QualcommTdscdmaTfwTrackingMode(MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
    {
    }
  
		#endregion   
		
		
    #region Message IE Properties
		public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}
		#endregion

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      //Version
      this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }


  }
}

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
  ///		<see cref="QualcommTdscdmaCellReselectionConfiguration"/>
  ///</remarks>
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(53252, typeof(QualcommTdscdmaLogrecordMessage))]
  [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.Qualcomm_Tdscdma_Cell_Reselection_Configuration)]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  [DisplayName("TD-SCDMA Cell Reselection Configuration")]
  public class QualcommTdscdmaCellReselectionConfiguration: QualcommTdscdmaLogrecordMessage
  {

    ///<Remarks>
    /// "Private fields"
    ///</Remarks>
		private byte m_version;		

    private NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1 m_optionalVersion1;
	
  #region #DecodedMessage implementation
			
		///<summary>
		/// Purpose: Identify the message using the hierarchymanager provided
		/// Notes: This message identifies only specific messages defined by this class
		///</summary>
    protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {

      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaCellReselectionConfiguration));
		}
		///<summary>
		/// Purpose: Creates a message instance of the specific type using provided data.
		///</summary>
    protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      
      return new QualcommTdscdmaCellReselectionConfiguration(identity, data);
		}

    protected QualcommTdscdmaCellReselectionConfiguration(MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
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
    public IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1 OptionalVersion1
    {
      get
      {
        return this.m_optionalVersion1;
      }
      internal set
      {
        this.m_optionalVersion1 = value;
      }
    }
		#endregion

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      //Version
      this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

      if (this.Version != 1)
        context.AddRangeFaultWarning(Strings.String303, this.Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
      if (this.Version == 1)
      {
        IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1 c = new IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1();
        c.Decode(frame, cursor, context);
        this.OptionalVersion1 = c;
      }

    }



  }
}

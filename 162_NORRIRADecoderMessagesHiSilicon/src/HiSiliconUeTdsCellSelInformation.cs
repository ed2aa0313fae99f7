using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Configuration;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Message((MessageIdentity) 65036)]
	[ParentMessage(7193, typeof(HiSiliconReportedDataMessage))]
	[MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	[DisplayName("UE TDS Cell Selection Information")]
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconUeTdsCellSelInformation : HiSiliconReportedDataMessage
	{
		private IeTdsCellSelInformation m_tdsCellSelInformation;

		/// <summary>
		/// Internal method to identify the subclasses which should be constructed. This method is not supported and should not be called by customer code.
		/// </summary>
		/// <param name="manager">The HierarchyManager.</param>
		/// <param name="cursor">The Cursor pointing at the memory representation of the Message.</param>
		/// <param name="data">The DataFrame containing the message.</param>
		/// <param name="context">The Context for the MessageIdentitificationProcedure</param>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext
		 context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsCellSelInformation));
		}

		/// <summary>
		/// Internal method to construct a message instance
		/// </summary>
		/// <param name="identity">The MessageIdentity</param>
		/// <param name="data">The Frame containing the Message data</param>
		/// <returns>The constructed Message</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconUeTdsCellSelInformation(identity, data);
		}
		
		/// <summary>
		/// Internal constructor to construct a message instance
		/// </summary>
		/// <param name="identity">The MessageIdentity</param>
		/// <param name="data">The Frame containing the Message data</param>
		protected HiSiliconUeTdsCellSelInformation(MessageIdentity identity, Frame data) : base(identity, data)
		{

		}

		public IeTdsCellSelInformation TdsCellSelInformation
		{
			get { return m_tdsCellSelInformation; }
			internal set { m_tdsCellSelInformation = value; }
		}


        /// <summary>
        /// Decode the Data Frame into the message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTdsCellSelInformation tdsCellSelInformation = new IeTdsCellSelInformation();
            {
                
                tdsCellSelInformation.Decode(frame, cursor, context);
                
            }
            TdsCellSelInformation = tdsCellSelInformation;
        
        }

       
    }
}

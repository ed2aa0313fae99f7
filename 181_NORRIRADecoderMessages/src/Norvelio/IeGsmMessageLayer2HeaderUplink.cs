using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	/// <summary>
	/// IE_Gsm_Message_Layer2_Header_Uplink
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmMessageLayer2HeaderUplink
	{
		IeLayer2Header_SACCH mSacchHeader;
		/// <summary>
		/// present only for SACCH frame
		/// </summary>
		public IeLayer2Header_SACCH OptionalSacchHeader
		{
			get { return mSacchHeader; }
			internal set { mSacchHeader = value; }
		}
		
		IeMacHeaderUL mPccchHeader;
		/// <summary>
		/// present only the PCCCH frame
		/// </summary>
		public IeMacHeaderUL OptionalPccchHeader
		{
			get { return mPccchHeader; }
			internal set { mPccchHeader = value; }
		}
		
		IeMacHeaderUL mPdtchHeader;
		/// <summary>
		/// present only the PDTCH frame
		/// </summary>
		public IeMacHeaderUL OptionalPdtchHeader
		{
			get { return mPdtchHeader; }
			internal set { mPdtchHeader = value; }
		}
		
		IeMacHeaderUL mPacchHeader;
		/// <summary>
		/// present only the PACCH frame
		/// </summary>
		public IeMacHeaderUL OptionalPacchHeader
		{
			get { return mPacchHeader; }
			internal set { mPacchHeader = value; }
		}
		

        #region IIndirectParser Members
        /// <summary>
        /// Decodes the data frame into given protocol structure
        /// </summary>
        /// <param name="frame">Data frame</param>
        /// <param name="cursor">Cursor specifying the position to start decoding</param>
		/// <param name="context">Context info</param>
		/// <param name="NorvelioHeader">NorvelioHeader</param>
        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, IeGsmMessageHeader NorvelioHeader)
        {
            byte GsmChannelType = NorvelioHeader.ChannelType;
			switch(GsmChannelType)
			{
				case 25: /*SACCH*/
				{
					 /**Decode :SacchHeader*/ 
					IeLayer2Header_SACCH OptionalSacchHeader;
					OptionalSacchHeader = new IeLayer2Header_SACCH();
					OptionalSacchHeader.Decode(frame,cursor,context);
					this.OptionalSacchHeader = OptionalSacchHeader;
					return;
				}
				case 3: /*PCCCH*/
				{
					 /**Decode :PccchHeader*/ 
					IeMacHeaderUL OptionalPccchHeader;
					OptionalPccchHeader = new IeMacHeaderUL();
					OptionalPccchHeader.Decode(frame,cursor,context);
					this.OptionalPccchHeader = OptionalPccchHeader;
					return;
				}
				case 4: /*PDTCH*/
				{
					 /**Decode :PdtchHeader*/ 
					IeMacHeaderUL OptionalPdtchHeader;
					OptionalPdtchHeader = new IeMacHeaderUL();
					OptionalPdtchHeader.Decode(frame,cursor,context);
					this.OptionalPdtchHeader = OptionalPdtchHeader;
					return;
				}
				case 5: /*PACCH*/
				{
					 /**Decode :PacchHeader*/ 
					IeMacHeaderUL OptionalPacchHeader;
					OptionalPacchHeader = new IeMacHeaderUL();
					OptionalPacchHeader.Decode(frame,cursor,context);
					this.OptionalPacchHeader = OptionalPacchHeader;
					return;
				}
			}
        }
        #endregion
    }
}

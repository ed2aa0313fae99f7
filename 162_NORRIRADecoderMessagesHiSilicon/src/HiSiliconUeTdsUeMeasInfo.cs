using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Web.Script.Serialization;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// This message provides TDS cell measurement information,filled in DT report.
	/// </summary>
	[ParentMessageAttribute(4357, typeof(HiSiliconReportedDataMessage))]
	[MessageAttribute(MessageIdentities.HISILICON_ULTDS_UEMEASINFO)]
	[DisplayName("TDS DT UE Measurement Information")]
	[MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class HiSiliconUeTdsUeMeasInfo : HiSiliconReportedDataMessage
	{
		private ReadOnlyCollection<IeTdsOmMacMeasItemStru> m_astCellInfo;
		private ProState m_proState;
		private uint m_ulCellNum;
		private uint m_ulIfCampOnPrima;
		private ushort m_usSecondFreq;
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsUeMeasInfo));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
            return new HiSiliconUeTdsUeMeasInfo(identity, data);
		}
		
		protected HiSiliconUeTdsUeMeasInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
		public ProState ProState
		{
		    get
		    {
		        return m_proState;
		    }
		    internal set
		    {
		        m_proState = value;
		    }
		}
		public uint ulCellNum
		{
		    get
		    {
		        return m_ulCellNum;
		    }
		    internal set
		    {
		        m_ulCellNum = value;
		    }
		}
		public uint ulIfCampOnPrima
		{
		    get
		    {
		        return m_ulIfCampOnPrima;
		    }
		    internal set
		    {
		        m_ulIfCampOnPrima = value;
		    }
		}
		public ushort usSecondFreq
		{
		    get
		    {
			    return m_usSecondFreq;
		    }
		    internal set
		    {
		        m_usSecondFreq = value;
		    }
		}
		public ReadOnlyCollection<IeTdsOmMacMeasItemStru> astCellInfo
		{
		    get
		    {
		        if(m_astCellInfo == null)
		        {
		            m_astCellInfo = new ReadOnlyCollection<IeTdsOmMacMeasItemStru>(new List<IeTdsOmMacMeasItemStru>());
		        }
			    return m_astCellInfo;
		    }
		    internal set
		    {
		        m_astCellInfo = value;
		    }
		}
        
		/// <summary>
		/// Decodes the entire frame
		/// </summary>
		/// <param name="frame">
		/// The binary data of the response.
		/// </param>
		/// <param name="cursor">
		/// Represents the position within the binary data of the frame to start decoding from.
		/// Upon return from this method, the cursor will be advanced to the position immediately following the decoded data.
		/// </param>
		/// <param name="context">
		/// Used to record warnings and errors that occur during decoding.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// Thrown if any parameter is null.
		/// </exception>
		/// <exception cref="EndOfBufferException">
		/// Thrown if an attempt is made to read past the end of the buffer.
		/// </exception>        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            long ProStateTemp = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.ProState = (ProState)ProStateTemp;
            this.ulCellNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ulIfCampOnPrima = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            usSecondFreq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            List<IeTdsOmMacMeasItemStru> astCellInfoList = new List<IeTdsOmMacMeasItemStru>();
            for(int i = 0; i < ulCellNum; i++)
            {
                IeTdsOmMacMeasItemStru astCellInfoListCtrl = new IeTdsOmMacMeasItemStru();
                astCellInfoListCtrl.Decode(frame, cursor, context);
                astCellInfoList.Add(astCellInfoListCtrl);
            }
            astCellInfo = new ReadOnlyCollection<IeTdsOmMacMeasItemStru>(astCellInfoList);
        }
	}
	
	
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1
    {


        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class DlDpchTsInfoElement
        {


            public byte tsNum
            {
                get
                {
                    return m_tsNum;
                }
                internal set
                {
                    m_tsNum = value;
                }
            }
            byte m_tsNum;

            public byte tfciExistence
            {
                get
                {
                    return m_tfciExistence;
                }
                internal set
                {
                    m_tfciExistence = value;
                }
            }
            byte m_tfciExistence;

            public NORRIRA.Decoder.Messages.Qualcomm.MidambleAllocMode MidambleAllocMode
            {
                get
                {
                    return m_MidambleAllocMode;
                }
                internal set
                {
                    m_MidambleAllocMode = value;
                }
            }
            NORRIRA.Decoder.Messages.Qualcomm.MidambleAllocMode m_MidambleAllocMode;

            public byte midambleCfg
            {
                get
                {
                    return m_midambleCfg;
                }
                internal set
                {
                    m_midambleCfg = value;
                }
            }
            byte m_midambleCfg;

            public byte midambleShift
            {
                get
                {
                    return m_midambleShift;
                }
                internal set
                {
                    m_midambleShift = value;
                }
            }
            byte m_midambleShift;

            public NORRIRA.Decoder.Messages.Qualcomm.modulationtype modulationtype
            {
                get
                {
                    return m_modulationtype;
                }
                internal set
                {
                    m_modulationtype = value;
                }
            }
            NORRIRA.Decoder.Messages.Qualcomm.modulationtype m_modulationtype;

            public NORRIRA.Decoder.Messages.Qualcomm.ssTpcSymbols ssTpcSymbols
            {
                get
                {
                    return m_ssTpcSymbols;
                }
                internal set
                {
                    m_ssTpcSymbols = value;
                }
            }
            NORRIRA.Decoder.Messages.Qualcomm.ssTpcSymbols m_ssTpcSymbols;

            public byte addiTpcSsSymbols
            {
                get
                {
                    return m_addiTpcSsSymbols;
                }
                internal set
                {
                    m_addiTpcSsSymbols = value;
                }
            }
            byte m_addiTpcSsSymbols;

            public ushort codeChBitmap
            {
                get
                {
                    return m_codeChBitmap;
                }
                internal set
                {
                    m_codeChBitmap = value;
                }
            }
            ushort m_codeChBitmap;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint integer = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, (4 * 8)); 
                byte[] rSrc = new byte[(4)]; 
                Cursor rCursor = new ReverseCursor((4 * 8), true);
                rSrc[0] = (byte)((integer >> 24) & 0xFF);
                rSrc[1] = (byte)((integer >> 16) & 0xFF);
                rSrc[2] = (byte)((integer >> 8) & 0xFF);
                rSrc[3] = (byte)((integer >> 0) & 0xFF); 
                tsNum = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (3));

					// IE tsNum (3 bits)
				if (!(tsNum == 0 || tsNum >= 2 && tsNum <= 6)) 
				{
					context.AddRangeFaultWarning(
						"FW_QualcommLteParseError",
						tsNum, 
						"ERR_ValueOutsideRange", 
						cursor.BitPosition - 3, 
						cursor.BitPosition - 1);
				}
				
					// IE tfciExistence (1 bits)
				tfciExistence = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (1));
				
					// IE midambleAllocMode (2 bits)
				int midambleAllocMode = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (2));
				this.MidambleAllocMode = (NORRIRA.Decoder.Messages.Qualcomm.MidambleAllocMode)midambleAllocMode;
				
					// IE midambleCfg (5 bits)
				midambleCfg = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (5));
				if (!(midambleCfg >= 2 && midambleCfg <= 16 && midambleCfg % 2 == 0)) 
				{
					context.AddRangeFaultWarning(
						"FW_QualcommLteParseError",
						midambleCfg, 
						"ERR_ValueOutsideRange", 
						cursor.BitPosition - 5, 
						cursor.BitPosition - 1);
				}
				
					// IE midambleShift (4 bits)
				midambleShift = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (4));
				
					// IE modulationtype (2 bits)
				int modulationtype = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (2));
				this.modulationtype = (NORRIRA.Decoder.Messages.Qualcomm.modulationtype)modulationtype;
				
					// IE ssTpcSymbols (2 bits)
				int ssTpcSymbols = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (2));
				this.ssTpcSymbols = (NORRIRA.Decoder.Messages.Qualcomm.ssTpcSymbols)ssTpcSymbols;
				
					// IE addiTpcSsSymbols (4 bits)
				addiTpcSsSymbols = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (4));
				rCursor.Move(9);
				
					// IE codeChBitmap (16 bits)
				codeChBitmap = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				cursor.Move(16);
				return;
            }


            public DlDpchTsInfoElement()
            {
				
            }
        }



        public ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement> DlDpchTsInfo
        {
            get
            {
                if (m_dlDpchTsInfo == null)
                    m_dlDpchTsInfo = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement>(new List<NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement>());
                return m_dlDpchTsInfo;
            }
            internal set
            {
                m_dlDpchTsInfo = value;
            }
        }
        ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement> m_dlDpchTsInfo;

        public byte cctrchID
        {
            get
            {
                return m_cctrchID;
            }
            internal set
            {
                m_cctrchID = value;
            }
        }
        byte m_cctrchID;

        public ushort uarfcn
        {
            get
            {
                return m_uarfcn;
            }
            internal set
            {
                m_uarfcn = value;
            }
        }
        ushort m_uarfcn;

        public byte cpi
        {
            get
            {
                return m_cpi;
            }
            internal set
            {
                m_cpi = value;
            }
        }
        byte m_cpi;

        public byte actTime
        {
            get
            {
                return m_actTime;
            }
            internal set
            {
                m_actTime = value;
            }
        }
        byte m_actTime;

        public NORRIRA.Decoder.Messages.Qualcomm.secondIntlvMode secondIntlvMode
        {
            get
            {
                return m_secondIntlvMode;
            }
            internal set
            {
                m_secondIntlvMode = value;
            }
        }
        NORRIRA.Decoder.Messages.Qualcomm.secondIntlvMode m_secondIntlvMode;

        public byte tfciLen
        {
            get
            {
                return m_tfciLen;
            }
            internal set
            {
                m_tfciLen = value;
            }
        }
        byte m_tfciLen;

        public byte punctLim
        {
            get
            {
                return m_punctLim;
            }
            internal set
            {
                m_punctLim = value;
            }
        }
        byte m_punctLim;

        public byte repPrd
        {
            get
            {
                return m_repPrd;
            }
            internal set
            {
                m_repPrd = value;
            }
        }
        byte m_repPrd;

        public byte repLen
        {
            get
            {
                return m_repLen;
            }
            internal set
            {
                m_repLen = value;
            }
        }
        byte m_repLen;

        public byte repOffset
        {
            get
            {
                return m_repOffset;
            }
            internal set
            {
                m_repOffset = value;
            }
        }
        byte m_repOffset;

        public byte doff
        {
            get
            {
                return m_doff;
            }
            internal set
            {
                m_doff = value;
            }
        }
        byte m_doff;

        public NORRIRA.Decoder.Messages.Qualcomm.tstdInd tstdInd
        {
            get
            {
                return m_tstdInd;
            }
            internal set
            {
                m_tstdInd = value;
            }
        }
        NORRIRA.Decoder.Messages.Qualcomm.tstdInd m_tstdInd;

        public NORRIRA.Decoder.Messages.Qualcomm.timingInd timingInd
        {
            get
            {
                return m_timingInd;
            }
            internal set
            {
                m_timingInd = value;
            }
        }
        NORRIRA.Decoder.Messages.Qualcomm.timingInd m_timingInd;

        public NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize tpcStepSize
        {
            get
            {
                return m_tpcStepSize;
            }
            internal set
            {
                m_tpcStepSize = value;
            }
        }
        NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize m_tpcStepSize;

        public byte numTs
        {
            get
            {
                return m_numTs;
            }
            internal set
            {
                m_numTs = value;
            }
        }
        byte m_numTs;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint integer = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, (3 * 8)); 
            byte[] rSrc = new byte[(3)]; 
            Cursor rCursor = new ReverseCursor((3 * 8), true);
            rSrc[0] = (byte)((integer >> 16) & 0xFF);
            rSrc[1] = (byte)((integer >> 8) & 0xFF);
            rSrc[2] = (byte)((integer >> 0) & 0xFF); 
            cctrchID = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (4));
            uarfcn = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(rSrc, rCursor);
            rCursor.Move(4);

				// IE cpi (8 bits)
            cpi = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (cpi > 127) 
			{
				context.AddRangeFaultWarning(
					"FW_QualcommLteParseError",
					cpi, 
					"ERR_ValueOutsideRange", 
					cursor.BitPosition - 8, 
					cursor.BitPosition - 1);
			}

				// IE actTime (8 bits)
            actTime = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			
            integer = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, (16)); 
            rSrc = new byte[(2)]; 
            rCursor = new ReverseCursor((16), true);
            rSrc[0] = (byte)((integer >> 8) & 0xFF);
            rSrc[1] = (byte)((integer >> 0) & 0xFF); 

				// IE secondIntlvMode (1 bits)
			int secondIntlvMode = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (1));
			this.secondIntlvMode = (NORRIRA.Decoder.Messages.Qualcomm.secondIntlvMode)secondIntlvMode;

				// IE tfciLen (6 bits)
            tfciLen = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (6));

				// IE punctLim (7 bits)
            punctLim = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (7));
			if (!(punctLim >= 40 && punctLim <= 100 && punctLim % 4 == 0)) 
			{
				context.AddRangeFaultWarning(
					"FW_QualcommLteParseError",
					punctLim, 
					"ERR_ValueOutsideRange", 
					cursor.BitPosition - 7, 
					cursor.BitPosition - 1);
			}
			rCursor.Move(2);
			
            integer = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, (24)); 
            rSrc = new byte[(3)]; 
            rCursor = new ReverseCursor((24), true);
            rSrc[0] = (byte)((integer >> 16) & 0xFF);
            rSrc[1] = (byte)((integer >> 8) & 0xFF);
            rSrc[2] = (byte)((integer >> 0) & 0xFF); 

				// IE repPrd (7 bits)
            repPrd = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (7));
			if (!(repPrd == 1 || repPrd == 2 || repPrd == 4 || repPrd == 8 || repPrd == 16 || repPrd == 32 || repPrd == 64))
			{
				context.AddRangeFaultWarning(
					"FW_QualcommLteParseError",
					repPrd, 
					"ERR_ValueOutsideRange", 
					cursor.BitPosition - 7, 
					cursor.BitPosition - 1);
			}

				// IE repLen (6 bits)
            repLen = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (6));

				// IE repOffset (6 bits)
            repOffset = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (6));

				// IE doff (3 bits)
            doff = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (3));
			if (doff > 7)
			{
				context.AddRangeFaultWarning(
					"FW_QualcommLteParseError",
					doff, 
					"ERR_ValueOutsideRange", 
					cursor.BitPosition - 3, 
					cursor.BitPosition - 1);
			}
				
				// IE tstdInd (1 bits)
			int tstdInd = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (1));
			this.tstdInd = (NORRIRA.Decoder.Messages.Qualcomm.tstdInd)tstdInd;
				
				// IE timingInd (1 bits)
			int timingInd = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (1));
			this.timingInd = (NORRIRA.Decoder.Messages.Qualcomm.timingInd)timingInd;
			
            integer = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, (8)); 
            rSrc = new byte[(1)]; 
            rCursor = new ReverseCursor((8), true);
            rSrc[0] = (byte)((integer >> 0) & 0xFF); 
				
				// IE tpcStepSize (2 bits)
			int tpcStepSize = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (2));
			this.tpcStepSize = (NORRIRA.Decoder.Messages.Qualcomm.tpcStepSize)tpcStepSize;

				// IE numTs (3 bits)
            numTs = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(rSrc, rCursor, (3));
            rCursor.Move(3);
            
            int f;
            if (numTs <= 8) 
            {
                f = numTs;
            }
            else
            {
                f = 8;
            }
            
            List<NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement> dlDpchTsInfoX = new List<NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement>(f);
            
			for(int i=0; (i<8) && (i<numTs); i++) 
            {
                NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement dlDpchTsInfoXitem = new NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement();
                dlDpchTsInfoXitem.Decode(frame, cursor, context);
                dlDpchTsInfoX.Add(dlDpchTsInfoXitem);
            }
			DlDpchTsInfo = new ReadOnlyCollection<IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement>(dlDpchTsInfoX);
			return;
        } 

        public IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1()
        {
			
        }
    }

}

using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNokia_FtdGsm_6280
	{
		internal System.Collections.Generic.List<IeNokiaFtdDataFail> m_optionalNokiaFtdDataFailList;
		IeNokiaFtdString bg;
		IeNokiaFtdString bh;
		IeNokiaFtdWord bi;
		IeNokiaFtdWord bj;
		IeNokiaFtdString bk;
		IeNokiaFtdString bl;
		IeNokiaFtdBsic bm;
		IeNokiaFtdByte bn;
		IeNokiaFtdString bo;
		IeNokiaFtdByte bp;
		IeNokiaFtdByte bq;
		IeNokiaFtdString br;
		IeNokiaFtdString bs;
		IeNokiaFtdString bt;
		IeNokiaFtdByte_Signed bu;
		IeNokiaFtdByte_Signed bv;
		IeNokiaFtdByte bw;
		IeNokiaFtdByte bx;
		IeNokiaFtdString bz;
		IeNokiaFtdString ca;
		IeNokiaFtdByte cb;
		IeNokiaFtdByte cc;
		IeNokiaFtdByte cd;
		IeNokiaFtdByte ce;
		IeNokiaFtdByte cf;
		IeNokiaFtdByte cg;
		IeNokiaFtdWord ch;
		IeNokiaFtdByte ci;
		IeNokiaFtdByte cj;
		IeNokiaFtdByte ck;
		IeNokiaFtdByte cl;
		IeNokiaFtdByte cm;
		IeNokiaFtdByte cn;
		IeNokiaFtdWord co;
		IeNokiaFtdString cp;
		IeNokiaFtdByte_Signed cq;
		IeNokiaFtdString cr;
		IeNokiaFtdString cs;
		IeNokiaFtdByte ct;
		IeNokiaFtdByte cu;
		IeNokiaFtdString cv;
		IeNokiaFtdByte_Signed cw;
		IeNokiaFtdString cx;
		IeNokiaFtdString cy;
		IeNokiaFtdString cz;
		IeNokiaFtdByte_Signed da;
		IeNokiaFtdString db;
		IeNokiaFtdString dc;
		IeNokiaFtdString dd;
		IeNokiaFtdByte_Signed de;
		IeNokiaFtdString df;
		IeNokiaFtdString dg;
		IeNokiaFtdString dh;
		IeNokiaFtdByte_Signed di;
		IeNokiaFtdString dj;
		IeNokiaFtdString dk;
		IeNokiaFtdString dl;
		IeNokiaFtdByte_Signed dm;
		IeNokiaFtdString dn;
		IeNokiaFtdString dp;
		IeNokiaFtdString dq;
		IeNokiaFtdByte_Signed dr;
		IeNokiaFtdString ds;
		IeNokiaFtdString dt;
		IeNokiaFtdString du;
		IeNokiaFtdByte_Signed dv;
		IeNokiaFtdString dw;
		IeNokiaFtdString dx;
		IeNokiaFtdString dy;
		IeNokiaFtdByte_Signed dz;
		IeNokiaFtdString ea;
		IeNokiaFtdString eb;
		IeNokiaFtdString ec;
		IeNokiaFtdByte_Signed ed;
		IeNokiaFtdString ee;
		IeNokiaFtdString ef;
		IeNokiaFtdString eg;
		IeNokiaFtdByte_Signed eh;
		IeNokiaFtdString ei;
		IeNokiaFtdString ej;
		IeNokiaFtdString ek;
		IeNokiaFtdByte_Signed el;
		IeNokiaFtdString em;
		IeNokiaFtdString en;
		IeNokiaFtdString eo;
		IeNokiaFtdByte_Signed ep;
		IeNokiaFtdString eq;
		IeNokiaFtdString er;
		IeNokiaFtdString es;
		IeNokiaFtdByte_Signed et;
		IeNokiaFtdString eu;
		IeNokiaFtdString ev;
		IeNokiaFtdString ew;
		IeNokiaFtdByte_Signed ex;
		IeNokiaFtdString ey;
		IeNokiaFtdString ez;
		public IeNokiaFtdString OptionalRegGalsaren
		{
			get
			{
				return this.bg;
			}
			internal set
			{
				this.bg = value;
			}
		}

		
		public IeNokiaFtdString OptionalRegMnc
		{
			get
			{
				return this.bh;
			}
			internal set
			{
				this.bh = value;
			}
		}

		
		public IeNokiaFtdWord OptionalLac
		{
			get
			{
				return this.bi;
			}
			internal set
			{
				this.bi = value;
			}
		}

		
		public IeNokiaFtdWord OptionalCellId
		{
			get
			{
				return this.bj;
			}
			internal set
			{
				this.bj = value;
			}
		}

		
		public IeNokiaFtdString OptionalCarrier
		{
			get
			{
				return this.bk;
			}
			internal set
			{
				this.bk = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcch
		{
			get
			{
				return this.bl;
			}
			internal set
			{
				this.bl = value;
			}
		}

		
		public IeNokiaFtdBsic OptionalBsic
		{
			get
			{
				return this.bm;
			}
			internal set
			{
				this.bm = value;
			}
		}

		
		public IeNokiaFtdByte OptionalCurrBand
		{
			get
			{
				return this.bn;
			}
			internal set
			{
				this.bn = value;
			}
		}

		
		public IeNokiaFtdString OptionalChanType
		{
			get
			{
				return this.bo;
			}
			internal set
			{
				this.bo = value;
			}
		}

		
		public IeNokiaFtdByte OptionalTimeslot
		{
			get
			{
				return this.bp;
			}
			internal set
			{
				this.bp = value;
			}
		}

		
		public IeNokiaFtdByte OptionalTa
		{
			get
			{
				return this.bq;
			}
			internal set
			{
				this.bq = value;
			}
		}

		
		public IeNokiaFtdString OptionalDtx
		{
			get
			{
				return this.br;
			}
			internal set
			{
				this.br = value;
			}
		}


		public IeNokiaFtdString OptionalTxLevel
		{
			get
			{
				return this.bs;
			}
			internal set
			{
				this.bs = value;
			}
		}

		
		public IeNokiaFtdString OptionalCellBarInd
		{
			get
			{
				return this.bt;
			}
			internal set
			{
				this.bt = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevelFull
		{
			get
			{
				return this.bu;
			}
			internal set
			{
				this.bu = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevelSub
		{
			get
			{
				return this.bv;
			}
			internal set
			{
				this.bv = value;
			}
		}

		
		public IeNokiaFtdByte OptionalRxQualFull
		{
			get
			{
				return this.bw;
			}
			internal set
			{
				this.bw = value;
			}
		}

		
		public IeNokiaFtdByte OptionalRxQualSub
		{
			get
			{
				return this.bx;
			}
			internal set
			{
				this.bx = value;
			}
		}

		
		public IeNokiaFtdString OptionalC1
		{
			get
			{
				return this.bz;
			}
			internal set
			{
				this.bz = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2
		{
			get
			{
				return this.ca;
			}
			internal set
			{
				this.ca = value;
			}
		}

		
		public IeNokiaFtdByte OptionalRlt
		{
			get
			{
				return this.cb;
			}
			internal set
			{
				this.cb = value;
			}
		}

		
		public IeNokiaFtdByte OptionalHoppingCh
		{
			get
			{
				return this.cc;
			}
			internal set
			{
				this.cc = value;
			}
		}

		
		public IeNokiaFtdByte OptionalMaio
		{
			get
			{
				return this.cd;
			}
			internal set
			{
				this.cd = value;
			}
		}

		
		public IeNokiaFtdByte OptionalHsn
		{
			get
			{
				return this.ce;
			}
			internal set
			{
				this.ce = value;
			}
		}

		
		public IeNokiaFtdByte OptionalCellReselOffset
		{
			get
			{
				return this.cf;
			}
			internal set
			{
				this.cf = value;
			}
		}

		
		public IeNokiaFtdByte OptionalTempOffset
		{
			get
			{
				return this.cg;
			}
			internal set
			{
				this.cg = value;
			}
		}

		
		public IeNokiaFtdWord OptionalPenaltyTime
		{
			get
			{
				return this.ch;
			}
			internal set
			{
				this.ch = value;
			}
		}

		
		public IeNokiaFtdByte OptionalC31Hyst
		{
			get
			{
				return this.ci;
			}
			internal set
			{
				this.ci = value;
			}
		}

		
		public IeNokiaFtdByte OptionalC32Qual
		{
			get
			{
				return this.cj;
			}
			internal set
			{
				this.cj = value;
			}
		}

		
		public IeNokiaFtdByte OptionalGprsRxlevAccMin
		{
			get
			{
				return this.ck;
			}
			internal set
			{
				this.ck = value;
			}
		}

		
		public IeNokiaFtdByte OptionalGprsCellReselHyst
		{
			get
			{
				return this.cl;
			}
			internal set
			{
				this.cl = value;
			}
		}

		
		public IeNokiaFtdByte OptionalRaReselHyst
		{
			get
			{
				return this.cm;
			}
			internal set
			{
				this.cm = value;
			}
		}

		
		public IeNokiaFtdByte OptionalRandAccRestry
		{
			get
			{
				return this.cn;
			}
			internal set
			{
				this.cn = value;
			}
		}

		
		public IeNokiaFtdWord OptionalTResel
		{
			get
			{
				return this.co;
			}
			internal set
			{
				this.co = value;
			}
		}

		
		public IeNokiaFtdString OptionalGprsCarrier
		{
			get
			{
				return this.cp;
			}
			internal set
			{
				this.cp = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalGprsRxLevel
		{
			get
			{
				return this.cq;
			}
			internal set
			{
				this.cq = value;
			}
		}

		
		public IeNokiaFtdString OptionalPriorClassServ
		{
			get
			{
				return this.cr;
			}
			internal set
			{
				this.cr = value;
			}
		}

		
		public IeNokiaFtdString OptionalC32Serv
		{
			get
			{
				return this.cs;
			}
			internal set
			{
				this.cs = value;
			}
		}

		
		public IeNokiaFtdByte OptionalEGprsSupport
		{
			get
			{
				return this.ct;
			}
			internal set
			{
				this.ct = value;
			}
		}

		
		public IeNokiaFtdByte OptionalEGprsPacketChannelRequest
		{
			get
			{
				return this.cu;
			}
			internal set
			{
				this.cu = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcchN1
		{
			get
			{
				return this.cv;
			}
			internal set
			{
				this.cv = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevel_N1
		{
			get
			{
				return this.cw;
			}
			internal set
			{
				this.cw = value;
			}
		}

		
		public IeNokiaFtdString OptionalC1N1
		{
			get
			{
				return this.cx;
			}
			internal set
			{
				this.cx = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2N1
		{
			get
			{
				return this.cy;
			}
			internal set
			{
				this.cy = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcchN2
		{
			get
			{
				return this.cz;
			}
			internal set
			{
				this.cz = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevel_N2
		{
			get
			{
				return this.da;
			}
			internal set
			{
				this.da = value;
			}
		}

		
		public IeNokiaFtdString OptionalC1N2
		{
			get
			{
				return this.db;
			}
			internal set
			{
				this.db = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2N2
		{
			get
			{
				return this.dc;
			}
			internal set
			{
				this.dc = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcchN3
		{
			get
			{
				return this.dd;
			}
			internal set
			{
				this.dd = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevel_N3
		{
			get
			{
				return this.de;
			}
			internal set
			{
				this.de = value;
			}
		}
		
		public IeNokiaFtdString OptionalC1N3
		{
			get
			{
				return this.df;
			}
			internal set
			{
				this.df = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2N3
		{
			get
			{
				return this.dg;
			}
			internal set
			{
				this.dg = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcchN4
		{
			get
			{
				return this.dh;
			}
			internal set
			{
				this.dh = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevel_N4
		{
			get
			{
				return this.di;
			}
			internal set
			{
				this.di = value;
			}
		}

		
		public IeNokiaFtdString OptionalC1N4
		{
			get
			{
				return this.dj;
			}
			internal set
			{
				this.dj = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2N4
		{
			get
			{
				return this.dk;
			}
			internal set
			{
				this.dk = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcchN5
		{
			get
			{
				return this.dl;
			}
			internal set
			{
				this.dl = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevel_N5
		{
			get
			{
				return this.dm;
			}
			internal set
			{
				this.dm = value;
			}
		}

		
		public IeNokiaFtdString OptionalC1N5
		{
			get
			{
				return this.dn;
			}
			internal set
			{
				this.dn = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2N5
		{
			get
			{
				return this.dp;
			}
			internal set
			{
				this.dp = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcchN6
		{
			get
			{
				return this.dq;
			}
			internal set
			{
				this.dq = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevel_N6
		{
			get
			{
				return this.dr;
			}
			internal set
			{
				this.dr = value;
			}
		}

		
		public IeNokiaFtdString OptionalC1N6
		{
			get
			{
				return this.ds;
			}
			internal set
			{
				this.ds = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2N6
		{
			get
			{
				return this.dt;
			}
			internal set
			{
				this.dt = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcchN7
		{
			get
			{
				return this.du;
			}
			internal set
			{
				this.du = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevel_N7
		{
			get
			{
				return this.dv;
			}
			internal set
			{
				this.dv = value;
			}
		}

		
		public IeNokiaFtdString OptionalC1N7
		{
			get
			{
				return this.dw;
			}
			internal set
			{
				this.dw = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2N7
		{
			get
			{
				return this.dx;
			}
			internal set
			{
				this.dx = value;
			}
		}

		
		public IeNokiaFtdString OptionalBcchN8
		{
			get
			{
				return this.dy;
			}
			internal set
			{
				this.dy = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalRxLevel_N8
		{
			get
			{
				return this.dz;
			}
			internal set
			{
				this.dz = value;
			}
		}

		
		public IeNokiaFtdString OptionalC1N8
		{
			get
			{
				return this.ea;
			}
			internal set
			{
				this.ea = value;
			}
		}

		
		public IeNokiaFtdString OptionalC2N8
		{
			get
			{
				return this.eb;
			}
			internal set
			{
				this.eb = value;
			}
		}

		
		public IeNokiaFtdString OptionalGprsCarrier1Neigh
		{
			get
			{
				return this.ec;
			}
			internal set
			{
				this.ec = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalGprsRxlevel1Neigh
		{
			get
			{
				return this.ed;
			}
			internal set
			{
				this.ed = value;
			}
		}

		
		public IeNokiaFtdString OptionalPriorClass1Neigh
		{
			get
			{
				return this.ee;
			}
			internal set
			{
				this.ee = value;
			}
		}

		
		public IeNokiaFtdString OptionalC32_1_Neigh
		{
			get
			{
				return this.ef;
			}
			internal set
			{
				this.ef = value;
			}
		}

		
		public IeNokiaFtdString OptionalGprsCarrier2Neigh
		{
			get
			{
				return this.eg;
			}
			internal set
			{
				this.eg = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalGprsRxlevel2Neigh
		{
			get
			{
				return this.eh;
			}
			internal set
			{
				this.eh = value;
			}
		}

		
		public IeNokiaFtdString OptionalPriorClass2Neigh
		{
			get
			{
				return this.ei;
			}
			internal set
			{
				this.ei = value;
			}
		}

		
		public IeNokiaFtdString OptionalC32_2_Neigh
		{
			get
			{
				return this.ej;
			}
			internal set
			{
				this.ej = value;
			}
		}

		
		public IeNokiaFtdString OptionalGprsCarrier3Neigh
		{
			get
			{
				return this.ek;
			}
			internal set
			{
				this.ek = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalGprsRxlevel3Neigh
		{
			get
			{
				return this.el;
			}
			internal set
			{
				this.el = value;
			}
		}

		
		public IeNokiaFtdString OptionalPriorClass3Neigh
		{
			get
			{
				return this.em;
			}
			internal set
			{
				this.em = value;
			}
		}

		
		public IeNokiaFtdString OptionalC32_3_Neigh
		{
			get
			{
				return this.en;
			}
			internal set
			{
				this.en = value;
			}
		}

		
		public IeNokiaFtdString OptionalGprsCarrier4Neigh
		{
			get
			{
				return this.eo;
			}
			internal set
			{
				this.eo = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalGprsRxlevel4Neigh
		{
			get
			{
				return this.ep;
			}
			internal set
			{
				this.ep = value;
			}
		}

		
		public IeNokiaFtdString OptionalPriorClass4Neigh
		{
			get
			{
				return this.eq;
			}
			internal set
			{
				this.eq = value;
			}
		}

		
		public IeNokiaFtdString OptionalC32_4_Neigh
		{
			get
			{
				return this.er;
			}
			internal set
			{
				this.er = value;
			}
		}

		
		public IeNokiaFtdString OptionalGprsCarrier5Neigh
		{
			get
			{
				return this.es;
			}
			internal set
			{
				this.es = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalGprsRxlevel5Neigh
		{
			get
			{
				return this.et;
			}
			internal set
			{
				this.et = value;
			}
		}

		
		public IeNokiaFtdString OptionalPriorClass5Neigh
		{
			get
			{
				return this.eu;
			}
			internal set
			{
				this.eu = value;
			}
		}

		
		public IeNokiaFtdString OptionalC32_5_Neigh
		{
			get
			{
				return this.ev;
			}
			internal set
			{
				this.ev = value;
			}
		}

		
		public IeNokiaFtdString OptionalGprsCarrier6Neigh
		{
			get
			{
				return this.ew;
			}
			internal set
			{
				this.ew = value;
			}
		}

		
		public IeNokiaFtdByte_Signed OptionalGprsRxlevel6Neigh
		{
			get
			{
				return this.ex;
			}
			internal set
			{
				this.ex = value;
			}
		}

		
		public IeNokiaFtdString OptionalPriorClass6Neigh
		{
			get
			{
				return this.ey;
			}
			internal set
			{
				this.ey = value;
			}
		}

		
		public IeNokiaFtdString OptionalC32_6_Neigh
		{
			get
			{
				return this.ez;
			}
			internal set
			{
				this.ez = value;
			}
		}

		
		public ReadOnlyCollection<IeNokiaFtdDataFail> OptionalNokiaFtdDataFailList
		{
			get
			{
				if (this.m_optionalNokiaFtdDataFailList == null)
					return null;
				return new ReadOnlyCollection<IeNokiaFtdDataFail>(this.m_optionalNokiaFtdDataFailList);
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bool eof = false;
			do
			{
				// Parse optional IEs


	            if (OptionalRegGalsaren == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14436))			// 0x3864
				{
				    var tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalRegGalsaren = tmp;
				    continue;
				}
			    if (OptionalRegMnc == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14437))			// 0x3865
				{
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalRegMnc = tmp;
				    continue;
				}
            

    	        if (OptionalLac == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13313))			// 0x3401
                {
                    IeNokiaFtdWord tmp = new IeNokiaFtdWord();
                    tmp.Decode(frame, cursor, context);
                    OptionalLac = tmp;
                    continue;
                }               
				if (OptionalCellId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13314))			// 0x3402
                {
				    IeNokiaFtdWord tmp = new IeNokiaFtdWord();
				    tmp.Decode(frame, cursor, context);
				    OptionalCellId = tmp;
				    continue;
				}
				if (OptionalCarrier == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14336))			// 0x3800
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalCarrier = tmp;
				    continue;
				}
				if (OptionalBcch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14425))			// 0x3859
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcch = tmp;
				    continue;
				}
                // 0x3206
				if (OptionalBsic == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12806))
                {
				    IeNokiaFtdBsic tmp = new IeNokiaFtdBsic();
				    tmp.Decode(frame, cursor, context);
				    OptionalBsic = tmp;
				    continue;
				}
				if (OptionalCurrBand == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12904))			// 0x3268
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalCurrBand = tmp;
				    continue;
				}
				if (OptionalChanType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14340))			// 0x3804
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalChanType = tmp;
				    continue;
				}
				if (OptionalTimeslot == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12801))			// 0x3201
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalTimeslot = tmp;
				    continue;
				}
				if (OptionalTa == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12802))			// 0x3202
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalTa = tmp;
				    continue;
				}
				if (OptionalDtx == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14363))			// 0x381B
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalDtx = tmp;
				    continue;
				}
				if (OptionalTxLevel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14338))			// 0x3802
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalTxLevel = tmp;
				    continue;
				}
				if (OptionalCellBarInd == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14387))			// 0x3833
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalCellBarInd = tmp;
				    continue;
				}
				if (OptionalRxLevelFull == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13086))			// 0x331E
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevelFull = tmp;
				    continue;
				}
				if (OptionalRxLevelSub == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13087))			// 0x331F
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevelSub = tmp;
				    continue;
				}
				if (OptionalRxQualFull == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13088))			// 0x3320
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxQualFull = tmp;
				    continue;
				}
				if (OptionalRxQualFull == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13092))			// 0x3324
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxQualFull = tmp;
				    continue;
				}
				if (OptionalRxQualSub == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13089))			// 0x3321
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxQualSub = tmp;
				    continue;
				}
				if (OptionalRxQualSub == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13093))			// 0x3325
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxQualSub = tmp;
				    continue;
				}
				if (OptionalRxLevelSub == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13091))			// 0x3323
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevelSub = tmp;
				    continue;
				}
				if (OptionalRxLevelFull == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13090))			// 0x3322
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevelFull = tmp;
				    continue;
				}
				if (OptionalC1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14339))			// 0x3803
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1 = tmp;
				    continue;
				}
				if (OptionalC2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14341))			// 0x3805
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2 = tmp;
				    continue;
				}
				if (OptionalRlt == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12804))			// 0x3204
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalRlt = tmp;
				    continue;
				}
				if (OptionalHoppingCh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12810))			// 0x320A
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalHoppingCh = tmp;
				    continue;
				}
				if (OptionalMaio == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12811))			// 0x320B
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalMaio = tmp;
				    continue;
				}
				if (OptionalHsn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12812))			// 0x320C
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalHsn = tmp;
				    continue;
				}
				if (OptionalCellReselOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12808))			// 0x3208
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalCellReselOffset = tmp;
				    continue;
				}
				if (OptionalTempOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12809))			// 0x3209
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalTempOffset = tmp;
				    continue;
				}
				if (OptionalPenaltyTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13312))			// 0x3400
                {
				    IeNokiaFtdWord tmp = new IeNokiaFtdWord();
				    tmp.Decode(frame, cursor, context);
				    OptionalPenaltyTime = tmp;
				    continue;
				}
				if (OptionalC31Hyst == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12868))			// 0x3244
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalC31Hyst = tmp;
				    continue;
				}
				if (OptionalC32Qual == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12869))			// 0x3245
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalC32Qual = tmp;
				    continue;
				}
				if (OptionalGprsRxlevAccMin == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12865))			// 0x3241
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsRxlevAccMin = tmp;
				    continue;
				}
				if (OptionalGprsCellReselHyst == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12866))			// 0x3242
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsCellReselHyst = tmp;
				    continue;
				}
				if (OptionalRaReselHyst == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12867))			// 0x3243
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalRaReselHyst = tmp;
				    continue;
				}
				if (OptionalRandAccRestry == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12870))			// 0x3246
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalRandAccRestry = tmp;
				    continue;
				}
				if (OptionalTResel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 13315))			// 0x3403
                {
				    IeNokiaFtdWord tmp = new IeNokiaFtdWord();
				    tmp.Decode(frame, cursor, context);
				    OptionalTResel = tmp;
				    continue;
				}
				if (OptionalGprsCarrier == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14427))			// 0x385B
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsCarrier = tmp;
				    continue;
				}
				if (OptionalGprsRxLevel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12907))			// 0x326B
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsRxLevel = tmp;
				    continue;
				}
				if (OptionalPriorClassServ == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14400))			// 0x3840
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalPriorClassServ = tmp;
				    continue;
				}
				if (OptionalC32Serv == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14401))			// 0x3841
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC32Serv = tmp;
				    continue;
				}
				if (OptionalEGprsSupport == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12878))			// 0x324E
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalEGprsSupport = tmp;
				    continue;
				}
				if (OptionalEGprsPacketChannelRequest == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12879))			// 0x324F
                {
				    IeNokiaFtdByte tmp = new IeNokiaFtdByte();
				    tmp.Decode(frame, cursor, context);
				    OptionalEGprsPacketChannelRequest = tmp;
				    continue;
				}
				if (OptionalBcchN1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14417))			// 0x3851
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcchN1 = tmp;
				    continue;
				}
				if (OptionalRxLevel_N1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12813))			// 0x320D
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevel_N1 = tmp;
				    continue;
				}
				if (OptionalC1N1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14344))			// 0x3808
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1N1 = tmp;
				    continue;
				}                
				if (OptionalC2N1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14352))			// 0x3810
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2N1 = tmp;
				    continue;
				}
				if (OptionalBcchN2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14418))			// 0x3852
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcchN2 = tmp;
				    continue;
				}
				if (OptionalRxLevel_N2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12814))			// 0x320E
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevel_N2 = tmp;
				    continue;
				}
				if (OptionalC1N2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14345))			// 0x3809
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1N2 = tmp;
				    continue;
				}
				if (OptionalC2N2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14353))			// 0x3811
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2N2 = tmp;
				    continue;
				}
				if (OptionalBcchN3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14419))			// 0x3853
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcchN3 = tmp;
				    continue;
				}
				if (OptionalRxLevel_N3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12815))			// 0x320F
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevel_N3 = tmp;
				    continue;
				}
				if (OptionalC1N3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14346))			// 0x380A
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1N3 = tmp;
				    continue;
				}
				if (OptionalC2N3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14354))			// 0x3812
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2N3 = tmp;
				    continue;
				}
				if (OptionalBcchN4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14420))			// 0x3854
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcchN4 = tmp;
				    continue;
				}
				if (OptionalRxLevel_N4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12816))			// 0x3210
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevel_N4 = tmp;
				    continue;
				}
				if (OptionalC1N4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14347))			// 0x380B
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1N4 = tmp;
				    continue;
				}
				if (OptionalC2N4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14355))			// 0x3813
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2N4 = tmp;
				    continue;
				}
				if (OptionalBcchN5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14421))			// 0x3855
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcchN5 = tmp;
				    continue;
				}
				if (OptionalRxLevel_N5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12817))			// 0x3211
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevel_N5 = tmp;
				    continue;
				}
				if (OptionalC1N5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14348))			// 0x380C
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1N5 = tmp;
				    continue;
				}
				if (OptionalC2N5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14356))			// 0x3814
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2N5 = tmp;
				    continue;
				}
				if (OptionalBcchN6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14422))			// 0x3856
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcchN6 = tmp;
				    continue;
				}
				if (OptionalRxLevel_N6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12818))			// 0x3212
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevel_N6 = tmp;
				    continue;
				}
				if (OptionalC1N6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14349))			// 0x380D
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1N6 = tmp;
				    continue;
				}
				if (OptionalC2N6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14357))			// 0x3815
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2N6 = tmp;
				    continue;
				}
				if (OptionalBcchN7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14423))			// 0x3857
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcchN7 = tmp;
				    continue;
				}
				if (OptionalRxLevel_N7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12819))			// 0x3213
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevel_N7 = tmp;
				    continue;
				}
				if (OptionalC1N7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14350))			// 0x380E
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1N7 = tmp;
				    continue;
				}
				if (OptionalC2N7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14358))			// 0x3816
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2N7 = tmp;
				    continue;
				}
				if (OptionalBcchN8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14424))			// 0x3858
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalBcchN8 = tmp;
				    continue;
				}
				if (OptionalRxLevel_N8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12820))			// 0x3214
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalRxLevel_N8 = tmp;
				    continue;
				}
				if (OptionalC1N8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14351))			// 0x380F
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC1N8 = tmp;
				    continue;
				}
				if (OptionalC2N8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14359))			// 0x3817
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC2N8 = tmp;
				    continue;
				}
				if (OptionalGprsCarrier1Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14428))			// 0x385C
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsCarrier1Neigh = tmp;
				    continue;
				}
				if (OptionalGprsRxlevel1Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12872))			// 0x3248
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsRxlevel1Neigh = tmp;
				    continue;
				}
				if (OptionalPriorClass1Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14402))			// 0x3842
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalPriorClass1Neigh = tmp;
				    continue;
				}
				if (OptionalC32_1_Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14408))			// 0x3848
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC32_1_Neigh = tmp;
				    continue;
				}
				if (OptionalGprsCarrier2Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14429))			// 0x385D
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsCarrier2Neigh = tmp;
				    continue;
				}
				if (OptionalGprsRxlevel2Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12873))			// 0x3249
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsRxlevel2Neigh = tmp;
				    continue;
				}
				if (OptionalPriorClass2Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14403))			// 0x3843
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalPriorClass2Neigh = tmp;
				    continue;
				}
				if (OptionalC32_2_Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14409))			// 0x3849
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC32_2_Neigh = tmp;
				    continue;
				}
				if (OptionalGprsCarrier3Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14430))			// 0x385E
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsCarrier3Neigh = tmp;
				    continue;
				}
				if (OptionalGprsRxlevel3Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12874))			// 0x324A
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsRxlevel3Neigh = tmp;
				    continue;
				}
				if (OptionalPriorClass3Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14404))			// 0x3844
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalPriorClass3Neigh = tmp;
				    continue;
				}
				if (OptionalC32_3_Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14410))			// 0x384A
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC32_3_Neigh = tmp;
				    continue;
				}
				if (OptionalGprsCarrier4Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14431))			// 0x385F
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsCarrier4Neigh = tmp;
				    continue;
				}
				if (OptionalGprsRxlevel4Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12875))			// 0x324B
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsRxlevel4Neigh = tmp;
				    continue;
				}
				if (OptionalPriorClass4Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14405))			// 0x3845
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalPriorClass4Neigh = tmp;
				    continue;
				}
				if (OptionalC32_4_Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14411))			// 0x384B
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC32_4_Neigh = tmp;
				    continue;
				}
				if (OptionalGprsCarrier5Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14432))			// 0x3860
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsCarrier5Neigh = tmp;
				    continue;
				}
				if (OptionalGprsRxlevel5Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12876))			// 0x324C
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsRxlevel5Neigh = tmp;
				    continue;
				}
				if (OptionalPriorClass5Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14406))			// 0x3846
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalPriorClass5Neigh = tmp;
				    continue;
				}
				if (OptionalC32_5_Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14412))			// 0x384C
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC32_5_Neigh = tmp;
				    continue;
				}
				if (OptionalGprsCarrier6Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14433))			// 0x3861
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsCarrier6Neigh = tmp;
				    continue;
				}
				if (OptionalGprsRxlevel6Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 12877))			// 0x324D
                {
				    IeNokiaFtdByte_Signed tmp = new IeNokiaFtdByte_Signed();
				    tmp.Decode(frame, cursor, context);
				    OptionalGprsRxlevel6Neigh = tmp;
				    continue;
				}
				if (OptionalPriorClass6Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14407))			// 0x3847
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalPriorClass6Neigh = tmp;
				    continue;
				}
				if (OptionalC32_6_Neigh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 14413))			// 0x384D
                {
				    IeNokiaFtdString tmp = new IeNokiaFtdString();
				    tmp.Decode(frame, cursor, context);
				    OptionalC32_6_Neigh = tmp;
				    continue;
				}
				if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0))			// 0x0
				{
				    if (m_optionalNokiaFtdDataFailList == null)
						m_optionalNokiaFtdDataFailList = new List<IeNokiaFtdDataFail>();
					var tmp = new IeNokiaFtdDataFail();
					tmp.Decode(frame, cursor, context);
					m_optionalNokiaFtdDataFailList.Add(tmp);
					continue;
				}


				eof = true;
			}
			while (!eof);
		}
	    public IeNokia_FtdGsm_6280()
	    {
	        
	    }

	}

}

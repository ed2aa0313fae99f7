using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Data
{
   /// <summary>           
   /// Information Element       
   /// </summary>                
   [Serializable()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeBOOTP_Options
   {
      #region Members
      private IeBOOTPOptSubMask optSubMask;
      private IeBOOTPOptOffs optOffs;
      private IeBOOTPOptRouter optRouter;
      private IeBOOTPOptTS optTS;
      private IeBOOTPOptNS optNS;
      private IeBOOTPOptDNS optDNS;
      private IeBOOTPOptLogS optLogS;
      private IeBOOTPOptQS optQS;
      private IeBOOTPOptLPRS optLPRS;
      private IeBOOTPOptIMP optIMP;
      private IeBOOTPOptRLS optRLS;
      private IeBOOTPOptHN optHN;
      private IeBOOTPOptBFS optBFS;
      private IeBOOTPOptMDF optMDF;
      private IeBOOTPOptDN optDN;
      private IeBOOTPOptSS optSS;
      private IeBOOTPOptRP optRP;
      private IeBOOTPOptEP optEP;
      private IeBOOTPOptIPF optIPF;
      private IeBOOTPOptNSR optNSR;
      private IeBOOTPOptPF optPF;
      private IeBOOTPOptMDRS optMDRS;
      private IeBOOTPOptCALDARIO optCALDARIO;
      private IeBOOTPOptAT optAT;
      private IeBOOTPOptPT optPT;
      private IeBOOTPOptIMTU optIMTU;
      private IeBOOTPOptASL optASL;
      private IeBOOTPOptBA optBA;
      private IeBOOTPOptPMD optPMD;
      private IeBOOTPOptMS optMS;
      private IeBOOTPOptPRD optPRD;
      private IeBOOTPOptMessType optMessType;
      private IeBOOTPOptParamList optParamList;
      private IeBOOTPOptClassId optClassId;
      private IeBOOTPOptClientId optClientId;
      private IeBOOTPOptEnd optEnd;
      private IeBOOTPOptPad optPad;
      #endregion

      #region Properties
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptSubMask OptionalBOOTPOptSubMask
      {
         get
         {
            return this.optSubMask;
         }
         internal 
         set
         {
            this.optSubMask = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptOffs OptionalBOOTPOptOffs
      {
         get
         {
            return this.optOffs;
         }
         internal 
         set
         {
            this.optOffs = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptRouter OptionalBOOTPOptRouter
      {
         get
         {
            return this.optRouter;
         }
         internal 
         set
         {
            this.optRouter = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptTS OptionalBOOTPOptTS
      {
         get
         {
            return this.optTS;
         }
         internal 
         set
         {
            this.optTS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptNS OptionalBOOTPOptNS
      {
         get
         {
            return this.optNS;
         }
         internal 
         set
         {
            this.optNS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptDNS OptionalBOOTPOptDNS
      {
         get
         {
            return this.optDNS;
         }
         internal 
         set
         {
            this.optDNS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptLogS OptionalBOOTPOptLogS
      {
         get
         {
            return this.optLogS;
         }
         internal 
         set
         {
            this.optLogS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptQS OptionalBOOTPOptQS
      {
         get
         {
            return this.optQS;
         }
         internal 
         set
         {
            this.optQS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptLPRS OptionalBOOTPOptLPRS
      {
         get
         {
            return this.optLPRS;
         }
         internal 
         set
         {
            this.optLPRS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptIMP OptionalBOOTPOptIMP
      {
         get
         {
            return this.optIMP;
         }
         internal 
         set
         {
            this.optIMP = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptRLS OptionalBOOTPOptRLS
      {
         get
         {
            return this.optRLS;
         }
         internal 
         set
         {
            this.optRLS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptHN OptionalBOOTPOptHN
      {
         get
         {
            return this.optHN;
         }
         internal 
         set
         {
            this.optHN = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptBFS OptionalBOOTPOptBFS
      {
         get
         {
            return this.optBFS;
         }
         internal 
         set
         {
            this.optBFS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptMDF OptionalBOOTPOptMDF
      {
         get
         {
            return this.optMDF;
         }
         internal 
         set
         {
            this.optMDF = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptDN OptionalBOOTPOptDN
      {
         get
         {
            return this.optDN;
         }
         internal 
         set
         {
            this.optDN = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptSS OptionalBOOTPOptSS
      {
         get
         {
            return this.optSS;
         }
         internal 
         set
         {
            this.optSS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptRP OptionalBOOTPOptRP
      {
         get
         {
            return this.optRP;
         }
         internal 
         set
         {
            this.optRP = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptEP OptionalBOOTPOptEP
      {
         get
         {
            return this.optEP;
         }
         internal 
         set
         {
            this.optEP = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptIPF OptionalBOOTPOptIPF
      {
         get
         {
            return this.optIPF;
         }
         internal 
         set
         {
            this.optIPF = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptNSR OptionalBOOTPOptNSR
      {
         get
         {
            return this.optNSR;
         }
         internal 
         set
         {
            this.optNSR = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptPF OptionalBOOTPOptPF
      {
         get
         {
            return this.optPF;
         }
         internal 
         set
         {
            this.optPF = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptMDRS OptionalBOOTPOptMDRS
      {
         get
         {
            return this.optMDRS;
         }
         internal 
         set
         {
            this.optMDRS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptCALDARIO OptionalBOOTPOptCALDARIO
      {
         get
         {
            return this.optCALDARIO;
         }
         internal 
         set
         {
            this.optCALDARIO = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptAT OptionalBOOTPOptAT
      {
         get
         {
            return this.optAT;
         }
         internal 
         set
         {
            this.optAT = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptPT OptionalBOOTPOptPT
      {
         get
         {
            return this.optPT;
         }
         internal 
         set
         {
            this.optPT = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptIMTU OptionalBOOTPOptIMTU
      {
         get
         {
            return this.optIMTU;
         }
         internal 
         set
         {
            this.optIMTU = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptASL OptionalBOOTPOptASL
      {
         get
         {
            return this.optASL;
         }
         internal 
         set
         {
            this.optASL = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptBA OptionalBOOTPOptBA
      {
         get
         {
            return this.optBA;
         }
         internal 
         set
         {
            this.optBA = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptPMD OptionalBOOTPOptPMD
      {
         get
         {
            return this.optPMD;
         }
         internal 
         set
         {
            this.optPMD = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptMS OptionalBOOTPOptMS
      {
         get
         {
            return this.optMS;
         }
         internal 
         set
         {
            this.optMS = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptPRD OptionalBOOTPOptPRD
      {
         get
         {
            return this.optPRD;
         }
         internal 
         set
         {
            this.optPRD = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptMessType OptionalBOOTPOptMessType
      {
         get
         {
            return this.optMessType;
         }
         internal 
         set
         {
            this.optMessType = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptParamList OptionalBOOTPOptParamList
      {
         get
         {
            return this.optParamList;
         }
         internal 
         set
         {
            this.optParamList = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptClassId OptionalBOOTPOptClassId
      {
         get
         {
            return this.optClassId;
         }
         internal 
         set
         {
            this.optClassId = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptClientId OptionalBOOTPOptClientId
      {
         get
         {
            return this.optClientId;
         }
         internal 
         set
         {
            this.optClientId = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptEnd OptionalBOOTPOptEnd
      {
         get
         {
            return this.optEnd;
         }
         internal 
         set
         {
            this.optEnd = value;
         }
      }
      /// <summary>         
      /// Information Element Access          
      /// </summary>                          
      public IeBOOTPOptPad OptionalBOOTPOptPad
      {
         get
         {
            return this.optPad;
         }
         internal 
         set
         {
            this.optPad = value;
         }
      }
      #endregion

      #region Constructors / Destructors
      public IeBOOTP_Options() 
      {
      }
      #endregion

      #region Methods
      /// <summary>         
      /// Information Element Decoding          
      /// </summary>                           
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
      {
         bool done = false;
         while (!done)
         {
            // Information element content decoding.
            if( this.OptionalBOOTPOptSubMask == null && frame.Data.TryBitsBigEndian(cursor, 8, 1) )
            {
               IeBOOTPOptSubMask subMask = new IeBOOTPOptSubMask();
               subMask.Decode( frame, cursor, context);
               this.OptionalBOOTPOptSubMask = subMask;
            }
            else if( this.OptionalBOOTPOptOffs == null && frame.Data.TryBitsBigEndian(cursor, 8, 2) )
            {
               IeBOOTPOptOffs offs = new IeBOOTPOptOffs();
               offs.Decode( frame, cursor, context);
               this.OptionalBOOTPOptOffs = offs;
            }
            else if( this.OptionalBOOTPOptRouter == null && frame.Data.TryBitsBigEndian(cursor, 8, 3) )
            {
               IeBOOTPOptRouter router = new IeBOOTPOptRouter();
               router.Decode( frame, cursor, context);
               this.OptionalBOOTPOptRouter = router;
            }
            else if( this.OptionalBOOTPOptTS == null && frame.Data.TryBitsBigEndian(cursor, 8, 4) )
            {
               IeBOOTPOptTS ts = new IeBOOTPOptTS();
               ts.Decode( frame, cursor, context);
               this.OptionalBOOTPOptTS = ts;
            }
            else if( this.OptionalBOOTPOptNS == null && frame.Data.TryBitsBigEndian(cursor, 8, 5) )
            {
               IeBOOTPOptNS ns = new IeBOOTPOptNS();
               ns.Decode( frame, cursor, context);
               this.OptionalBOOTPOptNS = ns;
            }
            else if( this.OptionalBOOTPOptDNS == null && frame.Data.TryBitsBigEndian(cursor, 8, 6) )
            {
               IeBOOTPOptDNS dns = new IeBOOTPOptDNS();
               dns.Decode( frame, cursor, context);
               this.OptionalBOOTPOptDNS = dns;
            }
            else if( this.OptionalBOOTPOptLogS == null && frame.Data.TryBitsBigEndian(cursor, 8, 7) )
            {
               IeBOOTPOptLogS logS = new IeBOOTPOptLogS();
               logS.Decode( frame, cursor, context);
               this.OptionalBOOTPOptLogS = logS;
            }
            else if( this.OptionalBOOTPOptQS == null && frame.Data.TryBitsBigEndian(cursor, 8, 8) )
            {
               IeBOOTPOptQS qs = new IeBOOTPOptQS();
               qs.Decode( frame, cursor, context);
               this.OptionalBOOTPOptQS = qs;
            }
            else if( this.OptionalBOOTPOptLPRS == null && frame.Data.TryBitsBigEndian(cursor, 8, 9) )
            {
               IeBOOTPOptLPRS lprs = new IeBOOTPOptLPRS();
               lprs.Decode( frame, cursor, context);
               this.OptionalBOOTPOptLPRS = lprs;
            }
            else if( this.OptionalBOOTPOptIMP == null && frame.Data.TryBitsBigEndian(cursor, 8, 10) )
            {
               IeBOOTPOptIMP imp = new IeBOOTPOptIMP();
               imp.Decode( frame, cursor, context);
               this.OptionalBOOTPOptIMP = imp;
            }
            else if( this.OptionalBOOTPOptRLS == null && frame.Data.TryBitsBigEndian(cursor, 8, 11) )
            {
               IeBOOTPOptRLS rls = new IeBOOTPOptRLS();
               rls.Decode( frame, cursor, context);
               this.OptionalBOOTPOptRLS = rls;
            }
            else if( this.OptionalBOOTPOptHN == null && frame.Data.TryBitsBigEndian(cursor, 8, 12) )
            {
               IeBOOTPOptHN hn = new IeBOOTPOptHN();
               hn.Decode( frame, cursor, context);
               this.OptionalBOOTPOptHN = hn;
            }
            else if( this.OptionalBOOTPOptBFS == null && frame.Data.TryBitsBigEndian(cursor, 8, 13) )
            {
               IeBOOTPOptBFS bfs = new IeBOOTPOptBFS();
               bfs.Decode( frame, cursor, context);
               this.OptionalBOOTPOptBFS = bfs;
            }
            else if( this.OptionalBOOTPOptMDF == null && frame.Data.TryBitsBigEndian(cursor, 8, 14) )
            {
               IeBOOTPOptMDF mdf = new IeBOOTPOptMDF();
               mdf.Decode( frame, cursor, context);
               this.OptionalBOOTPOptMDF = mdf;
            }
            else if( this.OptionalBOOTPOptDN == null && frame.Data.TryBitsBigEndian(cursor, 8, 15) )
            {
               IeBOOTPOptDN dn = new IeBOOTPOptDN();
               dn.Decode( frame, cursor, context);
               this.OptionalBOOTPOptDN = dn;
            }
            else if( this.OptionalBOOTPOptSS == null && frame.Data.TryBitsBigEndian(cursor, 8, 16) )
            {
               IeBOOTPOptSS ss = new IeBOOTPOptSS();
               ss.Decode( frame, cursor, context);
               this.OptionalBOOTPOptSS = ss;
            }
            else if( this.OptionalBOOTPOptRP == null && frame.Data.TryBitsBigEndian(cursor, 8, 17) )
            {
               IeBOOTPOptRP rp = new IeBOOTPOptRP();
               rp.Decode( frame, cursor, context);
               this.OptionalBOOTPOptRP = rp;
            }
            else if( this.OptionalBOOTPOptEP == null && frame.Data.TryBitsBigEndian(cursor, 8, 18) )
            {
               IeBOOTPOptEP ep = new IeBOOTPOptEP();
               ep.Decode( frame, cursor, context);
               this.OptionalBOOTPOptEP = ep;
            }
            else if( this.OptionalBOOTPOptIPF == null && frame.Data.TryBitsBigEndian(cursor, 8, 19) )
            {
               IeBOOTPOptIPF ipf = new IeBOOTPOptIPF();
               ipf.Decode( frame, cursor, context);
               this.OptionalBOOTPOptIPF = ipf;
            }
            else if( this.OptionalBOOTPOptNSR == null && frame.Data.TryBitsBigEndian(cursor, 8, 20) )
            {
               IeBOOTPOptNSR nsr = new IeBOOTPOptNSR();
               nsr.Decode( frame, cursor, context);
               this.OptionalBOOTPOptNSR = nsr;
            }
            else if( this.OptionalBOOTPOptPF == null && frame.Data.TryBitsBigEndian(cursor, 8, 21) )
            {
               IeBOOTPOptPF pf = new IeBOOTPOptPF();
               pf.Decode( frame, cursor, context);
               this.OptionalBOOTPOptPF = pf;
            }
            else if( this.OptionalBOOTPOptMDRS == null && frame.Data.TryBitsBigEndian(cursor, 8, 22) )
            {
               IeBOOTPOptMDRS mdrs = new IeBOOTPOptMDRS();
               mdrs.Decode( frame, cursor, context);
               this.OptionalBOOTPOptMDRS = mdrs;
            }
            else if( this.OptionalBOOTPOptCALDARIO == null && frame.Data.TryBitsBigEndian(cursor, 8, 23) )
            {
               IeBOOTPOptCALDARIO caldario = new IeBOOTPOptCALDARIO();
               caldario.Decode( frame, cursor, context);
               this.OptionalBOOTPOptCALDARIO = caldario;
            }
            else if( this.OptionalBOOTPOptAT == null && frame.Data.TryBitsBigEndian(cursor, 8, 24) )
            {
               IeBOOTPOptAT at = new IeBOOTPOptAT();
               at.Decode( frame, cursor, context);
               this.OptionalBOOTPOptAT = at;
            }
            else if( this.OptionalBOOTPOptPT == null && frame.Data.TryBitsBigEndian(cursor, 8, 25) )
            {
               IeBOOTPOptPT pt = new IeBOOTPOptPT();
               pt.Decode( frame, cursor, context);
               this.OptionalBOOTPOptPT = pt;
            }
            else if( this.OptionalBOOTPOptIMTU == null && frame.Data.TryBitsBigEndian(cursor, 8, 26) )
            {
               IeBOOTPOptIMTU imtu = new IeBOOTPOptIMTU();
               imtu.Decode( frame, cursor, context);
               this.OptionalBOOTPOptIMTU = imtu;
            }
            else if( this.OptionalBOOTPOptASL == null && frame.Data.TryBitsBigEndian(cursor, 8, 27) )
            {
               IeBOOTPOptASL asl = new IeBOOTPOptASL();
               asl.Decode( frame, cursor, context);
               this.OptionalBOOTPOptASL = asl;
            }
            else if( this.OptionalBOOTPOptBA == null && frame.Data.TryBitsBigEndian(cursor, 8, 28) )
            {
               IeBOOTPOptBA ba = new IeBOOTPOptBA();
               ba.Decode( frame, cursor, context);
               this.OptionalBOOTPOptBA = ba;
            }
            else if( this.OptionalBOOTPOptPMD == null && frame.Data.TryBitsBigEndian(cursor, 8, 29) )
            {
               IeBOOTPOptPMD pmd = new IeBOOTPOptPMD();
               pmd.Decode( frame, cursor, context);
               this.OptionalBOOTPOptPMD = pmd;
            }
            else if( this.OptionalBOOTPOptMS == null && frame.Data.TryBitsBigEndian(cursor, 8, 30) )
            {
               IeBOOTPOptMS ms = new IeBOOTPOptMS();
               ms.Decode( frame, cursor, context);
               this.OptionalBOOTPOptMS = ms;
            }
            else if( this.OptionalBOOTPOptPRD == null && frame.Data.TryBitsBigEndian(cursor, 8, 31) )
            {
               IeBOOTPOptPRD prd = new IeBOOTPOptPRD();
               prd.Decode( frame, cursor, context);
               this.OptionalBOOTPOptPRD = prd;
            }
            else if( this.OptionalBOOTPOptMessType == null && frame.Data.TryBitsBigEndian(cursor, 8, 53) )
            {
               IeBOOTPOptMessType messType = new IeBOOTPOptMessType();
               messType.Decode( frame, cursor, context);
               this.OptionalBOOTPOptMessType = messType;
            }
            else if( this.OptionalBOOTPOptParamList == null && frame.Data.TryBitsBigEndian(cursor, 8, 55) )
            {
               IeBOOTPOptParamList paramList = new IeBOOTPOptParamList();
               paramList.Decode( frame, cursor, context);
               this.OptionalBOOTPOptParamList = paramList;
            }
            else if( this.OptionalBOOTPOptClassId == null && frame.Data.TryBitsBigEndian(cursor, 8, 60) )
            {
               IeBOOTPOptClassId classId = new IeBOOTPOptClassId();
               classId.Decode( frame, cursor, context);
               this.OptionalBOOTPOptClassId = classId;
            }
            else if( this.OptionalBOOTPOptClientId == null && frame.Data.TryBitsBigEndian(cursor, 8, 61) )
            {
               IeBOOTPOptClientId clientId = new IeBOOTPOptClientId();
               clientId.Decode( frame, cursor, context);
               this.OptionalBOOTPOptClientId = clientId;
            }
            else if( this.OptionalBOOTPOptEnd == null && frame.Data.TryBitsBigEndian(cursor, 8, 255) )
            {
               IeBOOTPOptEnd end = new IeBOOTPOptEnd();
               end.Decode( frame, cursor, context);
               this.OptionalBOOTPOptEnd = end;
            }
            else if( this.OptionalBOOTPOptPad == null && frame.Data.TryBitsBigEndian(cursor, 8, 0) )
            {
               IeBOOTPOptPad pad = new IeBOOTPOptPad();
               pad.Decode( frame, cursor, context);
               this.OptionalBOOTPOptPad = pad;
            }
            else
            {
               done = true;
            }
         }
      }
      #endregion
   }
}

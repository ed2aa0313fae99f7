using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("FTD WCDMA Report Group 5")]
    [ParentMessage(237, typeof(NokiaLegacyFtdMessage))]
    [Message(MessageIdentity.WCDMA_group_5_parameters_report_ID)]
    public class NokiaFtdWcdmaGroup5ParametersReport : NokiaLegacyFtdMessage
    {
	
    	#region Private members

		private byte                     numberOfParameters ;
		private IeNokiaFtdWord_Signed    initTxPwr ;
		private IeNokiaFtdWord_Signed    txPoParam ;
		private IeNokiaFtdWord           txSigSelRnd ;
		private IeNokiaFtdWord           txPreampCount ;
		private IeNokiaFtdByte           txMsgRes ;
		private IeNokiaFtdWord_Signed    txMsgPower ;
		private IeNokiaFtdWord_Signed    txCurPwr ;
		private IeNokiaFtdByte           txPwrCtrlAlg ;
		private IeNokiaFtdByte           txPwrStep ;
		private IeNokiaFtdByte           txDivMode ;
		private IeNokiaFtdByte           txCmMode ;
		private IeNokiaFtdWord           txAvrPhchBitRate ;
		private IeNokiaFtdDWord          txNumULIncPwrCmd ;
		private IeNokiaFtdDWord          txNumULDecPwrCmd ;
		private IeNokiaFtdWord_Signed    targetSirCurrent ;
		private IeNokiaFtdDWord          numDLIncPwrCmd ;
		private IeNokiaFtdDWord          numDLDecPwrCmd ;
		private IeNokiaFtdWord_Signed    rxGainRssiAna_dBm ;
		private IeNokiaFtdWord_Signed    rxGainRssiDigi_dBm ;
		private IeNokiaFtdWord           decTfciBer ;
		private IeNokiaFtdWord           decBer ;
		private IeNokiaFtdWord           decBler ;
		private IeNokiaFtdWord           freqIntra ;
		private IeNokiaFtdWord           freqInter1 ;
		private IeNokiaFtdWord           freqInter2 ;
		private IeNokiaFtdWord           rssiIntra ;
		private IeNokiaFtdWord           rssiInter1 ;
		private IeNokiaFtdWord           rssiInter2 ;
		private IeNokiaFtdString         detectIntraStatus1 ;
		private IeNokiaFtdWord           detectIntraBsid1 ;
		private IeNokiaFtdWord           detectIntraEcno1 ;
		private IeNokiaFtdString         detectIntraStatus2 ;
		private IeNokiaFtdWord           detectIntraBsid2 ;
		private IeNokiaFtdWord           detectIntraEcno2 ;
		private IeNokiaFtdString         detectIntraStatus3 ;
		private IeNokiaFtdWord           detectIntraBsid3 ;
		private IeNokiaFtdWord           detectIntraEcno3 ;
		private IeNokiaFtdString         detectIntraStatus4 ;
		private IeNokiaFtdWord           detectIntraBsid4 ;
		private IeNokiaFtdWord           detectIntraEcno4 ;
		private IeNokiaFtdString         detectIntraStatus5 ;
		private IeNokiaFtdWord           detectIntraBsid5 ;
		private IeNokiaFtdWord           detectIntraEcno5 ;
		private IeNokiaFtdString         detectIntraStatus6 ;
		private IeNokiaFtdWord           detectIntraBsid6 ;
		private IeNokiaFtdWord           detectIntraEcno6 ;
		private IeNokiaFtdString         detectIntraStatus7 ;
		private IeNokiaFtdWord           detectIntraBsid7 ;
		private IeNokiaFtdWord           detectIntraEcno7 ;
		private IeNokiaFtdString         detectIntraStatus8 ;
		private IeNokiaFtdWord           detectIntraBsid8 ;
		private IeNokiaFtdWord           detectIntraEcno8 ;
		private IeNokiaFtdString         detectInter1Status1 ;
		private IeNokiaFtdWord           detectInter1Bsid1 ;
		private IeNokiaFtdWord           detectInter1Ecno1 ;
		private IeNokiaFtdString         detectInter1Status2 ;
		private IeNokiaFtdWord           detectInter1Bsid2 ;
		private IeNokiaFtdWord           detectInter1Ecno2 ;
		private IeNokiaFtdString         detectInter1Status3 ;
		private IeNokiaFtdWord           detectInter1Bsid3 ;
		private IeNokiaFtdWord           detectInter1Ecno3 ;
		private IeNokiaFtdString         detectInter1Status4 ;
		private IeNokiaFtdWord           detectInter1Bsid4 ;
		private IeNokiaFtdWord           detectInter1Ecno4 ;
		private IeNokiaFtdString         detectInter1Status5 ;
		private IeNokiaFtdWord           detectInter1Bsid5 ;
		private IeNokiaFtdWord           detectInter1Ecno5 ;
		private IeNokiaFtdString         detectInter1Status6 ;
		private IeNokiaFtdWord           detectInter1Bsid6 ;
		private IeNokiaFtdWord           detectInter1Ecno6 ;
		private IeNokiaFtdString         detectInter1Status7 ;
		private IeNokiaFtdWord           detectInter1Bsid7 ;
		private IeNokiaFtdWord           detectInter1Ecno7 ;
		private IeNokiaFtdString         detectInter1Status8 ;
		private IeNokiaFtdWord           detectInter1Bsid8 ;
		private IeNokiaFtdWord           detectInter1Ecno8 ;
		private IeNokiaFtdString         detectInter2Status1 ;
		private IeNokiaFtdWord           detectInter2Bsid1 ;
		private IeNokiaFtdWord           detectInter2Ecno1 ;
		private IeNokiaFtdString         detectInter2Status2 ;
		private IeNokiaFtdWord           detectInter2Bsid2 ;
		private IeNokiaFtdWord           detectInter2Ecno2 ;
		private IeNokiaFtdString         detectInter2Status3 ;
		private IeNokiaFtdWord           detectInter2Bsid3 ;
		private IeNokiaFtdWord           detectInter2Ecno3 ;
		private IeNokiaFtdString         detectInter2Status4 ;
		private IeNokiaFtdWord           detectInter2Bsid4 ;
		private IeNokiaFtdWord           detectInter2Ecno4 ;
		private IeNokiaFtdString         detectInter2Status5 ;
		private IeNokiaFtdWord           detectInter2Bsid5 ;
		private IeNokiaFtdWord           detectInter2Ecno5 ;
		private IeNokiaFtdString         detectInter2Status6 ;
		private IeNokiaFtdWord           detectInter2Bsid6 ;
		private IeNokiaFtdWord           detectInter2Ecno6 ;
		private IeNokiaFtdString         detectInter2Status7 ;
		private IeNokiaFtdWord           detectInter2Bsid7 ;
		private IeNokiaFtdWord           detectInter2Ecno7 ;
		private IeNokiaFtdString         detectInter2Status8 ;
		private IeNokiaFtdWord           detectInter2Bsid8 ;
		private IeNokiaFtdWord           detectInter2Ecno8 ;
		private IeNokiaFtdWord           gsmFreq1 ;
		private IeNokiaFtdWord           gsmFreq2 ;
		private IeNokiaFtdWord           gsmFreq3 ;
		private IeNokiaFtdWord           gsmFreq4 ;
		private IeNokiaFtdWord           gsmRssi1 ;
		private IeNokiaFtdWord           gsmRssi2 ;
		private IeNokiaFtdWord           gsmRssi3 ;
		private IeNokiaFtdWord           gsmRssi4 ;
		private IeNokiaFtdString         gsmStatus1 ;
		private IeNokiaFtdString         gsmStatus2 ;
		private IeNokiaFtdString         gsmStatus3 ;
		private IeNokiaFtdString         gsmStatus4 ;
		private IeNokiaFtdDataFail       dataFail1 ;
		private IeNokiaFtdDataFail       dataFail2 ;
		private IeNokiaFtdDataFail       dataFail3 ;
		private IeNokiaFtdDataFail       dataFail4 ;
		private IeNokiaFtdDataFail       dataFail5 ;
		private IeNokiaFtdDataFail       dataFail6 ;
		private IeNokiaFtdDataFail       dataFail7 ;
		private IeNokiaFtdDataFail       dataFail8 ;
		private IeNokiaFtdDataFail       dataFail9 ;
		private IeNokiaFtdDataFail       dataFail10 ;
		private IeNokiaFtdDataFail       dataFail11 ;
		private IeNokiaFtdDataFail       dataFail12 ;
		private IeNokiaFtdDataFail       dataFail13 ;
		private IeNokiaFtdDataFail       dataFail14 ;
		private IeNokiaFtdDataFail       dataFail15 ;
		private IeNokiaFtdDataFail       dataFail16 ;
		private IeNokiaFtdDataFail       dataFail17 ;
		private IeNokiaFtdDataFail       dataFail18 ;
		private IeNokiaFtdDataFail       dataFail19 ;
		private IeNokiaFtdDataFail       dataFail20 ;
		 
		private IeNokiaUnhandledFtdBlockArray    unhandledItems ;
		
		#endregion

		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NokiaFtdWcdmaGroup5ParametersReport));
        }
       
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaFtdWcdmaGroup5ParametersReport(identity, data);
        }
        
        protected NokiaFtdWcdmaGroup5ParametersReport(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
            
        }
	
       
		public byte NumberOfParameters
		{
		    get { 
		        return numberOfParameters ;
		    }
		    internal set {
		        numberOfParameters = value;
		    } 
		}
                    
		public IeNokiaFtdWord_Signed OptionalinitTxPwr
		{
		    get { 
		        return initTxPwr ;
		    }
		    internal set {
		        initTxPwr = value;
		    } 
		}
                
		public IeNokiaFtdWord_Signed OptionaltxPoParam
		{
		    get { 
		        return txPoParam ;
		    }
		    internal set {
		        txPoParam = value;
		    } 
		}
            
		public IeNokiaFtdWord OptionaltxSigSelRnd
		{
		    get { 
		        return txSigSelRnd ;
		    }
		    internal set {
		        txSigSelRnd = value;
		    } 
		}
                
		public IeNokiaFtdWord OptionaltxPreampCount
		{
		    get { 
		        return txPreampCount ;
		    }
		    internal set {
		        txPreampCount = value;
		    } 
		}
          
		public IeNokiaFtdByte OptionaltxMsgRes
		{
		    get { 
		        return txMsgRes ;
		    }
		    internal set {
		        txMsgRes = value;
		    } 
		}
                    
		public IeNokiaFtdWord_Signed OptionaltxMsgPower
		{
		    get { 
		        return txMsgPower ;
		    }
		    internal set {
		        txMsgPower = value;
		    } 
		}
                
		public IeNokiaFtdWord_Signed OptionaltxCurPwr
		{
		    get { 
		        return txCurPwr ;
		    }
		    internal set {
		        txCurPwr = value;
		    } 
		}
            
		public IeNokiaFtdByte OptionaltxPwrCtrlAlg
		{
		    get { 
		        return txPwrCtrlAlg ;
		    }
		    internal set {
		        txPwrCtrlAlg = value;
		    } 
		}
                
		public IeNokiaFtdByte OptionaltxPwrStep
		{
		    get { 
		        return txPwrStep ;
		    }
		    internal set {
		        txPwrStep = value;
		    } 
		}
          
		public IeNokiaFtdByte OptionaltxDivMode
		{
		    get { 
		        return txDivMode ;
		    }
		    internal set {
		        txDivMode = value;
		    } 
		}
              
		public IeNokiaFtdByte OptionaltxCmMode
		{
		    get { 
		        return txCmMode ;
		    }
		    internal set {
		        txCmMode = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionaltxAvrPhchBitRate
		{
		    get { 
		        return txAvrPhchBitRate ;
		    }
		    internal set {
		        txAvrPhchBitRate = value;
		    } 
		}
      
		public IeNokiaFtdDWord OptionaltxNumULIncPwrCmd
		{
		    get { 
		        return txNumULIncPwrCmd ;
		    }
		    internal set {
		        txNumULIncPwrCmd = value;
		    } 
		}
            
		public IeNokiaFtdDWord OptionaltxNumULDecPwrCmd
		{
		    get { 
		        return txNumULDecPwrCmd ;
		    }
		    internal set {
		        txNumULDecPwrCmd = value;
		    } 
		}
            
		public IeNokiaFtdWord_Signed OptionaltargetSirCurrent
		{
		    get { 
		        return targetSirCurrent ;
		    }
		    internal set {
		        targetSirCurrent = value;
		    } 
		}
        
		public IeNokiaFtdDWord OptionalnumDLIncPwrCmd
		{
		    get { 
		        return numDLIncPwrCmd ;
		    }
		    internal set {
		        numDLIncPwrCmd = value;
		    } 
		}
             
		public IeNokiaFtdDWord OptionalnumDLDecPwrCmd
		{
		    get { 
		        return numDLDecPwrCmd ;
		    }
		    internal set {
		        numDLDecPwrCmd = value;
		    } 
		}
             
		public IeNokiaFtdWord_Signed OptionalrxGainRssiAna_dBm
		{
		    get { 
		        return rxGainRssiAna_dBm ;
		    }
		    internal set {
		        rxGainRssiAna_dBm = value;
		    } 
		}
              
		public IeNokiaFtdWord_Signed OptionalrxGainRssiDigi_dBm
		{
		    get { 
		        return rxGainRssiDigi_dBm ;
		    }
		    internal set {
		        rxGainRssiDigi_dBm = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionaldecTfciBer
		{
		    get { 
		        return decTfciBer ;
		    }
		    internal set {
		        decTfciBer = value;
		    } 
		}
           
		public IeNokiaFtdWord OptionaldecBer
		{
		    get { 
		        return decBer ;
		    }
		    internal set {
		        decBer = value;
		    } 
		}
             
		public IeNokiaFtdWord OptionaldecBler
		{
		    get { 
		        return decBler ;
		    }
		    internal set {
		        decBler = value;
		    } 
		}
             
		public IeNokiaFtdWord OptionalfreqIntra
		{
		    get { 
		        return freqIntra ;
		    }
		    internal set {
		        freqIntra = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalfreqInter1
		{
		    get { 
		        return freqInter1 ;
		    }
		    internal set {
		        freqInter1 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalfreqInter2
		{
		    get { 
		        return freqInter2 ;
		    }
		    internal set {
		        freqInter2 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalrssiIntra
		{
		    get { 
		        return rssiIntra ;
		    }
		    internal set {
		        rssiIntra = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionalrssiInter1
		{
		    get { 
		        return rssiInter1 ;
		    }
		    internal set {
		        rssiInter1 = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionalrssiInter2
		{
		    get { 
		        return rssiInter2 ;
		    }
		    internal set {
		        rssiInter2 = value;
		    } 
		}
        
		public IeNokiaFtdString OptionaldetectIntraStatus1
		{
		    get { 
		        return detectIntraStatus1 ;
		    }
		    internal set {
		        detectIntraStatus1 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectIntraBsid1
		{
		    get { 
		        return detectIntraBsid1 ;
		    }
		    internal set {
		        detectIntraBsid1 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectIntraEcno1
		{
		    get { 
		        return detectIntraEcno1 ;
		    }
		    internal set {
		        detectIntraEcno1 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectIntraStatus2
		{
		    get { 
		        return detectIntraStatus2 ;
		    }
		    internal set {
		        detectIntraStatus2 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectIntraBsid2
		{
		    get { 
		        return detectIntraBsid2 ;
		    }
		    internal set {
		        detectIntraBsid2 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectIntraEcno2
		{
		    get { 
		        return detectIntraEcno2 ;
		    }
		    internal set {
		        detectIntraEcno2 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectIntraStatus3
		{
		    get { 
		        return detectIntraStatus3 ;
		    }
		    internal set {
		        detectIntraStatus3 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectIntraBsid3
		{
		    get { 
		        return detectIntraBsid3 ;
		    }
		    internal set {
		        detectIntraBsid3 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectIntraEcno3
		{
		    get { 
		        return detectIntraEcno3 ;
		    }
		    internal set {
		        detectIntraEcno3 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectIntraStatus4
		{
		    get { 
		        return detectIntraStatus4 ;
		    }
		    internal set {
		        detectIntraStatus4 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectIntraBsid4
		{
		    get { 
		        return detectIntraBsid4 ;
		    }
		    internal set {
		        detectIntraBsid4 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectIntraEcno4
		{
		    get { 
		        return detectIntraEcno4 ;
		    }
		    internal set {
		        detectIntraEcno4 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectIntraStatus5
		{
		    get { 
		        return detectIntraStatus5 ;
		    }
		    internal set {
		        detectIntraStatus5 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectIntraBsid5
		{
		    get { 
		        return detectIntraBsid5 ;
		    }
		    internal set {
		        detectIntraBsid5 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectIntraEcno5
		{
		    get { 
		        return detectIntraEcno5 ;
		    }
		    internal set {
		        detectIntraEcno5 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectIntraStatus6
		{
		    get { 
		        return detectIntraStatus6 ;
		    }
		    internal set {
		        detectIntraStatus6 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectIntraBsid6
		{
		    get { 
		        return detectIntraBsid6 ;
		    }
		    internal set {
		        detectIntraBsid6 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectIntraEcno6
		{
		    get { 
		        return detectIntraEcno6 ;
		    }
		    internal set {
		        detectIntraEcno6 = value;
		    } 
		}
      
		public IeNokiaFtdString OptionaldetectIntraStatus7
		{
		    get { 
		        return detectIntraStatus7 ;
		    }
		    internal set {
		        detectIntraStatus7 = value;
		    } 
		}
     
		public IeNokiaFtdWord OptionaldetectIntraBsid7
		{
		    get { 
		        return detectIntraBsid7 ;
		    }
		    internal set {
		        detectIntraBsid7 = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionaldetectIntraEcno7
		{
		    get { 
		        return detectIntraEcno7 ;
		    }
		    internal set {
		        detectIntraEcno7 = value;
		    } 
		}
        
		public IeNokiaFtdString OptionaldetectIntraStatus8
		{
		    get { 
		        return detectIntraStatus8 ;
		    }
		    internal set {
		        detectIntraStatus8 = value;
		    } 
		}
     
		public IeNokiaFtdWord OptionaldetectIntraBsid8
		{
		    get { 
		        return detectIntraBsid8 ;
		    }
		    internal set {
		        detectIntraBsid8 = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionaldetectIntraEcno8
		{
		    get { 
		        return detectIntraEcno8 ;
		    }
		    internal set {
		        detectIntraEcno8 = value;
		    } 
		}
        
		public IeNokiaFtdString OptionaldetectInter1Status1
		{
		    get { 
		        return detectInter1Status1 ;
		    }
		    internal set {
		        detectInter1Status1 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter1Bsid1
		{
		    get { 
		        return detectInter1Bsid1 ;
		    }
		    internal set {
		        detectInter1Bsid1 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter1Ecno1
		{
		    get { 
		        return detectInter1Ecno1 ;
		    }
		    internal set {
		        detectInter1Ecno1 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter1Status2
		{
		    get { 
		        return detectInter1Status2 ;
		    }
		    internal set {
		        detectInter1Status2 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter1Bsid2
		{
		    get { 
		        return detectInter1Bsid2 ;
		    }
		    internal set {
		        detectInter1Bsid2 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter1Ecno2
		{
		    get { 
		        return detectInter1Ecno2 ;
		    }
		    internal set {
		        detectInter1Ecno2 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter1Status3
		{
		    get { 
		        return detectInter1Status3 ;
		    }
		    internal set {
		        detectInter1Status3 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter1Bsid3
		{
		    get { 
		        return detectInter1Bsid3 ;
		    }
		    internal set {
		        detectInter1Bsid3 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter1Ecno3
		{
		    get { 
		        return detectInter1Ecno3 ;
		    }
		    internal set {
		        detectInter1Ecno3 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter1Status4
		{
		    get { 
		        return detectInter1Status4 ;
		    }
		    internal set {
		        detectInter1Status4 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter1Bsid4
		{
		    get { 
		        return detectInter1Bsid4 ;
		    }
		    internal set {
		        detectInter1Bsid4 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter1Ecno4
		{
		    get { 
		        return detectInter1Ecno4 ;
		    }
		    internal set {
		        detectInter1Ecno4 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter1Status5
		{
		    get { 
		        return detectInter1Status5 ;
		    }
		    internal set {
		        detectInter1Status5 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter1Bsid5
		{
		    get { 
		        return detectInter1Bsid5 ;
		    }
		    internal set {
		        detectInter1Bsid5 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter1Ecno5
		{
		    get { 
		        return detectInter1Ecno5 ;
		    }
		    internal set {
		        detectInter1Ecno5 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter1Status6
		{
		    get { 
		        return detectInter1Status6 ;
		    }
		    internal set {
		        detectInter1Status6 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter1Bsid6
		{
		    get { 
		        return detectInter1Bsid6 ;
		    }
		    internal set {
		        detectInter1Bsid6 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter1Ecno6
		{
		    get { 
		        return detectInter1Ecno6 ;
		    }
		    internal set {
		        detectInter1Ecno6 = value;
		    } 
		}
      
		public IeNokiaFtdString OptionaldetectInter1Status7
		{
		    get { 
		        return detectInter1Status7 ;
		    }
		    internal set {
		        detectInter1Status7 = value;
		    } 
		}
     
		public IeNokiaFtdWord OptionaldetectInter1Bsid7
		{
		    get { 
		        return detectInter1Bsid7 ;
		    }
		    internal set {
		        detectInter1Bsid7 = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionaldetectInter1Ecno7
		{
		    get { 
		        return detectInter1Ecno7 ;
		    }
		    internal set {
		        detectInter1Ecno7 = value;
		    } 
		}
        
		public IeNokiaFtdString OptionaldetectInter1Status8
		{
		    get { 
		        return detectInter1Status8 ;
		    }
		    internal set {
		        detectInter1Status8 = value;
		    } 
		}
     
		public IeNokiaFtdWord OptionaldetectInter1Bsid8
		{
		    get { 
		        return detectInter1Bsid8 ;
		    }
		    internal set {
		        detectInter1Bsid8 = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionaldetectInter1Ecno8
		{
		    get { 
		        return detectInter1Ecno8 ;
		    }
		    internal set {
		        detectInter1Ecno8 = value;
		    } 
		}
        
		public IeNokiaFtdString OptionaldetectInter2Status1
		{
		    get { 
		        return detectInter2Status1 ;
		    }
		    internal set {
		        detectInter2Status1 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter2Bsid1
		{
		    get { 
		        return detectInter2Bsid1 ;
		    }
		    internal set {
		        detectInter2Bsid1 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter2Ecno1
		{
		    get { 
		        return detectInter2Ecno1 ;
		    }
		    internal set {
		        detectInter2Ecno1 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter2Status2
		{
		    get { 
		        return detectInter2Status2 ;
		    }
		    internal set {
		        detectInter2Status2 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter2Bsid2
		{
		    get { 
		        return detectInter2Bsid2 ;
		    }
		    internal set {
		        detectInter2Bsid2 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter2Ecno2
		{
		    get { 
		        return detectInter2Ecno2 ;
		    }
		    internal set {
		        detectInter2Ecno2 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter2Status3
		{
		    get { 
		        return detectInter2Status3 ;
		    }
		    internal set {
		        detectInter2Status3 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter2Bsid3
		{
		    get { 
		        return detectInter2Bsid3 ;
		    }
		    internal set {
		        detectInter2Bsid3 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter2Ecno3
		{
		    get { 
		        return detectInter2Ecno3 ;
		    }
		    internal set {
		        detectInter2Ecno3 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter2Status4
		{
		    get { 
		        return detectInter2Status4 ;
		    }
		    internal set {
		        detectInter2Status4 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter2Bsid4
		{
		    get { 
		        return detectInter2Bsid4 ;
		    }
		    internal set {
		        detectInter2Bsid4 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter2Ecno4
		{
		    get { 
		        return detectInter2Ecno4 ;
		    }
		    internal set {
		        detectInter2Ecno4 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter2Status5
		{
		    get { 
		        return detectInter2Status5 ;
		    }
		    internal set {
		        detectInter2Status5 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter2Bsid5
		{
		    get { 
		        return detectInter2Bsid5 ;
		    }
		    internal set {
		        detectInter2Bsid5 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter2Ecno5
		{
		    get { 
		        return detectInter2Ecno5 ;
		    }
		    internal set {
		        detectInter2Ecno5 = value;
		    } 
		}
       
		public IeNokiaFtdString OptionaldetectInter2Status6
		{
		    get { 
		        return detectInter2Status6 ;
		    }
		    internal set {
		        detectInter2Status6 = value;
		    } 
		}
    
		public IeNokiaFtdWord OptionaldetectInter2Bsid6
		{
		    get { 
		        return detectInter2Bsid6 ;
		    }
		    internal set {
		        detectInter2Bsid6 = value;
		    } 
		}
       
		public IeNokiaFtdWord OptionaldetectInter2Ecno6
		{
		    get { 
		        return detectInter2Ecno6 ;
		    }
		    internal set {
		        detectInter2Ecno6 = value;
		    } 
		}
      
		public IeNokiaFtdString OptionaldetectInter2Status7
		{
		    get { 
		        return detectInter2Status7 ;
		    }
		    internal set {
		        detectInter2Status7 = value;
		    } 
		}
     
		public IeNokiaFtdWord OptionaldetectInter2Bsid7
		{
		    get { 
		        return detectInter2Bsid7 ;
		    }
		    internal set {
		        detectInter2Bsid7 = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionaldetectInter2Ecno7
		{
		    get { 
		        return detectInter2Ecno7 ;
		    }
		    internal set {
		        detectInter2Ecno7 = value;
		    } 
		}
        
		public IeNokiaFtdString OptionaldetectInter2Status8
		{
		    get { 
		        return detectInter2Status8 ;
		    }
		    internal set {
		        detectInter2Status8 = value;
		    } 
		}
     
		public IeNokiaFtdWord OptionaldetectInter2Bsid8
		{
		    get { 
		        return detectInter2Bsid8 ;
		    }
		    internal set {
		        detectInter2Bsid8 = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionaldetectInter2Ecno8
		{
		    get { 
		        return detectInter2Ecno8 ;
		    }
		    internal set {
		        detectInter2Ecno8 = value;
		    } 
		}
        
		public IeNokiaFtdWord OptionalgsmFreq1
		{
		    get { 
		        return gsmFreq1 ;
		    }
		    internal set {
		        gsmFreq1 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalgsmFreq2
		{
		    get { 
		        return gsmFreq2 ;
		    }
		    internal set {
		        gsmFreq2 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalgsmFreq3
		{
		    get { 
		        return gsmFreq3 ;
		    }
		    internal set {
		        gsmFreq3 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalgsmFreq4
		{
		    get { 
		        return gsmFreq4 ;
		    }
		    internal set {
		        gsmFreq4 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalgsmRssi1
		{
		    get { 
		        return gsmRssi1 ;
		    }
		    internal set {
		        gsmRssi1 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalgsmRssi2
		{
		    get { 
		        return gsmRssi2 ;
		    }
		    internal set {
		        gsmRssi2 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalgsmRssi3
		{
		    get { 
		        return gsmRssi3 ;
		    }
		    internal set {
		        gsmRssi3 = value;
		    } 
		}
          
		public IeNokiaFtdWord OptionalgsmRssi4
		{
		    get { 
		        return gsmRssi4 ;
		    }
		    internal set {
		        gsmRssi4 = value;
		    } 
		}
          
		public IeNokiaFtdString OptionalgsmStatus1
		{
		    get { 
		        return gsmStatus1 ;
		    }
		    internal set {
		        gsmStatus1 = value;
		    } 
		}
          
		public IeNokiaFtdString OptionalgsmStatus2
		{
		    get { 
		        return gsmStatus2 ;
		    }
		    internal set {
		        gsmStatus2 = value;
		    } 
		}
          
		public IeNokiaFtdString OptionalgsmStatus3
		{
		    get { 
		        return gsmStatus3 ;
		    }
		    internal set {
		        gsmStatus3 = value;
		    } 
		}
          
		public IeNokiaFtdString OptionalgsmStatus4
		{
		    get { 
		        return gsmStatus4 ;
		    }
		    internal set {
		        gsmStatus4 = value;
		    } 
		}
          
		public IeNokiaFtdDataFail OptionalDataFail1
		{
		    get { 
		        return dataFail1 ;
		    }
		    internal set {
		        dataFail1 = value;
		    } 
		}
    
		public IeNokiaFtdDataFail OptionalDataFail2
		{
		    get { 
		        return dataFail2 ;
		    }
		    internal set {
		        dataFail2 = value;
		    } 
		}
    
		public IeNokiaFtdDataFail OptionalDataFail3
		{
		    get { 
		        return dataFail3 ;
		    }
		    internal set {
		        dataFail3 = value;
		    } 
		}
    
		public IeNokiaFtdDataFail OptionalDataFail4
		{
		    get { 
		        return dataFail4 ;
		    }
		    internal set {
		        dataFail4 = value;
		    } 
		}
    
		public IeNokiaFtdDataFail OptionalDataFail5
		{
		    get { 
		        return dataFail5 ;
		    }
		    internal set {
		        dataFail5 = value;
		    } 
		}
    
		public IeNokiaFtdDataFail OptionalDataFail6
		{
		    get { 
		        return dataFail6 ;
		    }
		    internal set {
		        dataFail6 = value;
		    } 
		}
    
		public IeNokiaFtdDataFail OptionalDataFail7
		{
		    get { 
		        return dataFail7 ;
		    }
		    internal set {
		        dataFail7 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail8
		{
		    get { 
		        return dataFail8 ;
		    }
		    internal set {
		        dataFail8 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail9
		{
		    get { 
		        return dataFail9 ;
		    }
		    internal set {
		        dataFail9 = value;
		    } 
		}
    
		public IeNokiaFtdDataFail OptionalDataFail10
		{
		    get { 
		        return dataFail10 ;
		    }
		    internal set {
		        dataFail10 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail11
		{
		    get { 
		        return dataFail11 ;
		    }
		    internal set {
		        dataFail11 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail12
		{
		    get { 
		        return dataFail12 ;
		    }
		    internal set {
		        dataFail12 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail13
		{
		    get { 
		        return dataFail13 ;
		    }
		    internal set {
		        dataFail13 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail14
		{
		    get { 
		        return dataFail14 ;
		    }
		    internal set {
		        dataFail14 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail15
		{
		    get { 
		        return dataFail15 ;
		    }
		    internal set {
		        dataFail15 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail16
		{
		    get { 
		        return dataFail16 ;
		    }
		    internal set {
		        dataFail16 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail17
		{
		    get { 
		        return dataFail17 ;
		    }
		    internal set {
		        dataFail17 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail18
		{
		    get { 
		        return dataFail18 ;
		    }
		    internal set {
		        dataFail18 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail19
		{
		    get { 
		        return dataFail19 ;
		    }
		    internal set {
		        dataFail19 = value;
		    } 
		}
     
		public IeNokiaFtdDataFail OptionalDataFail20
		{
		    get { 
		        return dataFail20 ;
		    }
		    internal set {
		        dataFail20 = value;
		    } 
		}
    
		public IeNokiaUnhandledFtdBlockArray OptionalunhandledItems
		{
		    get { 
		        return unhandledItems ;
		    }
		    internal set {
		        unhandledItems = value;
		    } 
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
           
            NumberOfParameters= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          
            bool lastByteDecoded = false;
      
            while (!lastByteDecoded)
            {
                if (OptionalinitTxPwr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 16u))
                {
                    initTxPwr = new IeNokiaFtdWord_Signed();
                    initTxPwr.Decode(frame, cursor, context);
                    OptionalinitTxPwr= initTxPwr;
                }
                else if (OptionaltxPoParam == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 17u))
                {
                    txPoParam = new IeNokiaFtdWord_Signed();
                    txPoParam.Decode(frame, cursor, context);
                    OptionaltxPoParam= txPoParam;
                }
                else if (OptionaltxSigSelRnd == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 24u))
                {
                    txSigSelRnd = new IeNokiaFtdWord();
                    txSigSelRnd.Decode(frame, cursor, context);
                    OptionaltxSigSelRnd= txSigSelRnd;
                }
                else if (OptionaltxPreampCount == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 27u))
                {
                    txPreampCount = new IeNokiaFtdWord();
                    txPreampCount.Decode(frame, cursor, context);
                    OptionaltxPreampCount= txPreampCount;
                }
                else if (OptionaltxMsgRes == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 28u))
                {
                    txMsgRes = new IeNokiaFtdByte();
                    txMsgRes.Decode(frame, cursor, context);
                    OptionaltxMsgRes= txMsgRes;
                }
                else if (OptionaltxMsgPower == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 30u))
                {
                    txMsgPower = new IeNokiaFtdWord_Signed();
                    txMsgPower.Decode(frame, cursor, context);
                    OptionaltxMsgPower= txMsgPower;
                }
                else if (OptionaltxCurPwr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 33u))
                {
                    txCurPwr = new IeNokiaFtdWord_Signed();
                    txCurPwr.Decode(frame, cursor, context);
                    OptionaltxCurPwr= txCurPwr;
                }
                else if (OptionaltxPwrCtrlAlg == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 34u))
                {
                    txPwrCtrlAlg = new IeNokiaFtdByte();
                    txPwrCtrlAlg.Decode(frame, cursor, context);
                    OptionaltxPwrCtrlAlg= txPwrCtrlAlg;
                }
                else if (OptionaltxPwrStep == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 35u))
                {
                    txPwrStep = new IeNokiaFtdByte();
                    txPwrStep.Decode(frame, cursor, context);
                    OptionaltxPwrStep= txPwrStep;
                }
                else if (OptionaltxDivMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 37u))
                {
                    txDivMode = new IeNokiaFtdByte();
                    txDivMode.Decode(frame, cursor, context);
                    OptionaltxDivMode= txDivMode;
                }
                else if (OptionaltxCmMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 39u))
                {
                    txCmMode = new IeNokiaFtdByte();
                    txCmMode.Decode(frame, cursor, context);
                    OptionaltxCmMode= txCmMode;
                }
                else if (OptionaltxAvrPhchBitRate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 43u))
                {
                    txAvrPhchBitRate = new IeNokiaFtdWord();
                    txAvrPhchBitRate.Decode(frame, cursor, context);
                    OptionaltxAvrPhchBitRate= txAvrPhchBitRate;
                }
                else if (OptionaltxNumULIncPwrCmd == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 44u))
                {
                    txNumULIncPwrCmd = new IeNokiaFtdDWord();
                    txNumULIncPwrCmd.Decode(frame, cursor, context);
                    OptionaltxNumULIncPwrCmd= txNumULIncPwrCmd;
                }
                else if (OptionaltxNumULDecPwrCmd == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 45u))
                {
                    txNumULDecPwrCmd = new IeNokiaFtdDWord();
                    txNumULDecPwrCmd.Decode(frame, cursor, context);
                    OptionaltxNumULDecPwrCmd= txNumULDecPwrCmd;
                }
                else if (OptionaltargetSirCurrent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 48u))
                {
                    targetSirCurrent = new IeNokiaFtdWord_Signed();
                    targetSirCurrent.Decode(frame, cursor, context);
                    OptionaltargetSirCurrent= targetSirCurrent;
                }
                else if (OptionalnumDLIncPwrCmd == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 49u))
                {
                    numDLIncPwrCmd = new IeNokiaFtdDWord();
                    numDLIncPwrCmd.Decode(frame, cursor, context);
                    OptionalnumDLIncPwrCmd= numDLIncPwrCmd;
                }
                else if (OptionalnumDLDecPwrCmd == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 50u))
                {
                    numDLDecPwrCmd = new IeNokiaFtdDWord();
                    numDLDecPwrCmd.Decode(frame, cursor, context);
                    OptionalnumDLDecPwrCmd= numDLDecPwrCmd;
                }
                else if (OptionalrxGainRssiAna_dBm == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 69u))
                {
                    rxGainRssiAna_dBm = new IeNokiaFtdWord_Signed();
                    rxGainRssiAna_dBm.Decode(frame, cursor, context);
                    OptionalrxGainRssiAna_dBm= rxGainRssiAna_dBm;
                }
                else if (OptionalrxGainRssiDigi_dBm == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 70u))
                {
                    rxGainRssiDigi_dBm = new IeNokiaFtdWord_Signed();
                    rxGainRssiDigi_dBm.Decode(frame, cursor, context);
                    OptionalrxGainRssiDigi_dBm= rxGainRssiDigi_dBm;
                }
                else if (OptionaldecTfciBer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 81u))
                {
                    decTfciBer = new IeNokiaFtdWord();
                    decTfciBer.Decode(frame, cursor, context);
                    OptionaldecTfciBer= decTfciBer;
                }
                else if (OptionaldecBer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 82u))
                {
                    decBer = new IeNokiaFtdWord();
                    decBer.Decode(frame, cursor, context);
                    OptionaldecBer= decBer;
                }
                else if (OptionaldecBler == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 83u))
                {
                    decBler = new IeNokiaFtdWord();
                    decBler.Decode(frame, cursor, context);
                    OptionaldecBler= decBler;
                }
                else if (OptionalfreqIntra == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 112u))
                {
                    freqIntra = new IeNokiaFtdWord();
                    freqIntra.Decode(frame, cursor, context);
                    OptionalfreqIntra= freqIntra;
                }
                else if (OptionalfreqInter1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 113u))
                {
                    freqInter1 = new IeNokiaFtdWord();
                    freqInter1.Decode(frame, cursor, context);
                    OptionalfreqInter1= freqInter1;
                }
                else if (OptionalfreqInter2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 114u))
                {
                    freqInter2 = new IeNokiaFtdWord();
                    freqInter2.Decode(frame, cursor, context);
                    OptionalfreqInter2= freqInter2;
                }
                else if (OptionalrssiIntra == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 115u))
                {
                    rssiIntra = new IeNokiaFtdWord();
                    rssiIntra.Decode(frame, cursor, context);
                    OptionalrssiIntra= rssiIntra;
                }
                else if (OptionalrssiInter1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 116u))
                {
                    rssiInter1 = new IeNokiaFtdWord();
                    rssiInter1.Decode(frame, cursor, context);
                    OptionalrssiInter1= rssiInter1;
                }
                else if (OptionalrssiInter2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 117u))
                {
                    rssiInter2 = new IeNokiaFtdWord();
                    rssiInter2.Decode(frame, cursor, context);
                    OptionalrssiInter2= rssiInter2;
                }
                else if (OptionaldetectIntraStatus1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 118u))
                {
                    detectIntraStatus1 = new IeNokiaFtdString();
                    detectIntraStatus1.Decode(frame, cursor, context);
                    OptionaldetectIntraStatus1= detectIntraStatus1;
                }
                else if (OptionaldetectIntraBsid1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 119u))
                {
                    detectIntraBsid1 = new IeNokiaFtdWord();
                    detectIntraBsid1.Decode(frame, cursor, context);
                    OptionaldetectIntraBsid1= detectIntraBsid1;
                }
                else if (OptionaldetectIntraEcno1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 120u))
                {
                    detectIntraEcno1 = new IeNokiaFtdWord();
                    detectIntraEcno1.Decode(frame, cursor, context);
                    OptionaldetectIntraEcno1= detectIntraEcno1;
                }
                else if (OptionaldetectIntraStatus2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 121u))
                {
                    detectIntraStatus2 = new IeNokiaFtdString();
                    detectIntraStatus2.Decode(frame, cursor, context);
                    OptionaldetectIntraStatus2= detectIntraStatus2;
                }
                else if (OptionaldetectIntraBsid2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 122u))
                {
                    detectIntraBsid2 = new IeNokiaFtdWord();
                    detectIntraBsid2.Decode(frame, cursor, context);
                    OptionaldetectIntraBsid2= detectIntraBsid2;
                }
                else if (OptionaldetectIntraEcno2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 123u))
                {
                    detectIntraEcno2 = new IeNokiaFtdWord();
                    detectIntraEcno2.Decode(frame, cursor, context);
                    OptionaldetectIntraEcno2= detectIntraEcno2;
                }
                else if (OptionaldetectIntraStatus3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 124u))
                {
                    detectIntraStatus3 = new IeNokiaFtdString();
                    detectIntraStatus3.Decode(frame, cursor, context);
                    OptionaldetectIntraStatus3= detectIntraStatus3;
                }
                else if (OptionaldetectIntraBsid3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 125u))
                {
                    detectIntraBsid3 = new IeNokiaFtdWord();
                    detectIntraBsid3.Decode(frame, cursor, context);
                    OptionaldetectIntraBsid3= detectIntraBsid3;
                }
                else if (OptionaldetectIntraEcno3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 126u))
                {
                    detectIntraEcno3 = new IeNokiaFtdWord();
                    detectIntraEcno3.Decode(frame, cursor, context);
                    OptionaldetectIntraEcno3= detectIntraEcno3;
                }
                else if (OptionaldetectIntraStatus4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 127u))
                {
                    detectIntraStatus4 = new IeNokiaFtdString();
                    detectIntraStatus4.Decode(frame, cursor, context);
                    OptionaldetectIntraStatus4= detectIntraStatus4;
                }
                else if (OptionaldetectIntraBsid4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 128u))
                {
                    detectIntraBsid4 = new IeNokiaFtdWord();
                    detectIntraBsid4.Decode(frame, cursor, context);
                    OptionaldetectIntraBsid4= detectIntraBsid4;
                }
                else if (OptionaldetectIntraEcno4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 129u))
                {
                    detectIntraEcno4 = new IeNokiaFtdWord();
                    detectIntraEcno4.Decode(frame, cursor, context);
                    OptionaldetectIntraEcno4= detectIntraEcno4;
                }
                else if (OptionaldetectIntraStatus5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 130u))
                {
                    detectIntraStatus5 = new IeNokiaFtdString();
                    detectIntraStatus5.Decode(frame, cursor, context);
                    OptionaldetectIntraStatus5= detectIntraStatus5;
                }
                else if (OptionaldetectIntraBsid5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 131u))
                {
                    detectIntraBsid5 = new IeNokiaFtdWord();
                    detectIntraBsid5.Decode(frame, cursor, context);
                    OptionaldetectIntraBsid5= detectIntraBsid5;
                }
                else if (OptionaldetectIntraEcno5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 132u))
                {
                    detectIntraEcno5 = new IeNokiaFtdWord();
                    detectIntraEcno5.Decode(frame, cursor, context);
                    OptionaldetectIntraEcno5= detectIntraEcno5;
                }
                else if (OptionaldetectIntraStatus6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 133u))
                {
                    detectIntraStatus6 = new IeNokiaFtdString();
                    detectIntraStatus6.Decode(frame, cursor, context);
                    OptionaldetectIntraStatus6= detectIntraStatus6;
                }
                else if (OptionaldetectIntraBsid6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 134u))
                {
                    detectIntraBsid6 = new IeNokiaFtdWord();
                    detectIntraBsid6.Decode(frame, cursor, context);
                    OptionaldetectIntraBsid6= detectIntraBsid6;
                }
                else if (OptionaldetectIntraEcno6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 135u))
                {
                    detectIntraEcno6 = new IeNokiaFtdWord();
                    detectIntraEcno6.Decode(frame, cursor, context);
                    OptionaldetectIntraEcno6= detectIntraEcno6;
                }
                else if (OptionaldetectIntraStatus7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 136u))
                {
                    detectIntraStatus7 = new IeNokiaFtdString();
                    detectIntraStatus7.Decode(frame, cursor, context);
                    OptionaldetectIntraStatus7= detectIntraStatus7;
                }
                else if (OptionaldetectIntraBsid7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 137u))
                {
                    detectIntraBsid7 = new IeNokiaFtdWord();
                    detectIntraBsid7.Decode(frame, cursor, context);
                    OptionaldetectIntraBsid7= detectIntraBsid7;
                }
                else if (OptionaldetectIntraEcno7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 138u))
                {
                    detectIntraEcno7 = new IeNokiaFtdWord();
                    detectIntraEcno7.Decode(frame, cursor, context);
                    OptionaldetectIntraEcno7= detectIntraEcno7;
                }
                else if (OptionaldetectIntraStatus8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 139u))
                {
                    detectIntraStatus8 = new IeNokiaFtdString();
                    detectIntraStatus8.Decode(frame, cursor, context);
                    OptionaldetectIntraStatus8= detectIntraStatus8;
                }
                else if (OptionaldetectIntraBsid8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 140u))
                {
                    detectIntraBsid8 = new IeNokiaFtdWord();
                    detectIntraBsid8.Decode(frame, cursor, context);
                    OptionaldetectIntraBsid8= detectIntraBsid8;
                }
                else if (OptionaldetectIntraEcno8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 141u))
                {
                    detectIntraEcno8 = new IeNokiaFtdWord();
                    detectIntraEcno8.Decode(frame, cursor, context);
                    OptionaldetectIntraEcno8= detectIntraEcno8;
                }
                else if (OptionaldetectInter1Status1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 142u))
                {
                    detectInter1Status1 = new IeNokiaFtdString();
                    detectInter1Status1.Decode(frame, cursor, context);
                    OptionaldetectInter1Status1= detectInter1Status1;
                }
                else if (OptionaldetectInter1Bsid1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 143u))
                {
                    detectInter1Bsid1 = new IeNokiaFtdWord();
                    detectInter1Bsid1.Decode(frame, cursor, context);
                    OptionaldetectInter1Bsid1= detectInter1Bsid1;
                }
                else if (OptionaldetectInter1Ecno1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 144u))
                {
                    detectInter1Ecno1 = new IeNokiaFtdWord();
                    detectInter1Ecno1.Decode(frame, cursor, context);
                    OptionaldetectInter1Ecno1= detectInter1Ecno1;
                }
                else if (OptionaldetectInter1Status2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 145u))
                {
                    detectInter1Status2 = new IeNokiaFtdString();
                    detectInter1Status2.Decode(frame, cursor, context);
                    OptionaldetectInter1Status2= detectInter1Status2;
                }
                else if (OptionaldetectInter1Bsid2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 146u))
                {
                    detectInter1Bsid2 = new IeNokiaFtdWord();
                    detectInter1Bsid2.Decode(frame, cursor, context);
                    OptionaldetectInter1Bsid2= detectInter1Bsid2;
                }
                else if (OptionaldetectInter1Ecno2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 147u))
                {
                    detectInter1Ecno2 = new IeNokiaFtdWord();
                    detectInter1Ecno2.Decode(frame, cursor, context);
                    OptionaldetectInter1Ecno2= detectInter1Ecno2;
                }
                else if (OptionaldetectInter1Status3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 148u))
                {
                    detectInter1Status3 = new IeNokiaFtdString();
                    detectInter1Status3.Decode(frame, cursor, context);
                    OptionaldetectInter1Status3= detectInter1Status3;
                }
                else if (OptionaldetectInter1Bsid3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 149u))
                {
                    detectInter1Bsid3 = new IeNokiaFtdWord();
                    detectInter1Bsid3.Decode(frame, cursor, context);
                    OptionaldetectInter1Bsid3= detectInter1Bsid3;
                }
                else if (OptionaldetectInter1Ecno3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 150u))
                {
                    detectInter1Ecno3 = new IeNokiaFtdWord();
                    detectInter1Ecno3.Decode(frame, cursor, context);
                    OptionaldetectInter1Ecno3= detectInter1Ecno3;
                }
                else if (OptionaldetectInter1Status4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 151u))
                {
                    detectInter1Status4 = new IeNokiaFtdString();
                    detectInter1Status4.Decode(frame, cursor, context);
                    OptionaldetectInter1Status4= detectInter1Status4;
                }
                else if (OptionaldetectInter1Bsid4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 152u))
                {
                    detectInter1Bsid4 = new IeNokiaFtdWord();
                    detectInter1Bsid4.Decode(frame, cursor, context);
                    OptionaldetectInter1Bsid4= detectInter1Bsid4;
                }
                else if (OptionaldetectInter1Ecno4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 153u))
                {
                    detectInter1Ecno4 = new IeNokiaFtdWord();
                    detectInter1Ecno4.Decode(frame, cursor, context);
                    OptionaldetectInter1Ecno4= detectInter1Ecno4;
                }
                else if (OptionaldetectInter1Status5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 154u))
                {
                    detectInter1Status5 = new IeNokiaFtdString();
                    detectInter1Status5.Decode(frame, cursor, context);
                    OptionaldetectInter1Status5= detectInter1Status5;
                }
                else if (OptionaldetectInter1Bsid5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 155u))
                {
                    detectInter1Bsid5 = new IeNokiaFtdWord();
                    detectInter1Bsid5.Decode(frame, cursor, context);
                    OptionaldetectInter1Bsid5= detectInter1Bsid5;
                }
                else if (OptionaldetectInter1Ecno5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 156u))
                {
                    detectInter1Ecno5 = new IeNokiaFtdWord();
                    detectInter1Ecno5.Decode(frame, cursor, context);
                    OptionaldetectInter1Ecno5= detectInter1Ecno5;
                }
                else if (OptionaldetectInter1Status6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 157u))
                {
                    detectInter1Status6 = new IeNokiaFtdString();
                    detectInter1Status6.Decode(frame, cursor, context);
                    OptionaldetectInter1Status6= detectInter1Status6;
                }
                else if (OptionaldetectInter1Bsid6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 158u))
                {
                    detectInter1Bsid6 = new IeNokiaFtdWord();
                    detectInter1Bsid6.Decode(frame, cursor, context);
                    OptionaldetectInter1Bsid6= detectInter1Bsid6;
                }
                else if (OptionaldetectInter1Ecno6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 159u))
                {
                    detectInter1Ecno6 = new IeNokiaFtdWord();
                    detectInter1Ecno6.Decode(frame, cursor, context);
                    OptionaldetectInter1Ecno6= detectInter1Ecno6;
                }
                else if (OptionaldetectInter1Status7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 160u))
                {
                    detectInter1Status7 = new IeNokiaFtdString();
                    detectInter1Status7.Decode(frame, cursor, context);
                    OptionaldetectInter1Status7= detectInter1Status7;
                }
                else if (OptionaldetectInter1Bsid7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 161u))
                {
                    detectInter1Bsid7 = new IeNokiaFtdWord();
                    detectInter1Bsid7.Decode(frame, cursor, context);
                    OptionaldetectInter1Bsid7= detectInter1Bsid7;
                }
                else if (OptionaldetectInter1Ecno7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 162u))
                {
                    detectInter1Ecno7 = new IeNokiaFtdWord();
                    detectInter1Ecno7.Decode(frame, cursor, context);
                    OptionaldetectInter1Ecno7= detectInter1Ecno7;
                }
                else if (OptionaldetectInter1Status8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 163u))
                {
                    detectInter1Status8 = new IeNokiaFtdString();
                    detectInter1Status8.Decode(frame, cursor, context);
                    OptionaldetectInter1Status8= detectInter1Status8;
                }
                else if (OptionaldetectInter1Bsid8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 164u))
                {
                    detectInter1Bsid8 = new IeNokiaFtdWord();
                    detectInter1Bsid8.Decode(frame, cursor, context);
                    OptionaldetectInter1Bsid8= detectInter1Bsid8;
                }
                else if (OptionaldetectInter1Ecno8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 165u))
                {
                    detectInter1Ecno8 = new IeNokiaFtdWord();
                    detectInter1Ecno8.Decode(frame, cursor, context);
                    OptionaldetectInter1Ecno8= detectInter1Ecno8;
                }
                else if (OptionaldetectInter2Status1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 166u))
                {
                    detectInter2Status1 = new IeNokiaFtdString();
                    detectInter2Status1.Decode(frame, cursor, context);
                    OptionaldetectInter2Status1= detectInter2Status1;
                }
                else if (OptionaldetectInter2Bsid1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 167u))
                {
                    detectInter2Bsid1 = new IeNokiaFtdWord();
                    detectInter2Bsid1.Decode(frame, cursor, context);
                    OptionaldetectInter2Bsid1= detectInter2Bsid1;
                }
                else if (OptionaldetectInter2Ecno1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 168u))
                {
                    detectInter2Ecno1 = new IeNokiaFtdWord();
                    detectInter2Ecno1.Decode(frame, cursor, context);
                    OptionaldetectInter2Ecno1= detectInter2Ecno1;
                }
                else if (OptionaldetectInter2Status2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 169u))
                {
                    detectInter2Status2 = new IeNokiaFtdString();
                    detectInter2Status2.Decode(frame, cursor, context);
                    OptionaldetectInter2Status2= detectInter2Status2;
                }
                else if (OptionaldetectInter2Bsid2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 170u))
                {
                    detectInter2Bsid2 = new IeNokiaFtdWord();
                    detectInter2Bsid2.Decode(frame, cursor, context);
                    OptionaldetectInter2Bsid2= detectInter2Bsid2;
                }
                else if (OptionaldetectInter2Ecno2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 171u))
                {
                    detectInter2Ecno2 = new IeNokiaFtdWord();
                    detectInter2Ecno2.Decode(frame, cursor, context);
                    OptionaldetectInter2Ecno2= detectInter2Ecno2;
                }
                else if (OptionaldetectInter2Status3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 172u))
                {
                    detectInter2Status3 = new IeNokiaFtdString();
                    detectInter2Status3.Decode(frame, cursor, context);
                    OptionaldetectInter2Status3= detectInter2Status3;
                }
                else if (OptionaldetectInter2Bsid3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 173u))
                {
                    detectInter2Bsid3 = new IeNokiaFtdWord();
                    detectInter2Bsid3.Decode(frame, cursor, context);
                    OptionaldetectInter2Bsid3= detectInter2Bsid3;
                }
                else if (OptionaldetectInter2Ecno3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 174u))
                {
                    detectInter2Ecno3 = new IeNokiaFtdWord();
                    detectInter2Ecno3.Decode(frame, cursor, context);
                    OptionaldetectInter2Ecno3= detectInter2Ecno3;
                }
                else if (OptionaldetectInter2Status4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 175u))
                {
                    detectInter2Status4 = new IeNokiaFtdString();
                    detectInter2Status4.Decode(frame, cursor, context);
                    OptionaldetectInter2Status4= detectInter2Status4;
                }
                else if (OptionaldetectInter2Bsid4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 176u))
                {
                    detectInter2Bsid4 = new IeNokiaFtdWord();
                    detectInter2Bsid4.Decode(frame, cursor, context);
                    OptionaldetectInter2Bsid4= detectInter2Bsid4;
                }
                else if (OptionaldetectInter2Ecno4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 177u))
                {
                    detectInter2Ecno4 = new IeNokiaFtdWord();
                    detectInter2Ecno4.Decode(frame, cursor, context);
                    OptionaldetectInter2Ecno4= detectInter2Ecno4;
                }
                else if (OptionaldetectInter2Status5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 178u))
                {
                    detectInter2Status5 = new IeNokiaFtdString();
                    detectInter2Status5.Decode(frame, cursor, context);
                    OptionaldetectInter2Status5= detectInter2Status5;
                }
                else if (OptionaldetectInter2Bsid5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 179u))
                {
                    detectInter2Bsid5 = new IeNokiaFtdWord();
                    detectInter2Bsid5.Decode(frame, cursor, context);
                    OptionaldetectInter2Bsid5= detectInter2Bsid5;
                }
                else if (OptionaldetectInter2Ecno5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 180u))
                {
                    detectInter2Ecno5 = new IeNokiaFtdWord();
                    detectInter2Ecno5.Decode(frame, cursor, context);
                    OptionaldetectInter2Ecno5= detectInter2Ecno5;
                }
                else if (OptionaldetectInter2Status6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 181u))
                {
                    detectInter2Status6 = new IeNokiaFtdString();
                    detectInter2Status6.Decode(frame, cursor, context);
                    OptionaldetectInter2Status6= detectInter2Status6;
                }
                else if (OptionaldetectInter2Bsid6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 182u))
                {
                    detectInter2Bsid6 = new IeNokiaFtdWord();
                    detectInter2Bsid6.Decode(frame, cursor, context);
                    OptionaldetectInter2Bsid6= detectInter2Bsid6;
                }
                else if (OptionaldetectInter2Ecno6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 183u))
                {
                    detectInter2Ecno6 = new IeNokiaFtdWord();
                    detectInter2Ecno6.Decode(frame, cursor, context);
                    OptionaldetectInter2Ecno6= detectInter2Ecno6;
                }
                else if (OptionaldetectInter2Status7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 184u))
                {
                    detectInter2Status7 = new IeNokiaFtdString();
                    detectInter2Status7.Decode(frame, cursor, context);
                    OptionaldetectInter2Status7= detectInter2Status7;
                }
                else if (OptionaldetectInter2Bsid7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 185u))
                {
                    detectInter2Bsid7 = new IeNokiaFtdWord();
                    detectInter2Bsid7.Decode(frame, cursor, context);
                    OptionaldetectInter2Bsid7= detectInter2Bsid7;
                }
                else if (OptionaldetectInter2Ecno7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 186u))
                {
                    detectInter2Ecno7 = new IeNokiaFtdWord();
                    detectInter2Ecno7.Decode(frame, cursor, context);
                    OptionaldetectInter2Ecno7= detectInter2Ecno7;
                }
                else if (OptionaldetectInter2Status8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 187u))
                {
                    detectInter2Status8 = new IeNokiaFtdString();
                    detectInter2Status8.Decode(frame, cursor, context);
                    OptionaldetectInter2Status8= detectInter2Status8;
                }
                else if (OptionaldetectInter2Bsid8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 188u))
                {
                    detectInter2Bsid8 = new IeNokiaFtdWord();
                    detectInter2Bsid8.Decode(frame, cursor, context);
                    OptionaldetectInter2Bsid8= detectInter2Bsid8;
                }
                else if (OptionaldetectInter2Ecno8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 189u))
                {
                    detectInter2Ecno8 = new IeNokiaFtdWord();
                    detectInter2Ecno8.Decode(frame, cursor, context);
                    OptionaldetectInter2Ecno8= detectInter2Ecno8;
                }
                else if (OptionalgsmFreq1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 190u))
                {
                    gsmFreq1 = new IeNokiaFtdWord();
                    gsmFreq1.Decode(frame, cursor, context);
                    OptionalgsmFreq1= gsmFreq1;
                }
                else if (OptionalgsmFreq2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 191u))
                {
                    gsmFreq2 = new IeNokiaFtdWord();
                    gsmFreq2.Decode(frame, cursor, context);
                    OptionalgsmFreq2= gsmFreq2;
                }
                else if (OptionalgsmFreq3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 192u))
                {
                    gsmFreq3 = new IeNokiaFtdWord();
                    gsmFreq3.Decode(frame, cursor, context);
                    OptionalgsmFreq3= gsmFreq3;
                }
                else if (OptionalgsmFreq4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 193u))
                {
                    gsmFreq4 = new IeNokiaFtdWord();
                    gsmFreq4.Decode(frame, cursor, context);
                    OptionalgsmFreq4= gsmFreq4;
                }
                else if (OptionalgsmRssi1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 194u))
                {
                    gsmRssi1 = new IeNokiaFtdWord();
                    gsmRssi1.Decode(frame, cursor, context);
                    OptionalgsmRssi1= gsmRssi1;
                }
                else if (OptionalgsmRssi2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 195u))
                {
                    gsmRssi2 = new IeNokiaFtdWord();
                    gsmRssi2.Decode(frame, cursor, context);
                    OptionalgsmRssi2= gsmRssi2;
                }
                else if (OptionalgsmRssi3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 196u))
                {
                    gsmRssi3 = new IeNokiaFtdWord();
                    gsmRssi3.Decode(frame, cursor, context);
                    OptionalgsmRssi3= gsmRssi3;
                }
                else if (OptionalgsmRssi4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 197u))
                {
                    gsmRssi4 = new IeNokiaFtdWord();
                    gsmRssi4.Decode(frame, cursor, context);
                    OptionalgsmRssi4= gsmRssi4;
                }
                else if (OptionalgsmStatus1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 198u))
                {
                    gsmStatus1 = new IeNokiaFtdString();
                    gsmStatus1.Decode(frame, cursor, context);
                    OptionalgsmStatus1= gsmStatus1;
                }
                else if (OptionalgsmStatus2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 199u))
                {
                    gsmStatus2 = new IeNokiaFtdString();
                    gsmStatus2.Decode(frame, cursor, context);
                    OptionalgsmStatus2= gsmStatus2;
                }
                else if (OptionalgsmStatus3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 200u))
                {
                    gsmStatus3 = new IeNokiaFtdString();
                    gsmStatus3.Decode(frame, cursor, context);
                    OptionalgsmStatus3= gsmStatus3;
                }
                else if (OptionalgsmStatus4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 201u))
                {
                    gsmStatus4 = new IeNokiaFtdString();
                    gsmStatus4.Decode(frame, cursor, context);
                    OptionalgsmStatus4= gsmStatus4;
                }
                else if (OptionalDataFail1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail1 = new IeNokiaFtdDataFail();
                    dataFail1.Decode(frame, cursor, context);
                    OptionalDataFail1= dataFail1;
                }
                else if (OptionalDataFail2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail2 = new IeNokiaFtdDataFail();
                    dataFail2.Decode(frame, cursor, context);
                    OptionalDataFail2= dataFail2;
                }
                else if (OptionalDataFail3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail3 = new IeNokiaFtdDataFail();
                    dataFail3.Decode(frame, cursor, context);
                    OptionalDataFail3= dataFail3;
                }
                else if (OptionalDataFail4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail4 = new IeNokiaFtdDataFail();
                    dataFail4.Decode(frame, cursor, context);
                    OptionalDataFail4= dataFail4;
                }
                else if (OptionalDataFail5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail5 = new IeNokiaFtdDataFail();
                    dataFail5.Decode(frame, cursor, context);
                    OptionalDataFail5= dataFail5;
                }
                else if (OptionalDataFail6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail6 = new IeNokiaFtdDataFail();
                    dataFail6.Decode(frame, cursor, context);
                    OptionalDataFail6= dataFail6;
                }
                else if (OptionalDataFail7 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail7 = new IeNokiaFtdDataFail();
                    dataFail7.Decode(frame, cursor, context);
                    OptionalDataFail7= dataFail7;
                }
                else if (OptionalDataFail8 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail8 = new IeNokiaFtdDataFail();
                    dataFail8.Decode(frame, cursor, context);
                    OptionalDataFail8= dataFail8;
                }
                else if (OptionalDataFail9 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail9 = new IeNokiaFtdDataFail();
                    dataFail9.Decode(frame, cursor, context);
                    OptionalDataFail9= dataFail9;
                }
                else if (OptionalDataFail10 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail10 = new IeNokiaFtdDataFail();
                    dataFail10.Decode(frame, cursor, context);
                    OptionalDataFail10= dataFail10;
                }
                else if (OptionalDataFail11 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail11 = new IeNokiaFtdDataFail();
                    dataFail11.Decode(frame, cursor, context);
                    OptionalDataFail11= dataFail11;
                }
                else if (OptionalDataFail12 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail12 = new IeNokiaFtdDataFail();
                    dataFail12.Decode(frame, cursor, context);
                    OptionalDataFail12= dataFail12;
                }
                else if (OptionalDataFail13 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail13 = new IeNokiaFtdDataFail();
                    dataFail13.Decode(frame, cursor, context);
                    OptionalDataFail13= dataFail13;
                }
                else if (OptionalDataFail14 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail14 = new IeNokiaFtdDataFail();
                    dataFail14.Decode(frame, cursor, context);
                    OptionalDataFail14= dataFail14;
                }
                else if (OptionalDataFail15 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail15 = new IeNokiaFtdDataFail();
                    dataFail15.Decode(frame, cursor, context);
                    OptionalDataFail15= dataFail15;
                }
                else if (OptionalDataFail16 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail16 = new IeNokiaFtdDataFail();
                    dataFail16.Decode(frame, cursor, context);
                    OptionalDataFail16= dataFail16;
                }
                else if (OptionalDataFail17 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail17 = new IeNokiaFtdDataFail();
                    dataFail17.Decode(frame, cursor, context);
                    OptionalDataFail17= dataFail17;
                }
                else if (OptionalDataFail18 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail18 = new IeNokiaFtdDataFail();
                    dataFail18.Decode(frame, cursor, context);
                    OptionalDataFail18= dataFail18;
                }
                else if (OptionalDataFail19 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail19 = new IeNokiaFtdDataFail();
                    dataFail19.Decode(frame, cursor, context);
                    OptionalDataFail19= dataFail19;
                }
                else if (OptionalDataFail20 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0u))
                {
                    dataFail20 = new IeNokiaFtdDataFail();
                    dataFail20.Decode(frame, cursor, context);
                    OptionalDataFail20= dataFail20;
                }
                else
                {
                    lastByteDecoded = true;
                }
            }

            if (cursor.BitsLeft >= 32)
            {
                unhandledItems = new IeNokiaUnhandledFtdBlockArray();
                unhandledItems.Decode(frame, cursor, context);
                OptionalunhandledItems= unhandledItems;
            }
        }
    }
}

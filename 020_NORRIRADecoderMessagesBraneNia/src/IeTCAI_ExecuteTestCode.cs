using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]  
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTCAI_ExecuteTestCode  

    {
    
        private byte callbackIdField;
        public byte callbackId 
        {
            get
            {
                return callbackIdField;
            }
            
            internal set
			{
                callbackIdField = value;
            }
            
        }


        
        private IeTCAI_ExecuteTestCode.TagNORRIRA_CC norriraCcField;
        public IeTCAI_ExecuteTestCode.TagNORRIRA_CC OptionalNORRIRA_CC
        {
            get
            {
               
               return norriraCcField;    
            }
            
           internal set
           {
                norriraCcField = value;
           }
            
        }
        private IeTCAI_ExecuteTestCode.TagNO_NORRIRA noNorriraField;
        public IeTCAI_ExecuteTestCode.TagNO_NORRIRA OptionalNO_NORRIRA
        {
            get
            {
               
               return noNorriraField;    
            }
            
           internal set
           {
                noNorriraField = value;
           }
            
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)

        {
            this.callbackId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.callbackId == 0xAA||this.callbackId == 0xAB||this.callbackId == 0xAC)
            {
                TagNORRIRA_CC temscc = new TagNORRIRA_CC();
                temscc.Decode(frame, cursor, context);
                this.OptionalNORRIRA_CC = temscc;
            }
            else
            {
                TagNO_NORRIRA noNorrira = new TagNO_NORRIRA();
                noNorrira.Decode(frame, cursor, context);
                this.OptionalNO_NORRIRA = noNorrira;
            }
            
            return;
        }

          
        [Serializable]  
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNORRIRA_CC  
        
        {
        
            private IeNorriraControlValue controlValueField;
            public IeNorriraControlValue controlValue 
            {
                get
                {
                    return controlValueField;
                }
                
                internal set
				{
                    controlValueField = value;
                }
                
            }


            private FuncRetStatType resultField;
            public FuncRetStatType Result 
            {
                get
                {
                    return resultField;
                }
                
                internal set
				{
                    resultField = value;
                }
                
            }


            private ushort dataLenField;
            public ushort dataLen 
            {
                get
                {
                    return dataLenField;
                }
                
                internal set
				{
                    dataLenField = value;
                }
                
            }


            private System.Nullable<ushort> argumentsField;
            public System.Nullable<ushort> Optionalarguments
            {
                get
                {
                    return argumentsField;
                }
                
                internal set
                {
                    argumentsField = value;
                }
                
            }
            private System.Nullable<uint> dataByteSizeField;
            public System.Nullable<uint> OptionaldataByteSize
            {
                get
                {
                    return dataByteSizeField;
                }
                
                internal set
                {
                    dataByteSizeField = value;
                }
                
            }
            private System.Nullable<byte> dataIdTypeField;
            public System.Nullable<byte> OptionaldataIDType
            {
                get
                {
                    return dataIdTypeField;
                }
                
                internal set
                {
                    dataIdTypeField = value;
                }
                
            }
            private System.Nullable<ushort> noOfDataElemsField;
            public System.Nullable<ushort> OptionalnoOfDataElems
            {
                get
                {
                    return noOfDataElemsField;
                }
                
                internal set
                {
                    noOfDataElemsField = value;
                }
                
            }
            private IeInternalCommonControl_WAS wasControlField;
            public IeInternalCommonControl_WAS OptionalwasControl
            {
                get
                {
                    return wasControlField;
                }
                
                internal set
                {
                    wasControlField = value;
                }
                
            }
            private IeInternalCommonControl_GAS gasControlField;
            public IeInternalCommonControl_GAS OptionalgasControl
            {
                get
                {
                    return gasControlField;
                }
                
                internal set
                {
                    gasControlField = value;
                }
                
            }
            private IeInternalCommonControl_CAS casControlField;
            public IeInternalCommonControl_CAS OptionalcasControl
            {
                get
                {
                    return casControlField;
                }
                
                internal set
                {
                    casControlField = value;
                }
                
            }
            private IeInternalCommonControl_UAS uasControlField;
            public IeInternalCommonControl_UAS OptionaluasControl
            {
                get
                {
                    return uasControlField;
                }
                
                internal set
                {
                    uasControlField = value;
                }
                
            }
            private IeInternalCommonControl_BSYS bsysControlField;
            public IeInternalCommonControl_BSYS OptionalBsysControl
            {
                get
                {
                    return bsysControlField;
                }
                
                internal set
                {
                    bsysControlField = value;
                }
                
            }
            private IeInternalCommonControl_Multimedia multimediaControlField;
            public IeInternalCommonControl_Multimedia OptionalMultimediaControl
            {
                get
                {
                    return multimediaControlField;
                }
                
                internal set
                {
                    multimediaControlField = value;
                }
                
            }
            private IeTCAI_ExecuteTestCode.TagNORRIRA_CC.TagNOT_IN_DECODER notInDecoderField;
            public IeTCAI_ExecuteTestCode.TagNORRIRA_CC.TagNOT_IN_DECODER OptionalNOT_IN_DECODER
            {
                get
                {
                   
                   return notInDecoderField;    
                }
                
               internal set
               {
                    notInDecoderField = value;
               }
                
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)

            {
                IeNorriraControlValue value = new IeNorriraControlValue();
                value.Decode(frame, cursor, context);
                this.controlValue = value;
                this.Result = (FuncRetStatType)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.dataLen = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if(this.dataLen > 0)
                {
                    this.Optionalarguments = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.OptionaldataByteSize = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.OptionaldataIDType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    this.OptionalnoOfDataElems = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    switch(this.controlValue.BlockId)
                    {
                    case 1:
                        {
                            IeInternalCommonControl_WAS wasControl = new IeInternalCommonControl_WAS();
                            wasControl.Decode(frame, cursor, context, (byte)this.controlValue.FunctionId);
                            this.OptionalwasControl = wasControl;
                            break;
                        }
                    case 2:
                        {
                            IeInternalCommonControl_GAS gasControl = new IeInternalCommonControl_GAS();
                            gasControl.Decode(frame, cursor, context, (byte)this.controlValue.FunctionId);
                            this.OptionalgasControl = gasControl;
                            break;
                        }
                    case 3:
                        {
                            IeInternalCommonControl_CAS csControl = new IeInternalCommonControl_CAS();
                            csControl.Decode(frame, cursor, context, (byte)this.controlValue.FunctionId);
                            this.OptionalcasControl = csControl;
                            break;
                        }
                    case 4:
                        {
                            IeInternalCommonControl_UAS psControl = new IeInternalCommonControl_UAS();
                            psControl.Decode(frame, cursor, context, (byte)this.controlValue.FunctionId);
                            this.OptionaluasControl = psControl;
                            break;
                        }
                    case 6:
                        {
                            IeInternalCommonControl_BSYS bsysControl = new IeInternalCommonControl_BSYS();
                            bsysControl.Decode(frame, cursor, context,(byte)this.controlValue.FunctionId);
                            this.OptionalBsysControl = bsysControl;
                            break;
                        }
                    case 7:
                        {
                            IeInternalCommonControl_Multimedia multimediaControl = new IeInternalCommonControl_Multimedia();
                            multimediaControl.Decode(frame, cursor, context, (byte)this.controlValue.FunctionId);
                            this.OptionalMultimediaControl = multimediaControl;
                            break;
                        }

                    case 5:
                    default:
                        {
                            IeTCAI_ExecuteTestCode.TagNORRIRA_CC.TagNOT_IN_DECODER applData = new  IeTCAI_ExecuteTestCode.TagNORRIRA_CC.TagNOT_IN_DECODER();
                            applData.Decode(frame, cursor, context);
                            this.OptionalNOT_IN_DECODER = applData;
                            break;
                        }


                    }
                }

                return;
            }

              
            [Serializable]  
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagNOT_IN_DECODER  
            
            {
            
                private IeCCResultCodeIE resultCodeField;
                public IeCCResultCodeIE Optionalresult
                {
                    get
                    {
                        return resultCodeField;
                    }
                    
                    internal set
                    {
                        resultCodeField = value;
                    }
                    
                }
                private IeCCDefaultSetting defSettingField;
                public IeCCDefaultSetting OptionaldefSetting
                {
                    get
                    {
                        return defSettingField;
                    }
                    
                    internal set
                    {
                        defSettingField = value;
                    }
                    
                }
                private IeTvpContentArray contentsField;
                public IeTvpContentArray Contents
                {
                    get
                    {
                        return contentsField;
                    }
                    
                    internal set
                    {
                        contentsField = value;
                    }
                    
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)

                {
                    Boolean flag = false;
                    while(flag == false)
                    {
                        if(this.Optionalresult == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xF1))
                        {
                            IeCCResultCodeIE resultCode = new IeCCResultCodeIE();
                            resultCode.Decode(frame, cursor, context);
                            this.Optionalresult = resultCode;
                        }
                        else if(this.OptionaldefSetting == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xF0))
                        {
                            IeCCDefaultSetting defSet = new IeCCDefaultSetting();
                            defSet.Decode(frame, cursor, context);
                            this.OptionaldefSetting = defSet;
                        }
                        else
                        {
                            flag = true;
                        }

                    }
                    if(flag == true)
                    {
                        IeTvpContentArray contnetArray = new IeTvpContentArray();
                        contnetArray.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                        this.Contents = contnetArray;
                    }

                    return;
                }
                
            
            }
            
        
        }
        
        
          
        [Serializable]  
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNO_NORRIRA  
        
        {
        
            private ushort callBackFknNrField;
            public ushort callBackFknNr 
            {
                get
                {
                    return callBackFknNrField;
                }
                
                internal set
				{
                    callBackFknNrField = value;
                }
                
            }


            private FuncRetStatType resultField;
            public FuncRetStatType Result 
            {
                get
                {
                    return resultField;
                }
                
                internal set
				{
                    resultField = value;
                }
                
            }


            private ushort dataLenField;
            public ushort dataLen 
            {
                get
                {
                    return dataLenField;
                }
                
                internal set
				{
                    dataLenField = value;
                }
                
            }


            private IeArgumentData dataField;
            public IeArgumentData Optionaldata
            {
                get
                {
                    return dataField;
                }
                
                internal set
                {
                    dataField = value;
                }
                
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)

            {
                this.callBackFknNr = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                int rat = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.Result = (FuncRetStatType)rat;
                this.dataLen = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if(cursor.BitsLeft > 16)
                {
                    IeArgumentData argData = new IeArgumentData();
                    argData.Decode(frame, cursor, context);
                    this.Optionaldata = argData;
                }

                return;
            }
            
        
        }
        
    
    }
    

}

namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRedirectionInfo_r6
    {
        
        #region Properties
        public byte _choice_2
        {
            get;
            internal set;
        }
        
        // Contains all CHOICE options that are present in this received message
        public IeFrequencyInfo OptionalfrequencyInfo 
        { 
            get; 
            internal set; 
        }
        
        public IeInterRATInfo_r6 OptionalinterRATInfo 
        { 
            get; 
            internal set; 
        }
        #endregion
        
        #region Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _choice_2 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                
                // frequencyInfo
                case 0:
                {
                    IeFrequencyInfo a_OptionalfrequencyInfo = new IeFrequencyInfo();
                    a_OptionalfrequencyInfo.Decode(frame, cursor, context);
                    OptionalfrequencyInfo = a_OptionalfrequencyInfo;
                    break;
                }
                
                // interRATInfo
                case 1:
                {
                    IeInterRATInfo_r6 a_OptionalinterRATInfo = new IeInterRATInfo_r6();
                    a_OptionalinterRATInfo.Decode(frame, cursor, context);
                    OptionalinterRATInfo = a_OptionalinterRATInfo;
                    break;
                }
                default:
                    break;
            }
        }
        #endregion
    }
}

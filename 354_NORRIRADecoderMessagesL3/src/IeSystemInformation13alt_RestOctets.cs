using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformation13alt_RestOctets
    {
        

                      
        public byte PSI1_REPEAT_PERIOD { get; internal set; }
                      
        public byte Pb { get; internal set; }
                      
        public byte TN { get; internal set; }
                      
        public IeFrequencyParameters PbcchFrequencyDescription { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PSI1_REPEAT_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Pb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            TN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeFrequencyParameters PbcchFrequencyDescription = new IeFrequencyParameters();
            PbcchFrequencyDescription.Decode(frame, cursor, context);
            this.PbcchFrequencyDescription = PbcchFrequencyDescription;
           
        }
        
        
        
        
        
    }
    

}

using System;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
    public class IePRACH_RACH_Info
    {
     
        public byte _choice_2 { get; internal set; }
        

     
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
        public class Tagfdd
        {
         
            // A: mandatory type 
            public IeAvailableSignatures availableSignatures { get; internal set; }
            
            
            public SF_PRACH availableSF { get; internal set; }
            
            
            // C: mandatory type 
            public IePreambleScramblingCodeWordNumber preambleScramblingCodeWordNumber { get; internal set; }
            
            
            public PuncturingLimit puncturingLimit { get; internal set; }
            
            
            // E: mandatory type 
            public IeAvailableSubChannelNumbers availableSubChannelNumbers { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAvailableSignatures availableSignatures = new IeAvailableSignatures();
                availableSignatures.Decode(frame, cursor, context);
                this.availableSignatures = availableSignatures;
                int e_availableSF = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.availableSF = (SF_PRACH) e_availableSF ;
                IePreambleScramblingCodeWordNumber preambleScramblingCodeWordNumber = new IePreambleScramblingCodeWordNumber();
                preambleScramblingCodeWordNumber.Decode(frame, cursor, context);
                this.preambleScramblingCodeWordNumber = preambleScramblingCodeWordNumber;
                int e_puncturingLimit = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.puncturingLimit = (PuncturingLimit) e_puncturingLimit ;
                IeAvailableSubChannelNumbers availableSubChannelNumbers = new IeAvailableSubChannelNumbers();
                availableSubChannelNumbers.Decode(frame, cursor, context);
                this.availableSubChannelNumbers = availableSubChannelNumbers;
            }
        }
        
        public Tagfdd Optionalfdd { get; internal set; }
        

     
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
        public class Tagtdd
        {
         
            // A: mandatory type 
            public IeTimeslotNumber timeslot { get; internal set; }
            
            
            // B: mandatory type 
            public IeTDD_PRACH_CCodeList channelisationCodeList { get; internal set; }
            
            
            public PRACH_Midamble prach_Midamble { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeTimeslotNumber timeslot = new IeTimeslotNumber();
                timeslot.Decode(frame, cursor, context);
                this.timeslot = timeslot;
                IeTDD_PRACH_CCodeList channelisationCodeList = new IeTDD_PRACH_CCodeList();
                channelisationCodeList.Decode(frame, cursor, context);
                this.channelisationCodeList = channelisationCodeList;
                int e_prach_Midamble = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.prach_Midamble = (PRACH_Midamble) e_prach_Midamble ;
            }
        }
        
        public Tagtdd Optionaltdd { get; internal set; }

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
            switch ( this._choice_2 )
            {
                case (byte) 0 : // FDD
                    Tagfdd Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = Optionalfdd;
                    break;
                case (byte) 1 : // TDD
                    Tagtdd Optionaltdd = new Tagtdd();
                    Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = Optionaltdd;
                    break;
            }
        }
    }
}

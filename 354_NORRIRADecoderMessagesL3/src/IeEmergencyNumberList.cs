#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEmergencyNumberList
    {
        
        public byte Length
        {
            get;
            internal set;
        }
        
        private ReadOnlyCollection<EmergencyNumbersElement> m_emergencyNumbers;
        
        public ReadOnlyCollection<EmergencyNumbersElement> EmergencyNumbers
        {
            get
            {
                if ((this.m_emergencyNumbers == null))
                {
                    this.m_emergencyNumbers = new ReadOnlyCollection<EmergencyNumbersElement>(new List<EmergencyNumbersElement>());
                }
                return this.m_emergencyNumbers;
            }
            internal set
            {
                this.m_emergencyNumbers = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.Length < 3) 
                        || (this.Length > 48)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[3 - 48]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit((this.Length * 8));
            try
            {
                List<EmergencyNumbersElement> tempEmergencyNumbers = new List<EmergencyNumbersElement>((((this.Length / 3) 
                                <= 16) 
                                ? (this.Length / 3) 
                                : 16));
                for (int i = 0; i < 16; i = (i + 1))
                {
                    if (((i < (this.Length / 3)) 
                                && (cursor.BitsLeft >= 3)))
                    {
                        EmergencyNumbersElement tempEmergencyNumbersElement = new EmergencyNumbersElement();
                        tempEmergencyNumbersElement.Decode(frame, cursor, context);
                        tempEmergencyNumbers.Add(tempEmergencyNumbersElement);
                    }
                    else break;
                }
                this.EmergencyNumbers = new ReadOnlyCollection<EmergencyNumbersElement>(tempEmergencyNumbers);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class EmergencyNumbersElement
        {
            
            public byte numberLength
            {
                get;
                internal set;
            }
            
            public byte category
            {
                get;
                internal set;
            }
            
            public IeBcdNumberString emergencyNumber
            {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.numberLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(3);
                this.category = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                IeBcdNumberString emergencyNumber = new IeBcdNumberString();
                emergencyNumber.Decode(frame, cursor, context, (this.numberLength - 1));
                this.emergencyNumber = emergencyNumber;
            }
        }
    }
}

namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    // NOTE: This class was generated with the help of decoder builder
    //
    //Sequence element : TupProtocolReport_BandAndPowerClassType2 
    //-Sequence element : OriginalBand 
    //{  
    //Setof256Bands : uint
    //					{   
    //GSM-450 = 0
    //					GSM-480 = 1
    //					GSM-850 = 2
    //					GSM-900 = 3
    //					DCS-1800 = 4
    //					PCS-1900 = 5
    //					Norwegian-GSM-450 = 6
    //					Unknown-to-NORRIRA = 7
    //					GSM-750 = 8
    //					SPARE=4294967295
    //					}
    //}
    //-Sequence element : NewBand 
    //{  
    //Setof256Bands : uint
    //					{   
    //GSM-450 = 0
    //					GSM-480 = 1
    //					GSM-850 = 2
    //					GSM-900 = 3
    //					DCS-1800 = 4
    //					PCS-1900 = 5
    //					Norwegian-GSM-450 = 6
    //					Unknown-to-NORRIRA = 7
    //					GSM-750 = 8
    //					SPARE=4294967295
    //					}
    //}
    //ListOf8PowerClasses: -Sequence : PowerClasses 
    //{
    //-Sequence element : Band 
    //{    
    //-Sequence element : Setof256Bands 
    //{      
    //Setof256Bands : uint
    //{        
    //GSM-450 = 0
    //GSM-480 = 1
    //GSM-850 = 2
    //GSM-900 = 3
    //DCS-1800 = 4
    //PCS-1900 = 5
    //Norwegian-GSM-450 = 6
    //Unknown-to-NORRIRA = 7
    //GSM-750 = 8
    //SPARE=4294967295
    //}
    //}
    //}
    //-Sequence element : OriginalPowerClass 
    //{    
    //-Sequence element : Setof8PowerClasses 
    //{      
    //class1 = 0
    //class2 = 1
    //class3 = 2
    //class4 = 3
    //class5 = 4
    //unknown = 5
    //SPARE=4294967295
    //}
    //}
    //-Sequence element : NewPowerClass 
    //{    
    //-Sequence element : Setof8PowerClasses 
    //{      
    //class1 = 0
    //class2 = 1
    //class3 = 2
    //class4 = 3
    //class5 = 4
    //unknown = 5
    //SPARE=4294967295
    //}
    //}
    //}
    //	

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeTupProtocolReport_BandAndPowerClassType2
    {
        
        public IeTupProtocolReport_BandAndPowerClassType2()
        {
        }
        
        private byte m_originalBand;
        
        public byte OriginalBand {
            get {
                return m_originalBand;
            }
            internal set {
                m_originalBand = value;
            }
        }
        
        private byte m_newBand;
        
        public byte NewBand {
            get {
                return m_newBand;
            }
            internal set {
                m_newBand = value;
            }
        }
        
        private ReadOnlyCollection<PowerClassesElement> m_powerClasses;
        
        public ReadOnlyCollection<PowerClassesElement> PowerClasses {
            get {
                if ((m_powerClasses == null)) {
                    m_powerClasses = new ReadOnlyCollection<PowerClassesElement>(new List<PowerClassesElement>());
                }
                return m_powerClasses;
            }
            internal set {
                m_powerClasses = value;
            }
        }
                
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            OriginalBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NewBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<PowerClassesElement> elements = new List<PowerClassesElement>(8);
            int i = 0;
            while (((i < 8) 
                        && (cursor.BitsLeft >= 24))) {
                PowerClassesElement element = new PowerClassesElement();
                element.Decode(frame, cursor, context);
                elements.Add(element);
                i = (i + 1);
            }
            PowerClasses = new ReadOnlyCollection<PowerClassesElement>(elements);
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class PowerClassesElement
        {
            
            public PowerClassesElement()
            {
            }
            
            private byte m_band;
            
            public byte Band {
                get {
                    return m_band;
                }
                internal set {
                    m_band = value;
                }
            }
            
            private byte m_originalPowerClass;
            
            public byte OriginalPowerClass {
                get {
                    return m_originalPowerClass;
                }
                internal set {
                    m_originalPowerClass = value;
                }
            }
            
            private byte m_newPowerClass;
            
            public byte NewPowerClass {
                get {
                    return m_newPowerClass;
                }
                internal set {
                    m_newPowerClass = value;
                }
            }
                        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                OriginalPowerClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NewPowerClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}

using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Internal
{
    ///<summary>
    /// This element carries the update of all decoder status values within NORRIRA Investigation
    /// &lt;br/&gt;Size: 1 byte + TYPE1 body length + TYPE2 body length
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),SerializableAttribute()]
    public class IeInternalProtocolReport_DecoderStatus 
    {
        
        
        //Attributes
        
        private byte m_layout;
        
        //Optional Element Storage Variables
        private IeInternalProtocolReport_DecoderStatus.TagTYPE1 m_optionalTYPE1;
        private IeInternalProtocolReport_DecoderStatus.TagTYPE2 m_optionalTYPE2;
        
        //Accessor Methods for Mandatory Attributes
        /// <summary>
        /// Reports the layout attribute.
        ///</summary>
        public byte layout
        {
            get
            {
                return m_layout;
            }
            internal set
            {
                m_layout = value;
            }
        }
        
        
        //Accessor methods for optional element properties
        ///<summary>
        /// Reports the item TYPE1 from the optional group element.
        /// &lt;br/&gt;Size: 0
        ///</summary>
        public IeInternalProtocolReport_DecoderStatus.TagTYPE1 OptionalTYPE1
        {
            get {return m_optionalTYPE1;}
            internal set {m_optionalTYPE1 = value;}
        }
        
        ///<summary>
        /// Reports the item TYPE2 from the optional group element.
        /// &lt;br/&gt;Size: 0
        ///</summary>
        public IeInternalProtocolReport_DecoderStatus.TagTYPE2 OptionalTYPE2
        {
            get {return m_optionalTYPE2;}
            internal set {m_optionalTYPE2 = value;}
        }
        
        //Constructor
        public IeInternalProtocolReport_DecoderStatus()
        {
        }
        
        //Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            layout = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(layout == 0x1) 
            {
                IeInternalProtocolReport_DecoderStatus.TagTYPE1 item0 = new IeInternalProtocolReport_DecoderStatus.TagTYPE1();
                item0.Decode(frame, cursor, context);
                OptionalTYPE1 = item0;
            }
            if(layout == 0x2) 
            {
                IeInternalProtocolReport_DecoderStatus.TagTYPE2 item0 = new IeInternalProtocolReport_DecoderStatus.TagTYPE2();
                item0.Decode(frame, cursor, context);
                OptionalTYPE2 = item0;
            }
        }
        
        //Group element definitions
        
        ///<summary>
        /// This element contains status and report values that are only available when layout=1
        /// &lt;br/&gt;Size: 2 bytes + EventInfo length + 1 bytes + 1 bytes + Software length + Hardware length + Imei length + 2 bytes + 2 bytes + Lac length + Sfdl length + SFul length + 4 bytes + 1 bytes + 1 bytes + 2 bytes + 2 bytes + 1 bytes
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),SerializableAttribute()]
        public class TagTYPE1
        {
            
            //Optional Element Storage Variables
            private IeDecoderStatus_EventInfo m_eventInfo;
            private IeDecoderStatus_Bit8 m_rrcState;
            private IeDecoderStatus_Bit8 m_ratState;
            private IeLength8AsciiString_8bit m_hardware;
            private IeLength8AsciiString_8bit m_software;
            private IeLength8AsciiString_8bit m_imei;
            private IeDecoderStatus_Bit16 m_galsaren;
            private IeDecoderStatus_Bit16 m_mnc;
            private IeDecoderStatus_Bit16 m_lac;
            private IeDecoderStatus_SignedBit16 m_sfdl;
            private IeDecoderStatus_SignedBit16 m_sful;
            private IeDecoderStatus_SAN m_san;
            private IeDecoderStatus_Bit32 m_mobileControl;
            private IeDecoderStatus_Bit8 m_ccState;
            private IeDecoderStatus_Bit8 m_hsdpaActiveFlag;
            private IeDecoderStatus_Bit16 m_hsServingCell;
            private IeDecoderStatus_Bit16 m_hrnti;
            private IeDecoderStatus_Bit8 m_ueCategory;
            
            //Accessor methods for optional element properties
            ///<summary>
            /// Reports the item eventInfo from the optional group element.
            /// &lt;br/&gt;Size: 0
            ///</summary>
            public IeDecoderStatus_EventInfo OptionaleventInfo
            {
                get {return m_eventInfo;}
                internal set {m_eventInfo = value;}
            }
            
            ///<summary>
            /// Reports the item rrcState from the optional group element.
            /// &lt;br/&gt;Size: 1 bytes
            ///</summary>
            public IeDecoderStatus_Bit8 OptionalrrcState
            {
                get {return m_rrcState;}
                internal set {m_rrcState = value;}
            }
            
            ///<summary>
            /// Reports the item ratState from the optional group element.
            /// &lt;br/&gt;Size: 1 bytes
            ///</summary>
            public IeDecoderStatus_Bit8 OptionalratState
            {
                get {return m_ratState;}
                internal set {m_ratState = value;}
            }
            
            ///<summary>
            /// Reports the item hardware from the optional group element.
            /// &lt;br/&gt;Size: 0
            ///</summary>
            public IeLength8AsciiString_8bit Optionalhardware
            {
                get {return m_hardware;}
                internal set {m_hardware = value;}
            }
            
            ///<summary>
            /// Reports the item software from the optional group element.
            /// &lt;br/&gt;Size: 0
            ///</summary>
            public IeLength8AsciiString_8bit Optionalsoftware
            {
                get {return m_software;}
                internal set {m_software = value;}
            }
            
            ///<summary>
            /// Reports the item imei from the optional group element.
            /// &lt;br/&gt;Size: 0
            ///</summary>
            public IeLength8AsciiString_8bit Optionalimei
            {
                get {return m_imei;}
                internal set {m_imei = value;}
            }
            
            ///<summary>
            /// Reports the item galsaren from the optional group element.
            /// &lt;br/&gt;Size: 2 bytes
            ///</summary>
            public IeDecoderStatus_Bit16 Optionalmcc
            {
                get {return m_galsaren;}
                internal set {m_galsaren = value;}
            }
            
            ///<summary>
            /// Reports the item mnc from the optional group element.
            /// &lt;br/&gt;Size: 2 bytes
            ///</summary>
            public IeDecoderStatus_Bit16 Optionalmnc
            {
                get {return m_mnc;}
                internal set {m_mnc = value;}
            }
            
            ///<summary>
            /// Reports the item lac from the optional group element.
            /// &lt;br/&gt;Size: 2 bytes
            ///</summary>
            public IeDecoderStatus_Bit16 Optionallac
            {
                get {return m_lac;}
                internal set {m_lac = value;}
            }
            
            ///<summary>
            /// Reports the item sfdl from the optional group element.
            /// &lt;br/&gt;Size: 0
            ///</summary>
            public IeDecoderStatus_SignedBit16 Optionalsfdl
            {
                get {return m_sfdl;}
                internal set {m_sfdl = value;}
            }
            
            ///<summary>
            /// Reports the item sful from the optional group element.
            /// &lt;br/&gt;Size: 0
            ///</summary>
            public IeDecoderStatus_SignedBit16 Optionalsful
            {
                get {return m_sful;}
                internal set {m_sful = value;}
            }
            
            ///<summary>
            /// Reports the item san from the optional group element.
            /// &lt;br/&gt;Size: 0
            ///</summary>
            public IeDecoderStatus_SAN Optionalsan
            {
                get {return m_san;}
                internal set {m_san = value;}
            }
            
            ///<summary>
            /// Reports the item mobileControl from the optional group element.
            /// &lt;br/&gt;Size: 4 bytes
            ///</summary>
            public IeDecoderStatus_Bit32 OptionalmobileControl
            {
                get {return m_mobileControl;}
                internal set {m_mobileControl = value;}
            }
            
            ///<summary>
            /// Reports the item ccState from the optional group element.
            /// &lt;br/&gt;Size: 1 bytes
            ///</summary>
            public IeDecoderStatus_Bit8 OptionalccState
            {
                get {return m_ccState;}
                internal set {m_ccState = value;}
            }
            
            ///<summary>
            /// Reports the item hsdpaActiveFlag from the optional group element.
            /// &lt;br/&gt;Size: 1 bytes
            ///</summary>
            public IeDecoderStatus_Bit8 OptionalhsdpaActiveFlag
            {
                get {return m_hsdpaActiveFlag;}
                internal set {m_hsdpaActiveFlag = value;}
            }
            
            ///<summary>
            /// Reports the item hsServingCell from the optional group element.
            /// &lt;br/&gt;Size: 2 bytes
            ///</summary>
            public IeDecoderStatus_Bit16 OptionalhsServingCell
            {
                get {return m_hsServingCell;}
                internal set {m_hsServingCell = value;}
            }
            
            ///<summary>
            /// Reports the item hrnti from the optional group element.
            /// &lt;br/&gt;Size: 2 bytes
            ///</summary>
            public IeDecoderStatus_Bit16 Optionalhrnti
            {
                get {return m_hrnti;}
                internal set {m_hrnti = value;}
            }
            
            ///<summary>
            /// Reports the item ueCategory from the optional group element.
            /// &lt;br/&gt;Size: 1 bytes
            ///</summary>
            public IeDecoderStatus_Bit8 OptionalueCategory
            {
                get {return m_ueCategory;}
                internal set {m_ueCategory = value;}
            }
            
            //Constructor
            public TagTYPE1()
            {
            }
            
            //Decoder
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                bool loopBreaker = false;
                while(!loopBreaker)
                {
                    if(OptionaleventInfo == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)) 
                        {
                            IeDecoderStatus_EventInfo item0 = new IeDecoderStatus_EventInfo();
                            item0.Decode(frame, cursor, context);
                            OptionaleventInfo = item0;
                            continue;
                        }
                    }
                    if(OptionalrrcState == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2)) 
                        {
                            IeDecoderStatus_Bit8 item0 = new IeDecoderStatus_Bit8();
                            item0.Decode(frame, cursor, context);
                            OptionalrrcState = item0;
                            continue;
                        }
                    }
                    if(OptionalratState == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3)) 
                        {
                            IeDecoderStatus_Bit8 item0 = new IeDecoderStatus_Bit8();
                            item0.Decode(frame, cursor, context);
                            OptionalratState = item0;
                            continue;
                        }
                    }
                    if(Optionalhardware == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4)) 
                        {
                            IeLength8AsciiString_8bit item0 = new IeLength8AsciiString_8bit();
                            item0.Decode(frame, cursor, context);
                            Optionalhardware = item0;
                            continue;
                        }
                    }
                    if(Optionalsoftware == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5)) 
                        {
                            IeLength8AsciiString_8bit item0 = new IeLength8AsciiString_8bit();
                            item0.Decode(frame, cursor, context);
                            Optionalsoftware = item0;
                            continue;
                        }
                    }
                    if(Optionalimei == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6)) 
                        {
                            IeLength8AsciiString_8bit item0 = new IeLength8AsciiString_8bit();
                            item0.Decode(frame, cursor, context);
                            Optionalimei = item0;
                            continue;
                        }
                    }
                    if(Optionalmcc == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8)) 
                        {
                            IeDecoderStatus_Bit16 item0 = new IeDecoderStatus_Bit16();
                            item0.Decode(frame, cursor, context);
                            Optionalmcc = item0;
                            continue;
                        }
                    }
                    if(Optionalmnc == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9)) 
                        {
                            IeDecoderStatus_Bit16 item0 = new IeDecoderStatus_Bit16();
                            item0.Decode(frame, cursor, context);
                            Optionalmnc = item0;
                            continue;
                        }
                    }
                    if(Optionallac == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10)) 
                        {
                            IeDecoderStatus_Bit16 item0 = new IeDecoderStatus_Bit16();
                            item0.Decode(frame, cursor, context);
                            Optionallac = item0;
                            continue;
                        }
                    }
                    if(Optionalsfdl == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11)) 
                        {
                            IeDecoderStatus_SignedBit16 item0 = new IeDecoderStatus_SignedBit16();
                            item0.Decode(frame, cursor, context);
                            Optionalsfdl = item0;
                            continue;
                        }
                    }
                    if(Optionalsful == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 12)) 
                        {
                            IeDecoderStatus_SignedBit16 item0 = new IeDecoderStatus_SignedBit16();
                            item0.Decode(frame, cursor, context);
                            Optionalsful = item0;
                            continue;
                        }
                    }
                    if(Optionalsan == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13)) 
                        {
                            IeDecoderStatus_SAN item0 = new IeDecoderStatus_SAN();
                            item0.Decode(frame, cursor, context);
                            Optionalsan = item0;
                            continue;
                        }
                    }
                    if(OptionalmobileControl == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 14)) 
                        {
                            IeDecoderStatus_Bit32 item0 = new IeDecoderStatus_Bit32();
                            item0.Decode(frame, cursor, context);
                            OptionalmobileControl = item0;
                            continue;
                        }
                    }
                    if(OptionalccState == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 15)) 
                        {
                            IeDecoderStatus_Bit8 item0 = new IeDecoderStatus_Bit8();
                            item0.Decode(frame, cursor, context);
                            OptionalccState = item0;
                            continue;
                        }
                    }
                    if(OptionalhsdpaActiveFlag == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16)) 
                        {
                            IeDecoderStatus_Bit8 item0 = new IeDecoderStatus_Bit8();
                            item0.Decode(frame, cursor, context);
                            OptionalhsdpaActiveFlag = item0;
                            continue;
                        }
                    }
                    if(OptionalhsServingCell == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 17)) 
                        {
                            IeDecoderStatus_Bit16 item0 = new IeDecoderStatus_Bit16();
                            item0.Decode(frame, cursor, context);
                            OptionalhsServingCell = item0;
                            continue;
                        }
                    }
                    if(Optionalhrnti == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 18)) 
                        {
                            IeDecoderStatus_Bit16 item0 = new IeDecoderStatus_Bit16();
                            item0.Decode(frame, cursor, context);
                            Optionalhrnti = item0;
                            continue;
                        }
                    }
                    if(OptionalueCategory == null)
                    {
                        if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19)) 
                        {
                            IeDecoderStatus_Bit8 item0 = new IeDecoderStatus_Bit8();
                            item0.Decode(frame, cursor, context);
                            OptionalueCategory = item0;
                            continue;
                        }
                    }
                    loopBreaker = true;
                }
            } //Decode
            
        } //End of TagTYPE1
        
        ///<summary>
        /// This element contains status and report values that are only available when layout=2
        /// &lt;br/&gt;Size: 1 bytes + 0 repetition(s) of UpdaterListElement
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),SerializableAttribute()]
        public class TagTYPE2
        {
            
            //Attributes
            private byte m_updaterCount;
            
            //Repeated Element Storage Variables
            private System.Collections.ObjectModel.ReadOnlyCollection<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement> m_updaterList = null;
            
            //Accessor Methods for Mandatory Attributes
            /// <summary>
            /// Reports the updaterCount attribute.
            ///</summary>
            public byte UpdaterCount
            {
                get
                {
                    return m_updaterCount;
                }
                internal set
                {
                    m_updaterCount = value;
                }
            }
            
            //Accessor Methods for Repeated Elements
            /// <summary>
            /// Reports the UpdaterList list.
            ///</summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement> UpdaterList
            {
                get
                {
                    if(m_updaterList == null)
                    {
                        m_updaterList = new System.Collections.ObjectModel.ReadOnlyCollection<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement>(new System.Collections.Generic.List<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement>());
                    }
                    return m_updaterList; 
                }
                 
                internal set
                {
                    m_updaterList = value;
                }
            }
            
            
            /// <summary>
            /// Initializes a new instance of the TagTYPE2 class.
            ///</summary>
            public TagTYPE2()
            {
            }
            
            /// <summary>
            /// Decode an instance of the TagTYPE2 from a frame.
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UpdaterCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                {
                    int clipping0;
                    if(UpdaterCount > 256)
                    {
                        clipping0 = 256; 
                    }
                    else
                    {
                        clipping0 = UpdaterCount; 
                    }
                    System.Collections.Generic.List<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement> item0 = new System.Collections.Generic.List<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement>(clipping0);
                    for(int i0=0; i0 < 256 && i0 < UpdaterCount; ++i0) 
                    {
                        IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement item1 = new IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement();
                        item1.Decode(frame, cursor, context);
                        item0.Add(item1);
                    }
                    UpdaterList = new System.Collections.ObjectModel.ReadOnlyCollection<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement>(item0);
                }
            }//Decode
            
            ///<summary>
            /// This element contains a list of decoder status and report values, each one related to a certain updater
            /// &lt;br/&gt;Size: 1 bytes + 1 bytes + 0 repetition(s) of PropertyListElement
            ///</summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),SerializableAttribute()]
            public class UpdaterListElement
            {
                
                //Attributes
                private byte m_statusUpdaterId;
                private byte m_propertyCount;
                
                //Repeated Element Storage Variables
                private System.Collections.ObjectModel.ReadOnlyCollection<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement> m_propertyList = null;
                
                //Accessor Methods for Mandatory Attributes
                /// <summary>
                /// Reports the statusUpdaterId attribute.
                ///</summary>
                public byte StatusUpdaterId
                {
                    get
                    {
                        return m_statusUpdaterId;
                    }
                    internal set
                    {
                        m_statusUpdaterId = value;
                    }
                }
                
                /// <summary>
                /// Reports the propertyCount attribute.
                ///</summary>
                public byte PropertyCount
                {
                    get
                    {
                        return m_propertyCount;
                    }
                    internal set
                    {
                        m_propertyCount = value;
                    }
                }
                
                //Accessor Methods for Repeated Elements
                /// <summary>
                /// Reports the PropertyList list.
                ///</summary>
                public System.Collections.ObjectModel.ReadOnlyCollection<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement> PropertyList
                {
                    get
                    {
                        if(m_propertyList == null)
                        {
                            m_propertyList = new System.Collections.ObjectModel.ReadOnlyCollection<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement>(new System.Collections.Generic.List<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement>());
                        }
                        return m_propertyList; 
                    }
                     
                    internal set
                    {
                        m_propertyList = value;
                    }
                }
                
                //Constructor
                public UpdaterListElement()
                {
                }
                
                //Decoder
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    StatusUpdaterId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    PropertyCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    int clipping0;
                    if(PropertyCount > 256)
                    {
                        clipping0 = 256; 
                    }
                    else
                    {
                        clipping0 = PropertyCount; 
                    }
                    System.Collections.Generic.List<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement> item0 = new System.Collections.Generic.List<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement>(clipping0);
                    for(int i0=0; i0 < 256 && i0 < PropertyCount; ++i0) 
                    {
                        IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement item1 = new IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement();
                        item1.Decode(frame, cursor, context);
                        item0.Add(item1);
                    }
                    PropertyList = new System.Collections.ObjectModel.ReadOnlyCollection<IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement>(item0);
                } //Decode
                
                ///<summary>
                /// This element contains the property id, the type of data and the value for a single decoder status or report information
                /// &lt;br/&gt;Size: 1 bytes + 2 bytes + VT_BOOL length + VT_UI2 length + VT_UI4 length
                ///</summary>
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),SerializableAttribute()]
                public class PropertyListElement
                {
                    
                    //Attributes
                    private byte m_propertyId;
                    private ushort m_dataType;
                    
                    //Optional Element Storage Variables
                    private IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_BOOL m_vtBool;
                    private IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_UI2 m_vtUi2;
                    private IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_UI4 m_vtUi4;
                    
                    //Accessor Methods for Mandatory Attributes
                    /// <summary>
                    /// Reports the propertyId attribute.
                    ///</summary>
                    public byte PropertyId
                    {
                        get
                        {
                            return m_propertyId;
                        }
                        internal set
                        {
                            m_propertyId = value;
                        }
                    }
                    
                    /// <summary>
                    /// Reports the dataType attribute.
                    ///</summary>
                    public ushort DataType
                    {
                        get
                        {
                            return m_dataType;
                        }
                        internal set
                        {
                            m_dataType = value;
                        }
                    }
                    
                    
                    //Accessor methods for optional element properties
                    ///<summary>
                    /// Reports the item VT_BOOL from the optional group element.
                    /// &lt;br/&gt;Size: 0
                    ///</summary>
                    public IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_BOOL OptionalVT_BOOL
                    {
                        get {return m_vtBool;}
                        internal set {m_vtBool = value;}
                    }
                    
                    ///<summary>
                    /// Reports the item VT_UI2 from the optional group element.
                    /// &lt;br/&gt;Size: 0
                    ///</summary>
                    public IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_UI2 OptionalVT_UI2
                    {
                        get {return m_vtUi2;}
                        internal set {m_vtUi2 = value;}
                    }
                    
                    ///<summary>
                    /// Reports the item VT_UI4 from the optional group element.
                    /// &lt;br/&gt;Size: 0
                    ///</summary>
                    public IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_UI4 OptionalVT_UI4
                    {
                        get {return m_vtUi4;}
                        internal set {m_vtUi4 = value;}
                    }
                    
                    //Constructor
                    public PropertyListElement()
                    {
                    }
                    
                    //Decoder
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        PropertyId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        DataType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        switch(DataType)
                        {
                            case 11:
                            {
                                IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_BOOL item0 = new IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_BOOL();
                                item0.Decode(frame, cursor, context);
                                OptionalVT_BOOL = item0;
                                break;
                            }
                            case 18:
                            {
                                IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_UI2 item0 = new IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_UI2();
                                item0.Decode(frame, cursor, context);
                                OptionalVT_UI2 = item0;
                                break;
                            }
                            case 19:
                            {
                                IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_UI4 item0 = new IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement.TagVT_UI4();
                                item0.Decode(frame, cursor, context);
                                OptionalVT_UI4 = item0;
                                break;
                            }
                        } //Switch
                    } //Decode
                    
                    ///<summary>
                    /// This element contains a boolean value
                    /// &lt;br/&gt;Size: 1 bytes
                    ///</summary>
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),SerializableAttribute()]
                    public class TagVT_BOOL
                    {
                        
                        //Attributes
                        private byte m_boolVal;
                        
                        //Accessor Methods for Mandatory Attributes
                        /// <summary>
                        /// Reports the boolVal attribute.
                        ///</summary>
                        public byte boolVal
                        {
                            get
                            {
                                return m_boolVal;
                            }
                            internal set
                            {
                                m_boolVal = value;
                            }
                        }
                        
                        
                        /// <summary>
                        /// Initializes a new instance of the TagVT_BOOL class.
                        ///</summary>
                        public TagVT_BOOL()
                        {
                        }
                        
                        /// <summary>
                        /// Decode an instance of the TagVT_BOOL from a frame.
                        ///</summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            boolVal = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        }
                    }//End of TagVT_BOOL
                    
                    ///<summary>
                    /// This element contains an unsigned 2 bytes little endian value
                    /// &lt;br/&gt;Size: 2 bytes
                    ///</summary>
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),SerializableAttribute()]
                    public class TagVT_UI2
                    {
                        
                        //Attributes
                        private ushort m_shortVal;
                        
                        //Accessor Methods for Mandatory Attributes
                        /// <summary>
                        /// Reports the shortVal attribute.
                        ///</summary>
                        public ushort shortVal
                        {
                            get
                            {
                                return m_shortVal;
                            }
                            internal set
                            {
                                m_shortVal = value;
                            }
                        }
                        
                        
                        /// <summary>
                        /// Initializes a new instance of the TagVT_UI2 class.
                        ///</summary>
                        public TagVT_UI2()
                        {
                        }
                        
                        /// <summary>
                        /// Decode an instance of the TagVT_UI2 from a frame.
                        ///</summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            shortVal = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        }
                    }//End of TagVT_UI2
                    
                    ///<summary>
                    /// This element contains an unsigned 4 bytes little endian value
                    /// &lt;br/&gt;Size: 4 bytes
                    ///</summary>
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),SerializableAttribute()]
                    public class TagVT_UI4
                    {
                        
                        //Attributes
                        private uint m_intVal;
                        
                        //Accessor Methods for Mandatory Attributes
                        /// <summary>
                        /// Reports the intVal attribute.
                        ///</summary>
                        public uint intVal
                        {
                            get
                            {
                                return m_intVal;
                            }
                            internal set
                            {
                                m_intVal = value;
                            }
                        }
                        
                        
                        /// <summary>
                        /// Initializes a new instance of the TagVT_UI4 class.
                        ///</summary>
                        public TagVT_UI4()
                        {
                        }
                        
                        /// <summary>
                        /// Decode an instance of the TagVT_UI4 from a frame.
                        ///</summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            intVal = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                        }
                    }//End of TagVT_UI4
                    
                } //End of PropertyListElement
                
            } //End of UpdaterListElement
            
        } //End of TagTYPE2
        
    } //End of IeInternalProtocolReport_DecoderStatus
    
} //End of namespace

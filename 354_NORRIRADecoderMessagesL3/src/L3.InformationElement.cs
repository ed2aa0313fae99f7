namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    /// <summary>
    /// class definition of IeRedirectingPartySubaddress
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRedirectingPartySubaddress
    {
        public byte Length { get; internal set; }
        public byte Ext_O3 { get; internal set; }
        public byte TypeOfSubaddress { get; internal set; }
        public byte OddEvenIndicator { get; internal set; }
        public byte Spare { get; internal set; }
        ReadOnlyCollection<byte> m_subaddressInformation;
        public ReadOnlyCollection<byte> SubaddressInformation {
            get {
                if ((m_subaddressInformation == null)) {
                    m_subaddressInformation = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_subaddressInformation;
            }
            internal set {
                m_subaddressInformation = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Length > 21)) {
                context.AddRangeFaultWarning("Length", Length, "[0 - 21]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            if ((Length == 0)) {
                return;
            }
            cursor.PushBitLimit((Length * 8));
            try {
                Ext_O3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if (((Ext_O3 < 1) 
                            || (Ext_O3 > 1))) {
                    context.AddRangeFaultWarning("Ext_O3", Ext_O3, "[1]", (cursor.BitPosition - 1), (cursor.BitPosition - 1));
                }
                TypeOfSubaddress = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                OddEvenIndicator = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                Spare = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                if ((Spare > 0)) {
                    context.AddRangeFaultWarning("Spare", Spare, "[0]", (cursor.BitPosition - 3), (cursor.BitPosition - 1));
                }
                List<byte> tmpsubaddressInformation = new List<byte>((((Length - 1) 
                                <= 20) 
                                ? (Length - 1) : 20));
                for (int i = 0; ((i 
                            < 20) 
                            && (i < (Length - 1))); i = (i + 1)) {
                    tmpsubaddressInformation.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                SubaddressInformation = new ReadOnlyCollection<byte>(tmpsubaddressInformation);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
    /// <summary>
    /// class definition of IeSignal
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSignal
    {
        public byte SignalValue { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SignalValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    /// <summary>
    /// class definition of IeBackupBearerCapability
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBackupBearerCapability
    {
        public byte Length { get; internal set; }
        public byte ext_o3 { get; internal set; }
        public byte CodingStandard { get; internal set; }
        public byte TransferMode { get; internal set; }
        public byte InformationTransferCapability { get; internal set; }
        public TagOctet4 OptionalOctet4 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((Length < 1) 
                        || (Length > 13))) {
                context.AddRangeFaultWarning("Length", Length, "[1 - 13]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit((Length * 8));
            try {
                ext_o3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                cursor.Move(2);
                CodingStandard = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                TransferMode = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                InformationTransferCapability = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                if ((cursor.BitsLeft > 0)) {
                    IeBackupBearerCapability.TagOctet4 tmpOptionalOctet4 = new IeBackupBearerCapability.TagOctet4();
                    tmpOptionalOctet4.Decode(frame, cursor, context);
                    OptionalOctet4 = tmpOptionalOctet4;
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
        /// <summary>
        /// class definition of TagOctet4
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOctet4
        {
            public byte ext_o4 { get; internal set; }
            public byte Structure { get; internal set; }
            public byte DuplexMode { get; internal set; }
            public byte Configuration { get; internal set; }
            public byte NIRR { get; internal set; }
            public byte Establishment { get; internal set; }
            public TagOctet5 OptionalOctet5 { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ext_o4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                cursor.Move(1);
                Structure = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                DuplexMode = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                Configuration = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                NIRR = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                Establishment = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((cursor.BitsLeft > 0)) {
                    IeBackupBearerCapability.TagOctet4.TagOctet5 tmpOptionalOctet5 = new IeBackupBearerCapability.TagOctet4.TagOctet5();
                    tmpOptionalOctet5.Decode(frame, cursor, context);
                    OptionalOctet5 = tmpOptionalOctet5;
                }
            }
            /// <summary>
            /// class definition of TagOctet5
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagOctet5
            {
                public byte Ext_O5 { get; internal set; }
                public byte AccessIdentity { get; internal set; }
                public byte RateAdaption { get; internal set; }
                public byte SignallingAccessProtocol { get; internal set; }
                public TagOctet5a OptionalOctet5a { get; internal set; }
                public TagOctet6 OptionalOctet6 { get; internal set; }
                public TagOctet7 OptionalOctet7 { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Ext_O5 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    AccessIdentity = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    RateAdaption = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    SignallingAccessProtocol = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    if (((Ext_O5 == 0) 
                                && (cursor.BitsLeft > 0))) {
                        IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet5a tmpOptionalOctet5a = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet5a();
                        tmpOptionalOctet5a.Decode(frame, cursor, context);
                        OptionalOctet5a = tmpOptionalOctet5a;
                    }
                    if ((cursor.BitsLeft > 0)) {
                        IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6 tmpOptionalOctet6 = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6();
                        tmpOptionalOctet6.Decode(frame, cursor, context);
                        OptionalOctet6 = tmpOptionalOctet6;
                    }
                    if ((cursor.BitsLeft > 0)) {
                        IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet7 tmpOptionalOctet7 = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet7();
                        tmpOptionalOctet7.Decode(frame, cursor, context);
                        OptionalOctet7 = tmpOptionalOctet7;
                    }
                }
                /// <summary>
                /// class definition of TagOctet5a
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagOctet5a
                {
                    public byte Ext_O5a { get; internal set; }
                    public byte OtherITC { get; internal set; }
                    public byte OtherRateAdaption { get; internal set; }
                    public byte SpareO5a { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        Ext_O5a = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        OtherITC = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        OtherRateAdaption = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        SpareO5a = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    }
                }
                /// <summary>
                /// class definition of TagOctet6
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagOctet6
                {
                    public byte Ext_O6 { get; internal set; }
                    public byte Layer1Identity { get; internal set; }
                    public byte UserInformationLayer1Protocol { get; internal set; }
                    public byte Synchronous_Asynchronous { get; internal set; }
                    public TagOctet6a OptionalOctet6a { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        Ext_O6 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        Layer1Identity = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        UserInformationLayer1Protocol = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        Synchronous_Asynchronous = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        if (((Ext_O6 == 0) 
                                    && (cursor.BitsLeft > 0))) {
                            IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a tmpOptionalOctet6a = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a();
                            tmpOptionalOctet6a.Decode(frame, cursor, context);
                            OptionalOctet6a = tmpOptionalOctet6a;
                        }
                    }
                    /// <summary>
                    /// class definition of TagOctet6a
                    /// </summary>
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagOctet6a
                    {
                        public byte Ext_O6a { get; internal set; }
                        public byte NumberOfStopBits { get; internal set; }
                        public byte Negotiation { get; internal set; }
                        public byte NumberOfDataBitsExcludingParityBitIfPresent { get; internal set; }
                        public byte UserRate { get; internal set; }
                        public TagOctet6b OptionalOctet6b { get; internal set; }
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            Ext_O6a = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                            NumberOfStopBits = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                            Negotiation = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                            NumberOfDataBitsExcludingParityBitIfPresent = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                            UserRate = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                            if (((Ext_O6a == 0) 
                                        && (cursor.BitsLeft > 0))) {
                                IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b tmpOptionalOctet6b = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b();
                                tmpOptionalOctet6b.Decode(frame, cursor, context);
                                OptionalOctet6b = tmpOptionalOctet6b;
                            }
                        }
                        /// <summary>
                        /// class definition of TagOctet6b
                        /// </summary>
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagOctet6b
                        {
                            public byte Ext_O6b { get; internal set; }
                            public byte IntermediateRate { get; internal set; }
                            public byte NetworkIndependentClockOnTransmission { get; internal set; }
                            public byte NetworkIndependentClockOnReception { get; internal set; }
                            public byte ParityInformation { get; internal set; }
                            public TagOctet6c OptionalOctet6c { get; internal set; }
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                Ext_O6b = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                IntermediateRate = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                                NetworkIndependentClockOnTransmission = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                NetworkIndependentClockOnReception = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                ParityInformation = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                                if (((Ext_O6b == 0) 
                                            && (cursor.BitsLeft > 0))) {
                                    IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c tmpOptionalOctet6c = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c();
                                    tmpOptionalOctet6c.Decode(frame, cursor, context);
                                    OptionalOctet6c = tmpOptionalOctet6c;
                                }
                            }
                            /// <summary>
                            /// class definition of TagOctet6c
                            /// </summary>
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagOctet6c
                            {
                                public byte Ext_O6c { get; internal set; }
                                public byte ConnectionElement { get; internal set; }
                                public byte ModemType { get; internal set; }
                                public TagOctet6d OptionalOctet6d { get; internal set; }
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    Ext_O6c = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                    ConnectionElement = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                                    ModemType = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                                    if (((Ext_O6c == 0) 
                                                && (cursor.BitsLeft > 0))) {
                                        IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c.TagOctet6d tmpOptionalOctet6d = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c.TagOctet6d();
                                        tmpOptionalOctet6d.Decode(frame, cursor, context);
                                        OptionalOctet6d = tmpOptionalOctet6d;
                                    }
                                }
                                /// <summary>
                                /// class definition of TagOctet6d
                                /// </summary>
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagOctet6d
                                {
                                    public byte Ext_O6d { get; internal set; }
                                    public byte OtherModemType { get; internal set; }
                                    public byte FixedNetworkUserRate { get; internal set; }
                                    public TagOctet6e OptionalOctet6e { get; internal set; }
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        Ext_O6d = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                        OtherModemType = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                                        FixedNetworkUserRate = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                                        if (((Ext_O6d == 0) 
                                                    && (cursor.BitsLeft > 0))) {
                                            IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c.TagOctet6d.TagOctet6e tmpOptionalOctet6e = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c.TagOctet6d.TagOctet6e();
                                            tmpOptionalOctet6e.Decode(frame, cursor, context);
                                            OptionalOctet6e = tmpOptionalOctet6e;
                                        }
                                    }
                                    /// <summary>
                                    /// class definition of TagOctet6e
                                    /// </summary>
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagOctet6e
                                    {
                                        public byte Ext_O6e { get; internal set; }
                                        public TagOctet6f OptionalOctet6f { get; internal set; }
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            Ext_O6e = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                            cursor.Move(4);
                                            cursor.Move(3);
                                            if (((Ext_O6e == 0) 
                                                        && (cursor.BitsLeft > 0))) {
                                                IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c.TagOctet6d.TagOctet6e.TagOctet6f tmpOptionalOctet6f = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c.TagOctet6d.TagOctet6e.TagOctet6f();
                                                tmpOptionalOctet6f.Decode(frame, cursor, context);
                                                OptionalOctet6f = tmpOptionalOctet6f;
                                            }
                                        }
                                        /// <summary>
                                        /// class definition of TagOctet6f
                                        /// </summary>
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagOctet6f
                                        {
                                            public byte Ext_O6f { get; internal set; }
                                            public byte UserInitiatedModificationIndication { get; internal set; }
                                            public TagOctet6g OptionalOctet6g { get; internal set; }
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                Ext_O6f = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                                UserInitiatedModificationIndication = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                                                cursor.Move(4);
                                                if (((Ext_O6f == 0) 
                                                            && (cursor.BitsLeft > 0))) {
                                                    IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c.TagOctet6d.TagOctet6e.TagOctet6f.TagOctet6g tmpOptionalOctet6g = new IeBackupBearerCapability.TagOctet4.TagOctet5.TagOctet6.TagOctet6a.TagOctet6b.TagOctet6c.TagOctet6d.TagOctet6e.TagOctet6f.TagOctet6g();
                                                    tmpOptionalOctet6g.Decode(frame, cursor, context);
                                                    OptionalOctet6g = tmpOptionalOctet6g;
                                                }
                                            }
                                            /// <summary>
                                            /// class definition of TagOctet6g
                                            /// </summary>
                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class TagOctet6g
                                            {
                                                public byte Ext_O6g { get; internal set; }
                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                    Ext_O6g = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                                    cursor.Move(3);
                                                    cursor.Move(2);
                                                    cursor.Move(2);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// class definition of TagOctet7
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagOctet7
                {
                    public byte Ext_O7 { get; internal set; }
                    public byte Layer2Identity { get; internal set; }
                    public byte UserInformationLayer2Protocol { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        Ext_O7 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        Layer2Identity = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        UserInformationLayer2Protocol = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    }
                }
            }
        }
    }
    /// <summary>
    /// class definition of IeFacility
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFacility
    {
        public byte Length { get; internal set; }
        ReadOnlyCollection<IeFacility.ComponentsElement> m_components;
        public ReadOnlyCollection<IeFacility.ComponentsElement> Components {
            get {
                if ((m_components == null)) {
                    m_components = new ReadOnlyCollection<IeFacility.ComponentsElement>(new List<IeFacility.ComponentsElement>());
                }
                return m_components;
            }
            internal set {
                m_components = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length * 8));
            try {
                List<IeFacility.ComponentsElement> tmpcomponents = new List<IeFacility.ComponentsElement>(8);
                for (int i = 0; (i < 8); i = (i + 1)) {
                    if ((cursor.BitsLeft <= 16)) {
                        break;
                    }
                    IeFacility.ComponentsElement tmpcomponentsElement = new IeFacility.ComponentsElement();
                    tmpcomponentsElement.Decode(frame, cursor, context);
                    tmpcomponents.Add(tmpcomponentsElement);
                }
                Components = new ReadOnlyCollection<IeFacility.ComponentsElement>(tmpcomponents);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
        /// <summary>
        /// class definition of ComponentsElement
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ComponentsElement
        {
            public byte componentType { get; internal set; }
            public IeFacility_InvokeComponent Optionalinvoke { get; internal set; }
            public IeFacility_ReturnResultComponent OptionalreturnResult { get; internal set; }
            public IeFacility_ReturnErrorComponent OptionalreturnError { get; internal set; }
            public IeFacility_RejectComponent Optionalreject { get; internal set; }
            public IeFacility_UnknownComponent Optionalunknown { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                componentType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((componentType == 161)) {
                    IeFacility_InvokeComponent tmpOptionalinvoke = new IeFacility_InvokeComponent();
                    tmpOptionalinvoke.Decode(frame, cursor, context);
                    Optionalinvoke = tmpOptionalinvoke;
                }
                else {
                    if ((componentType == 162)) {
                        IeFacility_ReturnResultComponent tmpOptionalreturnResult = new IeFacility_ReturnResultComponent();
                        tmpOptionalreturnResult.Decode(frame, cursor, context);
                        OptionalreturnResult = tmpOptionalreturnResult;
                    }
                    else {
                        if ((componentType == 163)) {
                            IeFacility_ReturnErrorComponent tmpOptionalreturnError = new IeFacility_ReturnErrorComponent();
                            tmpOptionalreturnError.Decode(frame, cursor, context);
                            OptionalreturnError = tmpOptionalreturnError;
                        }
                        else {
                            if ((componentType == 164)) {
                                IeFacility_RejectComponent tmpOptionalreject = new IeFacility_RejectComponent();
                                tmpOptionalreject.Decode(frame, cursor, context);
                                Optionalreject = tmpOptionalreject;
                            }
                            else {
                                IeFacility_UnknownComponent tmpOptionalunknown = new IeFacility_UnknownComponent();
                                tmpOptionalunknown.Decode(frame, cursor, context);
                                Optionalunknown = tmpOptionalunknown;
                            }
                        }
                    }
                }
            }
        }
    }
}

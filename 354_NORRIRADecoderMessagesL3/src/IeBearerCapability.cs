using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBearerCapability
    {
        public byte Length { get; internal set; }

        public IeBearerCapabilityOctet3_3a_3b bearerCapabilityOctet3_3a_3b { get; internal set; }

        public TagOctet4 OptionalOctet4 { get; internal set; }

        public TagOctet5 OptionalOctet5 { get; internal set; }

        public TagOctet6 OptionalOctet6 { get; internal set; }

        public TagOctet7 OptionalOctet7 { get; internal set; }

        public void Decode(DataFrame frame,
                           Cursor cursor,
                           DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.PushBitLimit(Length*8);

            try
            {
                // Octet 3 & Octet 3a & Octet3b
                var octet3Collection = new IeBearerCapabilityOctet3_3a_3b();
                octet3Collection.Decode(frame, cursor, context);
                bearerCapabilityOctet3_3a_3b = octet3Collection;
                if (cursor.BitsLeft > 0)
                {
                    // Conditional Octet 4
                    var fieldCollection = new TagOctet4();
                    fieldCollection.Decode(frame, cursor, context);
                    OptionalOctet4 = fieldCollection;
                }

                if (cursor.BitsLeft > 0)
                {
                    // Conditional Octet 5
                    var fieldCollection = new TagOctet5();
                    fieldCollection.Decode(frame, cursor, context);
                    OptionalOctet5 = fieldCollection;
                }

                if (cursor.BitsLeft > 0)
                {
                    // Conditional Octet 6
                    var fieldCollection = new TagOctet6();
                    fieldCollection.Decode(frame, cursor, context);
                    OptionalOctet6 = fieldCollection;
                }

                if (cursor.BitsLeft > 0)
                { 
                    // Optional Octet 7
                    var fieldCollection = new TagOctet7();
                    fieldCollection.Decode(frame, cursor, context);
                    OptionalOctet7 = fieldCollection;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOctet4
        {
            public byte Ext_O4 { get; internal set; }
            public byte Compression { get; internal set; }
            public byte Structure { get; internal set; } // Structure
            public byte DuplexMode { get; internal set; } // Duplex mode
            public byte Configuration { get; internal set; } // Configuration
            public byte NIRR { get; internal set; } // NIRR
            public byte Establishment { get; internal set; } // Establishment

            public void Decode(DataFrame frame,
                               Cursor cursor,
                               DecoderContext context)
            {
                Ext_O4 =
                    (byte)
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Compression = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Structure = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                DuplexMode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Configuration = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NIRR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Establishment = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOctet5
        {
            public byte Ext_O5 { get; internal set; } // Extension of Octet 5

            public byte AccessIdentity { get; internal set; } // Access Identity

            public byte RateAdaption { get; internal set; } // Rate Adaption

            public byte SignallingAccessProtocol { get; internal set; } // Signalling Access Protocol

            public TagOctet5a OptionalOctet5a { get; internal set; }

            public void Decode(DataFrame frame,
                               Cursor cursor,
                               DecoderContext context)
            {
                Ext_O5 =
                    (byte)
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                AccessIdentity = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                RateAdaption = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                SignallingAccessProtocol = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (Ext_O5 == 0 && cursor.BitsLeft > 0)
                {
                    var fieldCollection = new TagOctet5a();
                    fieldCollection.Decode(frame, cursor, context);
                    OptionalOctet5a = fieldCollection;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagOctet5a
            {
                public byte Ext_O5a { get; internal set; } // Extension of Octet 5a
                public byte OtherITC { get; internal set; } // Other ITC
                public byte OtherRateAdaption { get; internal set; } // Other rate adaption
                public byte SpareO5a { get; internal set; } // Spare

                public TagOctet5b OptionalOctet5b { get; internal set; }

                public void Decode(DataFrame frame,
                                   Cursor cursor,
                                   DecoderContext context)
                {
                    Ext_O5a =
                        (byte)
                        DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    OtherITC =
                        (byte)
                        DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    OtherRateAdaption =
                        (byte)
                        DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    SpareO5a = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    if (Ext_O5a == 0 && cursor.BitsLeft > 0)
                    {
                        var fieldCollection = new TagOctet5b();
                        fieldCollection.Decode(frame, cursor, context);
                        OptionalOctet5b = fieldCollection;
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagOctet5b
                {
                    public byte Ext_O5b { get; internal set; } // Extension of Octet 5b
                    public byte RateAdaptionHeader_NoHeader { get; internal set; }
                    public byte MultipleFrameEstablishmentSupportInDataLink { get; internal set; }
                    public byte ModeOfOperation { get; internal set; }
                    public byte LogicalLinkIdentifierNegotiation { get; internal set; }
                    public byte Assignor_Assignee { get; internal set; }
                    public byte InBand_OutOfBandNegotiation { get; internal set; }
                    public byte SpareO5b { get; internal set; } // Spare

                    public void Decode(DataFrame frame,
                                       Cursor cursor,
                                       DecoderContext context)
                    {
                        Ext_O5b =
                            (byte)
                            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        RateAdaptionHeader_NoHeader =
                            (byte)
                            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        MultipleFrameEstablishmentSupportInDataLink =
                            (byte)
                            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        ModeOfOperation =
                            (byte)
                            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        LogicalLinkIdentifierNegotiation =
                            (byte)
                            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        Assignor_Assignee =
                            (byte)
                            DataBitConverter.
                                ToUInt32BigEndian(frame.Data, cursor, 1);
                        InBand_OutOfBandNegotiation =
                            (byte)
                            DataBitConverter.
                                ToUInt32BigEndian(frame.Data, cursor, 1);
                        SpareO5b = (byte)
                            DataBitConverter.
                                ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                }
            }
        } // Conditional Octet 5 Ended

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOctet6
        {
            public byte Ext_O6 { get; internal set; } // Extension of Octet 6
            public byte Layer1Identity { get; internal set; }
            public byte UserInformationLayer1Protocol { get; internal set; }
            public byte Synchronous_Asynchronous { get; internal set; }

            public TagOctet6a OptionalOctet6a { get; internal set; }

            public void Decode(DataFrame frame,
                               Cursor cursor,
                               DecoderContext context)
            {
                Ext_O6 =
                    (byte)
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Layer1Identity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                UserInformationLayer1Protocol = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Synchronous_Asynchronous = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (Ext_O6 == 0 && cursor.BitsLeft > 0)
                {
                    var fieldCollection = new TagOctet6a();
                    fieldCollection.Decode(frame, cursor, context);
                    OptionalOctet6a = fieldCollection;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagOctet6a
            {
                public byte Ext_O6a { get; internal set; } // Extension of Octet 6a

                public byte NumberOfStopBits { get; internal set; } // Number of stopbits

                public byte Negotiation { get; internal set; } // Negotiation

                public byte NumberOfDataBitsExcludingParityBitIfPresent { get; internal set; }
                // Number of data bits excluding parity bit if present

                public byte UserRate { get; internal set; } // User rate

                public TagOctet6b OptionalOctet6b { get; internal set; }

                public void Decode(DataFrame frame,
                                   Cursor cursor,
                                   DecoderContext context)
                {
                    Ext_O6a = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    NumberOfStopBits = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    Negotiation =
                        (byte)
                        DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,
                                                           1);
                    NumberOfDataBitsExcludingParityBitIfPresent =
                        (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    UserRate = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    if (Ext_O6a == 0 && cursor.BitsLeft > 0)
                    {
                        var fieldCollection = new TagOctet6b();
                        fieldCollection.Decode(frame, cursor, context);
                        OptionalOctet6b = fieldCollection;
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagOctet6b
                {
                    public byte Ext_O6b { get; internal set; } // Extension of Octet 6b

                    public byte IntermediateRate { get; internal set; } // Intermediate rate

                    public byte NetworkIndependentClockOnTransmission { get; internal set; }
                    // Network independent clock on transmission (NIC on Tx)

                    public byte NetworkIndependentClockOnReception { get; internal set; }
                    // Network independent clock on reception (NIC on Rx)

                    public byte ParityInformation { get; internal set; } // Parity information

                    public TagOctet6c OptionalOctet6c { get; internal set; }

                    public void Decode(DataFrame frame,
                                       Cursor cursor,
                                       DecoderContext context)
                    {
                        Ext_O6b =
                            (byte)
                            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        IntermediateRate = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        NetworkIndependentClockOnTransmission =
                            (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        NetworkIndependentClockOnReception =
                            (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        ParityInformation = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                        if (Ext_O6b == 0 && cursor.BitsLeft > 0)
                        {
                            var fieldCollection = new TagOctet6c();
                            fieldCollection.Decode(frame, cursor, context);
                            OptionalOctet6c = fieldCollection;
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagOctet6c
                    {
                        public byte Ext_O6c { get; internal set; } // Extension of Octet 6c

                        public byte ConnectionElement { get; internal set; } // Connection Element

                        public byte ModemType { get; internal set; } // Modem type

                        public TagOctet6d OptionalOctet6d { get; internal set; }

                        public void Decode(DataFrame frame,
                                           Cursor cursor,
                                           DecoderContext context)
                        {
                            Ext_O6c =
                                (byte)
                                DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            ConnectionElement =
                                (byte)
                                DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            ModemType =
                                (byte)
                                DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                            if (Ext_O6c == 0 && cursor.BitsLeft > 0)
                            {
                                var fieldCollection = new TagOctet6d();
                                fieldCollection.Decode(frame, cursor, context);
                                OptionalOctet6d = fieldCollection;
                            }
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagOctet6d
                        {
                            public byte Ext_O6d { get; internal set; } // Extension of Octet 6d

                            public byte OtherModemType { get; internal set; } // Other modem type

                            public byte FixedNetworkUserRate { get; internal set; } // Fixed network user rate

                            public TagOctet6e OptionalOctet6e { get; internal set; }

                            public void Decode(DataFrame frame,
                                               Cursor cursor,
                                               DecoderContext context)
                            {
                                Ext_O6d =
                                    (byte)
                                    DataBitConverter.
                                        ToUInt32BigEndian(frame.Data, cursor, 1);
                                OtherModemType =
                                    (byte)
                                    DataBitConverter.
                                        ToUInt32BigEndian(frame.Data, cursor, 2);
                                FixedNetworkUserRate =
                                    (byte)
                                    DataBitConverter.
                                        ToUInt32BigEndian(frame.Data, cursor, 5);

                                if (Ext_O6d == 0 && cursor.BitsLeft > 0)
                                {
                                    var fieldCollection = new TagOctet6e();
                                    fieldCollection.Decode(frame, cursor,
                                                           context);
                                    OptionalOctet6e = fieldCollection;
                                }
                            }

                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagOctet6e
                            {
                                public byte Ext_O6e { get; internal set; } // Extension bit
                                // Acceptable channel codings

                                public TagMS_TO_NW_6E OptionalMS_TO_NW_6E { get; internal set; }

                                public TagNW_TO_MS_6E OptionalNW_TO_MS_6E { get; internal set; }

                                // Maximum number of traffic channels
                                public byte MaximumNumberOfTrafficChannels { get; internal set; }

                                public TagOctet6f OptionalOctet6f { get; internal set; }

                                public void Decode(DataFrame frame,
                                                   Cursor cursor,
                                                   DecoderContext context)
                                {
                                    Ext_O6e =
                                        (byte)
                                        DataBitConverter.
                                            ToUInt32BigEndian(frame.Data,
                                                              cursor, 1);
                                    if (context.Direction ==
                                        MessageDirection.Uplink)
                                    {
                                        var fieldCollection =
                                            new TagMS_TO_NW_6E();
                                        fieldCollection.Decode(frame, cursor,
                                                               context);
                                        OptionalMS_TO_NW_6E = fieldCollection;
                                    }
                                    else
                                    {
                                        var fieldCollection =
                                            new TagNW_TO_MS_6E();
                                        fieldCollection.Decode(frame, cursor,
                                                               context);
                                        OptionalNW_TO_MS_6E = fieldCollection;
                                    }
                                    MaximumNumberOfTrafficChannels =
                                        (byte)
                                        DataBitConverter.
                                            ToUInt32BigEndian(frame.Data,
                                                              cursor, 3);

                                    if (Ext_O6e == 0 && cursor.BitsLeft > 0)
                                    {
                                        var fieldCollection = new TagOctet6f();
                                        fieldCollection.Decode(frame, cursor,
                                                               context);
                                        OptionalOctet6f = fieldCollection;
                                    }
                                }

                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagMS_TO_NW_6E
                                {
                                    public IeAcceptableChannelCodings_MsToNw
                                        acceptableChannelCodings_MsToNw
                                    {
                                        get;
                                        internal set;
                                    }

                                    public void Decode(DataFrame frame,
                                                       Cursor cursor,
                                                       DecoderContext context)
                                    {
                                        var fieldCollection =
                                            new
                                                IeAcceptableChannelCodings_MsToNw
                                                ();
                                        fieldCollection.Decode(frame, cursor,
                                                               context);
                                        acceptableChannelCodings_MsToNw =
                                            fieldCollection;
                                    }
                                }

                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagNW_TO_MS_6E
                                {
                                    public byte AcceptableChannelCodings_NwToMs { get; internal set; }
                                    // Acceptable channel codings

                                    public void Decode(DataFrame frame,
                                                       Cursor cursor,
                                                       DecoderContext context)
                                    {
                                        AcceptableChannelCodings_NwToMs = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                                    }
                                }

                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagOctet6f
                                {
                                    public byte Ext_O6f { get; internal set; } // Extension bit

                                    public byte UserInitiatedModificationIndication { get; internal set; }
                                    // User initiated modification indication

                                    public byte WantedAirInterfaceUserRate { get; internal set; }
                                    // Wanted air interface user rate

                                    public TagOctet6g OptionalOctet6g { get; internal set; }

                                    public void Decode(DataFrame frame,
                                                       Cursor cursor,
                                                       DecoderContext context)
                                    {
                                        Ext_O6f = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                        UserInitiatedModificationIndication =
                                            (byte)
                                            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                                        WantedAirInterfaceUserRate =
                                            (byte)
                                            DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                                        if (Ext_O6f == 0 && cursor.BitsLeft > 0)
                                        {
                                            var fieldCollection =
                                                new TagOctet6g();
                                            fieldCollection.Decode(frame, cursor,
                                                                   context);
                                            OptionalOctet6g = fieldCollection;
                                        }
                                    }

                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagOctet6g
                                    {
                                        public byte Ext_O6g { get; internal set; } // Extension of Octet 6g

                                        public TagMS_TO_NW_6G OptionalMS_TO_NW_6G
                                        {
                                            get;
                                            internal set;
                                        }

                                        public TagNW_TO_MS_6G OptionalNW_TO_MS_6G
                                        {
                                            get;
                                            internal set;
                                        }

                                        public byte ChannelCodingAsymmetryIndication { get; internal set; }
                                        // Channel Coding Asymmetry Indication

                                        public byte Spare6g { get; internal set; } // Spare

                                        public void Decode(DataFrame frame,
                                                           Cursor cursor,
                                                           DecoderContext
                                                               context)
                                        {
                                            Ext_O6g =
                                                (byte)
                                                DataBitConverter.
                                                    ToUInt32BigEndian(frame.Data,
                                                                      cursor, 1);
                                            if (context.Direction ==
                                                MessageDirection.Uplink)
                                            {
                                                var fieldCollection =
                                                    new TagMS_TO_NW_6G();
                                                fieldCollection.Decode(frame,
                                                                       cursor,
                                                                       context);
                                                OptionalMS_TO_NW_6G =
                                                    fieldCollection;
                                            }
                                            else
                                            {
                                                var fieldCollection =
                                                    new TagNW_TO_MS_6G();
                                                fieldCollection.Decode(frame,
                                                                       cursor,
                                                                       context);
                                                OptionalNW_TO_MS_6G =
                                                    fieldCollection;
                                            }
                                            ChannelCodingAsymmetryIndication = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                                            Spare6g = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                                        }

                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagMS_TO_NW_6G
                                        {
                                            public
                                                IeAcceptableChannelCodingsExtended_MsToNw
                                                acceptableChannelCodingsExtended_MsToNw
                                            { get; internal set; }

                                            public void Decode(DataFrame frame,
                                                               Cursor cursor,
                                                               DecoderContext
                                                                   context)
                                            {
                                                var fieldCollection =
                                                    new
                                                        IeAcceptableChannelCodingsExtended_MsToNw
                                                        ();
                                                fieldCollection.Decode(frame,
                                                                       cursor,
                                                                       context);
                                                acceptableChannelCodingsExtended_MsToNw
                                                    = fieldCollection;
                                            }
                                        }

                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagNW_TO_MS_6G
                                        {
                                            public byte AcceptableChannelCodingsExtended_NwToMs { get; internal set; }
                                            // Acceptable channel codings

                                            public void Decode(DataFrame frame,
                                                               Cursor cursor,
                                                               DecoderContext
                                                                   context)
                                            {
                                                AcceptableChannelCodingsExtended_NwToMs =
                                                    (byte)
                                                    DataBitConverter.
                                                        ToUInt32BigEndian(
                                                            frame.Data, cursor,
                                                            3);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        } // Conditional Octet 6 Ended

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOctet7
        {
            public byte Ext_O7 { get; internal set; } // Extension of Octet 7

            public byte Layer2Identity { get; internal set; } // Layer 2 Identity

            public byte UserInformationLayer2Protocol { get; internal set; } // Layer 2 Protocol

            public void Decode(DataFrame frame,
                               Cursor cursor,
                               DecoderContext context)
            {
                Ext_O7 =
                    (byte)
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Layer2Identity =
                    (byte)
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                UserInformationLayer2Protocol =
                    (byte)
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
    }
}

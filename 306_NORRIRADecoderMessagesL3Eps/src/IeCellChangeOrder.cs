namespace NORRIRA.Decoder.Messages.L3Eps
{
 using System.CodeDom.Compiler;
                                                                                                                                                     using System.Collections.Generic;
                                                                                                                                                       using System.Collections.ObjectModel;
                                                                                                                         using NORRIRA.DataModel;
                                                                                                                                                         using NORRIRA.Decoder.Framework;
                                                                                                                        using NORRIRA.Decoder.Messages.L3;
                                                                                                                                                       using NORRIRA.Decoder.Messages.SharedUtility;
    [System.Serializable()]
    [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
    public class IeCellChangeOrder
    {
        private byte m_t304;
        private byte m_choiceEllipsis;
        private IeCellChangeOrder.TagNormalScope m_OptionalNormalScope;
        private IeCellChangeOrder.TagExtendedScope m_OptionalExtendedScope;
        /// <summary>Gets the field: t304</summary>
        /// <remarks>Model element: F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.t304</remarks>
        public byte t304
        {
            get {
                return m_t304;
            }

            internal set {
                m_t304 = value;
            }
        }

        /// <summary>Gets the field: choiceEllipsis</summary>
        /// <remarks>Model element: F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.choiceEllipsis</remarks>
        public byte choiceEllipsis
        {
            get {
                return m_choiceEllipsis;
            }

            internal set
            {
                m_choiceEllipsis = value;
            }
        }

        /// <summary>Gets the field: OptionalNormalScope</summary>
        /// <remarks>Model element: F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.OptionalNormalScope</remarks>
        public IeCellChangeOrder.TagNormalScope OptionalNormalScope
        {
            get {
                return m_OptionalNormalScope;
            }

            internal set
            {
                m_OptionalNormalScope = value;
            }
        }

        /// <summary>Gets the field: OptionalExtendedScope</summary>
        /// <remarks>Model element: F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.OptionalExtendedScope</remarks>
        public IeCellChangeOrder.TagExtendedScope OptionalExtendedScope
        {
            get {
                return m_OptionalExtendedScope;
            }

            internal set {
                m_OptionalExtendedScope = value;
            }
        }

        /// <summary>Decode this encodeable from a DataFrame.</summary>
        /// <remarks>
        /// Parameters
        /// frame   : The data frame from which to decode.
        /// cursor  : The current position within the frame. This cursor will be
        /// updated to point to the next element after decoding this
        /// element.
        /// context : Contains context and session related variables which can be
        /// used during decoding.
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            t304 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)
                        ));

            choiceEllipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1
                        )));

            if ((choiceEllipsis == 0))
            {
                IeCellChangeOrder.TagNormalScope normalScope = new IeCellChangeOrder.TagNormalScope(
                            );
                normalScope.Decode(frame, cursor, context);
                OptionalNormalScope = normalScope;
            }

            else
            {
                IeCellChangeOrder.TagExtendedScope extendedScope = new IeCellChangeOrder.TagExtendedScope(
                            );
                extendedScope.Decode(frame, cursor, context);
                OptionalExtendedScope = extendedScope;
            }
        }

        public IeCellChangeOrder()
        {
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
        public class TagNormalScope
        {
            private byte m__choice_2;
            private IeCellChangeOrder.TagNormalScope.Taggeran m_Optionalgeran;
            /// <summary>Gets the field: _choice_2</summary>
            /// <remarks>Model element: F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.TagNormalScope._choice_2</remarks>
            public byte _choice_2
            {
                get {
                    return m__choice_2;
                }

                internal set {
                    m__choice_2 = value;
                }
            }

            public IeCellChangeOrder.TagNormalScope.Taggeran Optionalgeran
            {
                get {
                    return m_Optionalgeran;
                }

                internal set {
                    m_Optionalgeran = value;
                }
            }

            /// <summary>Decode this encodeable from a DataFrame.</summary>
            /// <remarks>
            /// Parameters
            /// frame   : The data frame from which to decode.
            /// cursor  : The current position within the frame. This cursor will be
            /// updated to point to the next element after decoding this
            /// element.
            /// context : Contains context and session related variables which can be
            /// used during decoding.
            /// </remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = 0;

                if ((_choice_2 == 0))
                {
                    IeCellChangeOrder.TagNormalScope.Taggeran geran = new IeCellChangeOrder.TagNormalScope.Taggeran(
                            );
                    geran.Decode(frame, cursor, context);
                    Optionalgeran = geran;
                }
            }

            public TagNormalScope()
            {
            }

            [System.Serializable()]
            [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
            public class Taggeran
            {
                private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsgeran;
                private IePhysCellIdGERAN m_physCellId;
                private IeCarrierFreqGERAN m_carrierFreq;
                private IeCellChangeOrder.TagNormalScope.Taggeran.TagnetworkControlOrder m_OptionalnetworkControlOrder;
                private IeSI_OrPSI_GERAN m_OptionalsystemInformation;
                /// <summary>
                /// Gets the field: BitmapOfOptionalFlagsgeran
                /// Model element:
                /// F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.TagNormalScope.Taggeran.BitmapOfOptionalFlagsgeran
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsgeran
                {
                    get {
                        return m_BitmapOfOptionalFlagsgeran;
                    }

                    internal set
                    {
                        m_BitmapOfOptionalFlagsgeran = value;
                    }
                }

                /// <summary>
                /// Gets the field: physCellId
                /// Model element:
                /// F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.TagNormalScope.Taggeran.physCellId
                /// </summary>
                public IePhysCellIdGERAN physCellId
                {
                    get {
                        return m_physCellId;
                    }

                    internal set {
                        m_physCellId = value;
                    }
                }

                /// <summary>
                /// Gets the field: carrierFreq
                /// Model element:
                /// F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.TagNormalScope.Taggeran.carrierFreq
                /// </summary>
                public IeCarrierFreqGERAN carrierFreq
                {
                    get {
                        return m_carrierFreq;
                    }

                    internal set {
                        m_carrierFreq = value;
                    }
                }

                /// <summary>
                /// Gets the field: OptionalnetworkControlOrder
                /// Model element:
                /// F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.TagNormalScope.Taggeran.OptionalnetworkControlOrder
                /// </summary>
                public IeCellChangeOrder.TagNormalScope.Taggeran.TagnetworkControlOrder
                        OptionalnetworkControlOrder
                {
                    get {
                        return m_OptionalnetworkControlOrder;
                    }

                    internal set
                    {
                        m_OptionalnetworkControlOrder = value;
                    }
                }

                /// <summary>
                /// Gets the field: OptionalsystemInformation
                /// Model element:
                /// F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.TagNormalScope.Taggeran.OptionalsystemInformation
                /// </summary>
                public IeSI_OrPSI_GERAN OptionalsystemInformation
                {
                    get {
                        return m_OptionalsystemInformation;
                    }

                    internal set {
                        m_OptionalsystemInformation = value;
                    }
                }

                /// <summary>Decode this encodeable from a DataFrame.</summary>
                /// <remarks>
                /// Parameters
                /// frame   : The data frame from which to decode.
                /// cursor  : The current position within the frame. This cursor will be
                /// updated to point to the next element after decoding this
                /// element.
                /// context : Contains context and session related variables which can be
                /// used during decoding.
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                    optionalBitmap.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagsgeran = optionalBitmap;

                    IePhysCellIdGERAN cellIdGERAN = new IePhysCellIdGERAN();
                    cellIdGERAN.Decode(frame, cursor, context);
                    physCellId = cellIdGERAN;

                    IeCarrierFreqGERAN freqGERAN = new IeCarrierFreqGERAN();
                    freqGERAN.Decode(frame, cursor, context);
                    carrierFreq = freqGERAN;

                    if (BitmapOfOptionalFlagsgeran.BitFlagIsValidAndEnabled(0))
                    {
                        IeCellChangeOrder.TagNormalScope.Taggeran.TagnetworkControlOrder nco = new IeCellChangeOrder.TagNormalScope.Taggeran.TagnetworkControlOrder(
                                );
                        nco.Decode(frame, cursor, context);
                        OptionalnetworkControlOrder = nco;
                    }

                    if (BitmapOfOptionalFlagsgeran.BitFlagIsValidAndEnabled(1))
                    {
                        IeSI_OrPSI_GERAN si_OrPSI_GERAN = new IeSI_OrPSI_GERAN();
                        si_OrPSI_GERAN.Decode(frame, cursor, context);
                        OptionalsystemInformation = si_OrPSI_GERAN;
                    }
                }

                public Taggeran()
                {
                }

                [System.Serializable()]
                [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
                public class TagnetworkControlOrder
                {
                    private ReadOnlyCollection<byte> m__BitStringArray_networkControlOrder;
                    public ReadOnlyCollection<byte> _BitStringArray_networkControlOrder
                    {
                        get {
                            if (m__BitStringArray_networkControlOrder == null)
                            {
                                m__BitStringArray_networkControlOrder = new ReadOnlyCollection<byte>(new List<byte>());
                            }

                            return m__BitStringArray_networkControlOrder;
                        }

                        internal set
                        {
                            m__BitStringArray_networkControlOrder = value;
                        }
                    }

                    /// <summary>Decode this encodeable from a DataFrame.</summary>
                    /// <remarks>
                    /// Parameters
                    /// frame   : The data frame from which to decode.
                    /// cursor  : The current position within the frame. This cursor will
                    /// be updated to point to the next element after decoding
                    /// this element.
                    /// context : Contains context and session related variables which can
                    /// be used during decoding.
                    /// </remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        List<byte> list = new List<byte>(2);
                        for (int index = 0; ((index < 2)); index++)
                        {
                            list.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                        }

                        _BitStringArray_networkControlOrder = new ReadOnlyCollection<byte>(list);
                    }

                    public TagnetworkControlOrder()
                    {
                    }
                }
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
        public class TagExtendedScope
        {
            private byte m__choice_3;
            private IeAsn1PerSemiConstrainedWholeNumber m_NumberOfExtendedBytes;
            /// <summary>Gets the field: _choice_3</summary>
            /// <remarks>
            /// Model element:
            /// F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.TagExtendedScope._choice_3
            /// </remarks>
            public byte _choice_3
            {
                get {
                    return m__choice_3;
                }

                internal set {
                    m__choice_3 = value;
                }
            }

            /// <summary>
            /// Gets the field: NumberOfExtendedBytes
            /// Model element:
            /// F:NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder.TagExtendedScope.NumberOfExtendedBytes
            /// </summary>
            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
            {
                get
                {
                    return m_NumberOfExtendedBytes;
                }

                internal set
                {
                    m_NumberOfExtendedBytes = value;
                }
            }

            /// <summary>Decode this encodeable from a DataFrame.</summary>
            /// <remarks>
            /// Parameters
            /// frame   : The data frame from which to decode.
            /// cursor  : The current position within the frame. This cursor will be
            /// updated to point to the next element after decoding this
            /// element.
            /// context : Contains context and session related variables which can be
            /// used during decoding.
            /// </remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7
                            )));

                IeAsn1PerSemiConstrainedWholeNumber wholeNumber = new IeAsn1PerSemiConstrainedWholeNumber(
                            );
                wholeNumber.Decode(frame, cursor, context);

                NumberOfExtendedBytes = wholeNumber;
                cursor.PushBitLimit((8 * NumberOfExtendedBytes.value));
                try
                {
                }

                finally
                {
                    cursor.PopBitLimit();
                }
            }

            public TagExtendedScope()
            {
            }
        }
    }
}

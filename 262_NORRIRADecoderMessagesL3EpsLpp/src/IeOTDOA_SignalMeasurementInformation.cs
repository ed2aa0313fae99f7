using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeOTDOA_SignalMeasurementInformation
    {

        #region IeOTDOA_SignalMeasurementInformation local variables

        private byte m_ellipsis;
        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        private ReadOnlyCollection<byte> m__BitStringArray_systemFrameNumber;
        private ushort m_physCellIdRef;
        private IeECGI m_cellGlobalIdRef;
        private IeARFCN_ValueEUTRA m_earfcnRef;
        private IeOTDOA_MeasQuality m_referenceQuality;
        private IeNeighbourMeasurementList m_neighbourMeasurementList;
        private IeOTDOA_SignalMeasurementInformation.TagExtension m_extension;

        #endregion


        #region IeOTDOA_SignalMeasurementInformation Properties

        public byte ellipsis
        {
            get
            {
                return this.m_ellipsis;
            }
            internal set
            {
                this.m_ellipsis = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.m_bitmapOfOptionalFlags;
            }
            internal set
            {
                this.m_bitmapOfOptionalFlags = value;
            }
        }

        public ReadOnlyCollection<byte> _BitStringArray_systemFrameNumber
        {
            get
            {
                if (this.m__BitStringArray_systemFrameNumber == null)
                {
                    this.m__BitStringArray_systemFrameNumber = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_systemFrameNumber;
            }
            internal set
            {
                this.m__BitStringArray_systemFrameNumber = value;
            }
        }

        public ushort physCellIdRef
        {
            get
            {
                return this.m_physCellIdRef;
            }
            internal set
            {
                this.m_physCellIdRef = value;
            }
        }

        public IeECGI OptionalcellGlobalIdRef
        {
            get
            {
                return this.m_cellGlobalIdRef;
            }
            internal set
            {
                this.m_cellGlobalIdRef = value;
            }
        }

        public IeARFCN_ValueEUTRA OptionalearfcnRef
        {
            get
            {
                return this.m_earfcnRef;
            }
            internal set
            {
                this.m_earfcnRef = value;
            }
        }

        public IeOTDOA_MeasQuality OptionalreferenceQuality
        {
            get
            {
                return this.m_referenceQuality;
            }
            internal set
            {
                this.m_referenceQuality = value;
            }
        }

        public IeNeighbourMeasurementList neighbourMeasurementList
        {
            get
            {
                return this.m_neighbourMeasurementList;
            }
            internal set
            {
                this.m_neighbourMeasurementList = value;
            }
        }

        public IeOTDOA_SignalMeasurementInformation.TagExtension OptionalExtension
        {
            get
            {
                return this.m_extension;
            }
            internal set
            {
                this.m_extension = value;
            }
        }

        #endregion


        #region IeOTDOA_SignalMeasurementInformation Decode method

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap ie_1 = new IeAsn1OptionalBitmap();
            ie_1.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = ie_1;
            List<byte> lsiBitString = new List<byte>(10);
            for (int i = 0; i < 10; i++)
            {
                byte lsiBitStringItem = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                lsiBitString.Add(lsiBitStringItem);
            }
            this._BitStringArray_systemFrameNumber = new ReadOnlyCollection<byte>(lsiBitString);

            this.physCellIdRef = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                IeECGI ieOptionalEcgiRef_0 = new IeECGI();
                ieOptionalEcgiRef_0.Decode(frame, cursor, context);
                this.OptionalcellGlobalIdRef = ieOptionalEcgiRef_0;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                IeARFCN_ValueEUTRA ieOptionalEarfcnRef_1 = new IeARFCN_ValueEUTRA();
                ieOptionalEarfcnRef_1.Decode(frame, cursor, context);
                this.OptionalearfcnRef = ieOptionalEarfcnRef_1;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                IeOTDOA_MeasQuality ieOptionalReferenceQuality_2 = new IeOTDOA_MeasQuality();
                ieOptionalReferenceQuality_2.Decode(frame, cursor, context);
                this.OptionalreferenceQuality = ieOptionalReferenceQuality_2;
            }
            IeNeighbourMeasurementList ieNeighbourMeasurementList_3 = new IeNeighbourMeasurementList();
            ieNeighbourMeasurementList_3.Decode(frame, cursor, context);
            this.neighbourMeasurementList = ieNeighbourMeasurementList_3;
            if (this.ellipsis == 1)
            {
                IeOTDOA_SignalMeasurementInformation.TagExtension ieOptionalExtension_4 = new IeOTDOA_SignalMeasurementInformation.TagExtension();
                ieOptionalExtension_4.Decode(frame, cursor, context);
                this.OptionalExtension = ieOptionalExtension_4;
            }

        }

        #endregion

        #region IeOTDOA_SignalMeasurementInformation TagExtension IeOTDOA_SignalMeasurementInformation.TagExtension

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagExtension
        {

            #region TagExtension local variables

            private IeAsn1NormallySmallNonNegativeWholeNumber m_bitmapLength;
            private IeAsn1OptionalBitmap m_bitmapOfOptionalFlagsExtension;
            private IeOTDOA_SignalMeasurementInformation.TagExtension.TagVersionBlock2 m_versionBlock2;
            private IeAsn1PerUnknownExtensionAddition m_unknownExtensionAddition;

            #endregion


            #region TagExtension Properties

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.m_bitmapLength;
                }
                internal set
                {
                    this.m_bitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.m_bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this.m_bitmapOfOptionalFlagsExtension = value;
                }
            }

            public IeOTDOA_SignalMeasurementInformation.TagExtension.TagVersionBlock2 OptionalVersionBlock2
            {
                get
                {
                    return this.m_versionBlock2;
                }
                internal set
                {
                    this.m_versionBlock2 = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.m_unknownExtensionAddition;
                }
                internal set
                {
                    this.m_unknownExtensionAddition = value;
                }
            }

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber valueBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                valueBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = valueBitmapLength;

                IeAsn1OptionalBitmap valueBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                valueBitmapOfOptionalFlags.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = valueBitmapOfOptionalFlags;
                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0) == true)
                {
                    IeOTDOA_SignalMeasurementInformation.TagExtension.TagVersionBlock2 ieOptionalVersionBlock2_1 = new IeOTDOA_SignalMeasurementInformation.TagExtension.TagVersionBlock2();
                    ieOptionalVersionBlock2_1.Decode(frame, cursor, context);
                    this.OptionalVersionBlock2 = ieOptionalVersionBlock2_1;
                }

                IeAsn1PerUnknownExtensionAddition valueUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                valueUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
                this.UnknownExtensionAddition = valueUnknownExtensionAddition;
            }

            #region TagExtension TagVersionBlock2 IeOTDOA_SignalMeasurementInformation.TagExtension.TagVersionBlock2

            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class TagVersionBlock2
            {

                #region TagVersionBlock2 local variables

                private IeAsn1PerSemiConstrainedWholeNumber m_extensionFieldLength0;
                private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
                private IeARFCN_ValueEUTRA_v9a0 m_earfcnRef_v9a0;

                #endregion


                #region TagVersionBlock2 Properties

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return this.m_extensionFieldLength0;
                    }
                    internal set
                    {
                        this.m_extensionFieldLength0 = value;
                    }
                }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.m_bitmapOfOptionalFlags;
                    }
                    internal set
                    {
                        this.m_bitmapOfOptionalFlags = value;
                    }
                }

                public IeARFCN_ValueEUTRA_v9a0 OptionalearfcnRef_v9a0
                {
                    get
                    {
                        return this.m_earfcnRef_v9a0;
                    }
                    internal set
                    {
                        this.m_earfcnRef_v9a0 = value;
                    }
                }

                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber valueExtElngth0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    valueExtElngth0.Decode(frame, cursor, context);
                    this.ExtensionFieldLength0 = valueExtElngth0;

                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                    try
                    {
                        IeAsn1OptionalBitmap valueBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        valueBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlags = valueBitmapOfOptionalFlags;
                        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
                        {
                            IeARFCN_ValueEUTRA_v9a0 ieOptionalEarfcnRef_0 = new IeARFCN_ValueEUTRA_v9a0();
                            ieOptionalEarfcnRef_0.Decode(frame, cursor, context);
                            this.OptionalearfcnRef_v9a0 = ieOptionalEarfcnRef_0;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
            #endregion

        }
        #endregion
    }
}

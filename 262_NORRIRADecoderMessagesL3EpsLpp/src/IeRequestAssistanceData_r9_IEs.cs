using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRequestAssistanceData_r9_IEs
    {

        #region IE's and properties
        private byte ie_ellipsis;

        public byte ellipsis
        {
            get { return ie_ellipsis; }
            internal set { ie_ellipsis = value;}
        }


        private IeAsn1OptionalBitmap ie_bitmapOfOptionalFlags;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return ie_bitmapOfOptionalFlags; }
            internal set { ie_bitmapOfOptionalFlags = value;}
        }


        private IeCommonIEsRequestAssistanceData ie_commonIEsRequestAssistanceData;

        public IeCommonIEsRequestAssistanceData OptionalcommonIEsRequestAssistanceData
        {
            get { return ie_commonIEsRequestAssistanceData; }
            internal set { ie_commonIEsRequestAssistanceData = value;}
        }


        private IeA_GNSS_RequestAssistanceData ie_a_gnss_RequestAssistanceData;

        public IeA_GNSS_RequestAssistanceData Optionala_gnss_RequestAssistanceData
        {
            get { return ie_a_gnss_RequestAssistanceData; }
            internal set { ie_a_gnss_RequestAssistanceData = value;}
        }


        private IeOTDOA_RequestAssistanceData ie_otdoa_RequestAssistanceData;

        public IeOTDOA_RequestAssistanceData Optionalotdoa_RequestAssistanceData
        {
            get { return ie_otdoa_RequestAssistanceData; }
            internal set { ie_otdoa_RequestAssistanceData = value;}
        }


        private IeEPDU_Sequence ie_epdu_RequestAssistanceData;

        public IeEPDU_Sequence Optionalepdu_RequestAssistanceData
        {
            get { return ie_epdu_RequestAssistanceData; }
            internal set { ie_epdu_RequestAssistanceData = value;}
        }


        private TagExtension ie_extension;

        public TagExtension OptionalExtension
        {
            get { return ie_extension; }
            internal set { ie_extension = value;}
        }


        #endregion

        #region Decode

        /// <summary>
        /// Decodes this IE
        /// </summary>
        /// <param name="frame">The raw data being decoded</param>
        /// <param name="cursor">The cursor used to track the position within the frame</param>
        /// <param name="context">The decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context,4);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCommonIEsRequestAssistanceData commonIEsRequestAssistanceData = new IeCommonIEsRequestAssistanceData();
                commonIEsRequestAssistanceData.Decode(frame, cursor, context);
                OptionalcommonIEsRequestAssistanceData = commonIEsRequestAssistanceData;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeA_GNSS_RequestAssistanceData a_gnss_RequestAssistanceData = new IeA_GNSS_RequestAssistanceData();
                a_gnss_RequestAssistanceData.Decode(frame, cursor, context);
                Optionala_gnss_RequestAssistanceData = a_gnss_RequestAssistanceData;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeOTDOA_RequestAssistanceData otdoa_RequestAssistanceData = new IeOTDOA_RequestAssistanceData();
                otdoa_RequestAssistanceData.Decode(frame, cursor, context);
                Optionalotdoa_RequestAssistanceData = otdoa_RequestAssistanceData;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeEPDU_Sequence epdu_RequestAssistanceData = new IeEPDU_Sequence();
                epdu_RequestAssistanceData.Decode(frame, cursor, context);
                Optionalepdu_RequestAssistanceData = epdu_RequestAssistanceData;
            }

            if (ellipsis == 1)
            {
                TagExtension extension = new TagExtension();
                extension.Decode(frame, cursor, context);
                OptionalExtension = extension;
            }
        }

        #endregion


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            #region IE's and properties
            private IeAsn1NormallySmallNonNegativeWholeNumber ie_bitmapLength;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return ie_bitmapLength; }
                internal set { ie_bitmapLength = value;}
            }


            private IeAsn1OptionalBitmap ie_bitmapOfOptionalFlagsExtension;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return ie_bitmapOfOptionalFlagsExtension; }
                internal set { ie_bitmapOfOptionalFlagsExtension = value;}
            }


            private IeAsn1PerUnknownExtensionAddition ie_unknownExtensionAddition;

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return ie_unknownExtensionAddition; }
                internal set { ie_unknownExtensionAddition = value;}
            }


            #endregion

            #region Decode

            /// <summary>
            /// Decodes this IE
            /// </summary>
            /// <param name="frame">The raw data being decoded</param>
            /// <param name="cursor">The cursor used to track the position within the frame</param>
            /// <param name="context">The decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;

                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownExtensionAddition;
            }
            #endregion
        }
    }

    #region Enums
    /// <summary>
    /// AdditionalInformation
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum AdditionalInformation
    {
        /// <summary>
        /// onlyReturnInformationRequested
        /// </summary>
        onlyReturnInformationRequested = 0,
        /// <summary>
        /// mayReturnAditionalInformation
        /// </summary>
        mayReturnAditionalInformation = 1,
    }

    /// <summary>
    /// Environment
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum Environment
    {
        /// <summary>
        /// badArea
        /// </summary>
        badArea = 0,
        /// <summary>
        /// notBadArea
        /// </summary>
        notBadArea = 1,
        /// <summary>
        /// mixedArea
        /// </summary>
        mixedArea = 2,

        // Named by 256's EnvironmentTable (another version's environments); free numbers beyond the two bits decoded.
        BadUrbanTuHigh = 4,
        BadUrbanTuIndoorHigh = 5,
        SpareOne = 6,
    }

    /// <summary>
    /// Initiator
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum Initiator
    {
        /// <summary>
        /// locationServer
        /// </summary>
        locationServer = 0,
        /// <summary>
        /// targetDevice
        /// </summary>
        targetDevice = 1,
    }

    /// <summary>
    /// LocationFailureCause
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum LocationFailureCause
    {
        /// <summary>
        /// undefined
        /// </summary>
        undefined = 0,
        /// <summary>
        /// requestedMethodNotSupported
        /// </summary>
        requestedMethodNotSupported = 1,
        /// <summary>
        /// positionMethodFailure
        /// </summary>
        positionMethodFailure = 2,
        /// <summary>
        /// periodicLocationMeasurementsNotAvailable
        /// </summary>
        periodicLocationMeasurementsNotAvailable = 3,
    }

    /// <summary>
    /// LocationInformationType
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum LocationInformationType
    {
        /// <summary>
        /// locationEstimateRequired
        /// </summary>
        locationEstimateRequired = 0,
        /// <summary>
        /// locationMeasurementsRequired
        /// </summary>
        locationMeasurementsRequired = 1,
        /// <summary>
        /// locationEstimatePreferred
        /// </summary>
        locationEstimatePreferred = 2,
        /// <summary>
        /// locationMeasurementsPreferred
        /// </summary>
        locationMeasurementsPreferred = 3,

        // Named by 256's LocationInformationTypeTable (another version's types); free numbers beyond the two bits decoded.
        LocationMeasurementsNotPossible = 4,
        LocationMeasurementsPossible = 5,
        LocationMeasurementsPreferred = 6,
        LocationMeasurementsPreferredOnly = 7,
    }
    #endregion
}

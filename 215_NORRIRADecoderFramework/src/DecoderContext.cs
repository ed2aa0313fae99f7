namespace NORRIRA.Decoder.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using NORRIRA.Decoder.Framework.Properties;

    /// <summary>
    /// This class is a carrier of information between decoders during the decoding process.
    /// </summary>
    [Serializable]
    public class DecoderContext
    {
        /// <summary>
        /// The number of milliseconds of one day.
        /// </summary>
        public const double MillisecondsPerDay = 24 * 60 * 60 * 1000;

        private static readonly Collection<String> EmptyCollectionOfStrings = new Collection<String>();
        private Dictionary<DecoderContextInformationUInt32, UInt32> uint32IeMap;
        private Dictionary<DecoderContextInformationDouble, Double> doubleIeMap;
        private Dictionary<DecoderContextInformationBoolean, Boolean> boolIeMap;
        private Dictionary<DecoderContextInformationString, String> stringIeMap;
        private Collection<String> warnings;
        private Collection<String> errors;
        private Int32 payloadStart;
        private Int32? payloadStop;
        private NORRIRA.DataModel.MessageDirection direction;
        private MessageIdentification.DecodedMessage headerMessage;
        private Boolean isGenerated;
        private IDecoderHistoricalValueExtractor m_histObj;

        /// <summary>
        /// Initializes a new instance of the <see cref="DecoderContext"/> class. 
        /// This class is a carrier of information between decoders during the decoding process.
        /// </summary>
        public DecoderContext()
        {
            this.warnings = new Collection<String>();
            this.errors = new Collection<String>();
            this.IsGenerated = false;
        }

        /// <summary>
        /// Add a warning that a value was outside its valid range
        /// </summary>
        /// <param name="fieldName">The name of the field that is valid</param>
        /// <param name="value">The value of the field that was unexpected</param>
        /// <param name="range">A description of the range</param>
        /// <param name="startBitPos">Start of payload bit</param>
        /// <param name="endBitPos">End of payload bit</param>
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        public void AddRangeFaultWarning(String fieldName, Object value, String range, Int32 startBitPos, Int32 endBitPos)
        {
            if (this.warnings == null)
            {
                this.warnings = new Collection<String>();
            }

            this.warnings.Add(String.Format(CultureInfo.InvariantCulture, Resources.W_RangeFault, fieldName, value, range, startBitPos, endBitPos));
        }

        /// <summary>
        /// Add a warning that a value was outside its valid range, the bit positions given as long numbers (the form
        /// some of 210's Qualcomm checks call).
        /// </summary>
        public void AddRangeFaultWarning(String fieldName, Object value, String range, Int64 startBitPos, Int64 endBitPos)
        {
            this.AddRangeFaultWarning(fieldName, value, range, checked((Int32)startBitPos), checked((Int32)endBitPos));
        }

        /// <summary>
        /// Add a warning that a value was outside its valid range, the range given as a number (the form 051's Pritatro
        /// reports call).
        /// </summary>
        public void AddRangeFaultWarning(String fieldName, Object value, Int32 range, Int32 startBitPos, Int32 endBitPos)
        {
            this.AddRangeFaultWarning(fieldName, value, range.ToString(CultureInfo.InvariantCulture), startBitPos, endBitPos);
        }

        /// <summary>
        /// Add a warning that a value was outside its valid range, the field name and the range given as numbers of
        /// the part's string table (the form some of 210's Qualcomm checks call); the numbers are handed on as text.
        /// </summary>
        public void AddRangeFaultWarning(Int32 fieldName, Object value, Int32 range, Int32 startBitPos, Int32 endBitPos)
        {
            this.AddRangeFaultWarning(fieldName.ToString(CultureInfo.InvariantCulture), value, range.ToString(CultureInfo.InvariantCulture), startBitPos, endBitPos);
        }

        /// <summary>
        /// Add a warning that a value was outside its valid range, with no range described (the form 162's HiSilicon
        /// information elements call).
        /// </summary>
        public void AddRangeFaultWarning(String fieldName, Object value, Int32 startBitPos, Int32 endBitPos)
        {
            this.AddRangeFaultWarning(fieldName, value, String.Empty, startBitPos, endBitPos);
        }

        /// <summary>
        /// Add a warning that a value was outside its valid range, described in one text (the form 144's Rendalor
        /// responses call).
        /// </summary>
        /// <param name="description">What was out of range</param>
        /// <param name="startBitPos">Start of payload bit</param>
        /// <param name="endBitPos">End of payload bit</param>
        public void AddRangeFaultWarning(String description, Int32 startBitPos, Int32 endBitPos)
        {
            if (this.warnings == null)
            {
                this.warnings = new Collection<String>();
            }

            this.warnings.Add(String.Format(CultureInfo.InvariantCulture, "{0} (bits {1}-{2})", description, startBitPos, endBitPos));
        }

        /// <summary>
        /// Add a warning that a value was outside its valid range since it was not found in the enum
        /// </summary>
        /// <param name="fieldName">The name of the field that is valid</param>
        /// <param name="value">The value of the field that was unexpected</param>
        /// <param name="startBitPos">Start of payload bit</param>
        /// <param name="endBitPos">End of payload bit</param>
        public void AddEnumRangeFaultWarning(String fieldName, Object value, Int32 startBitPos, Int32 endBitPos)
        {
            if (this.warnings == null)
            {
                this.warnings = new Collection<String>();
            }

            this.warnings.Add(String.Format(CultureInfo.InvariantCulture, Resources.W_RangeFaultEnum, fieldName, value, startBitPos, endBitPos));
        }

        /// <summary>
        /// Add a warning regarding the payload crc value
        /// </summary>
        /// <param name="expectedValue">The value that the cra was expected to have</param>
        /// <param name="actualValue">The value that the crc actually had</param>
        /// <param name="startBitPos">Start of payload bit</param>
        /// <param name="endBitPos">End of payload bit</param>
        public void AddChecksumWarning(Object expectedValue, Object actualValue, Int32 startBitPos, Int32 endBitPos)
        {
            if (this.warnings == null)
            {
                this.warnings = new Collection<String>();
            }

            this.warnings.Add(String.Format(CultureInfo.InvariantCulture, Resources.W_CrcFault, expectedValue, actualValue, startBitPos, endBitPos));
        }

        /// <summary>
        /// Gets a read-only list of warnings issued from the decoders.
        /// </summary>
        public Collection<String> Warnings
        {
            get
            {
                if (this.warnings == null)
                {
                    return EmptyCollectionOfStrings;
                }

                return this.warnings;
            }
        }

        /// <summary>
        /// Add a decoding error warning
        /// </summary>
        /// <param name="decodingErrorDescription">A description of the decoding error that has occurred</param>
        public void AddDecodingError(String decodingErrorDescription)
        {
            if (this.errors == null)
            {
                this.errors = new Collection<String>();
            }

            this.errors.Add(decodingErrorDescription);
        }
      
        /// <summary>
        /// Gets a read-only list of decoding errors issued from the decoders.
        /// </summary>
        public Collection<String> Errors
        {
            get
            {
                return this.errors ?? EmptyCollectionOfStrings;
            }
        }

        /// <summary>
        /// Gets or sets the of the payload in the current PDU that the decoding is about to begin at.
        /// </summary>
        public Int32 PayloadStart
        {
            get
            {
                return this.payloadStart;
            }
            set
            {
                this.payloadStart = value;
            }
        }

        /// <summary>
        /// Gets or sets the of the payload in the current PDU that the decoding stopped at.
        /// </summary>
        public Int32? PayloadStop
        {
            get
            {
                return this.payloadStop;
            }
            set
            {
                this.payloadStop = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the direction of the message being decoded.
        /// </summary>
        public NORRIRA.DataModel.MessageDirection Direction
        {
            get
            {
                return this.direction;
            }
            set
            {
                this.direction = value;
            }
        }

        /// <summary>
        /// Gets or sets a decoded message that is a container for the entire header for the current decoding context to exploit.
        /// </summary>
        public MessageIdentification.DecodedMessage HeaderMessage
        {
            get
            {
                return this.headerMessage;
            }

            set
            {
                this.headerMessage = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the message being decoded is generated (true) or whether it was received from the air (false).
        /// </summary>
        public Boolean IsGenerated
        {
            get
            {
                return this.isGenerated;
            }

            set
            {
                this.isGenerated = value;
            }
        }

        #region Generic accessors to using extensible index->value lookups in the DecoderContext.

        /// <summary>
        /// Gets an uint32 item of the context, or 0 if it was not set (the form 155's formatters call).
        /// </summary>
        [CLSCompliant(false)]
        public UInt32 GetInformationElementUInt32(DecoderContextInformationUInt32 informationElement)
        {
            return this.GetInformationElementUInt32(informationElement, 0);
        }

        /// <summary>
        /// Returns the value of the requested information element (IE) if known, or defaultValue if it is not known.
        /// </summary>
        /// <param name="informationElement">The IE that is sought.</param>
        /// <param name="defaultValue">The default value to return if there is no value in the context.</param>
        /// <returns>The value of the requested IE if known, or defaultvalue if it is not known.</returns>
        [CLSCompliant(false)]
        public UInt32 GetInformationElementUInt32(DecoderContextInformationUInt32 informationElement, UInt32 defaultValue)
        {
            UInt32 value;

            return ((this.uint32IeMap != null) && this.uint32IeMap.TryGetValue(informationElement, out value)) ? value : defaultValue;
        }

        /// <summary>
        /// Returns a value indicating whether the information element is known, and returns the result in the out parameter 'value' if it is.
        /// </summary>
        /// <param name="informationElement">The information element to get.</param>
        /// <param name="value">The value of the IE is true is returned.</param>
        /// <returns>True if the IE is known, false if it is not known.</returns>
        [CLSCompliant(false)]
        public Boolean TryGetInformationElementUInt32(DecoderContextInformationUInt32 informationElement, out UInt32 value)
        {
            if (this.uint32IeMap == null)
            {
                value = 0;
                return false;
            }
            
            return this.uint32IeMap.TryGetValue(informationElement, out value);
        }

        /// <summary>
        /// Sets the information element of an UInt32.
        /// </summary>
        /// <param name="informationElement">The information element to set.</param>
        /// <param name="value">The value for the IE to assume.</param>
        [CLSCompliant(false)]
        public void SetInformationElementUInt32(DecoderContextInformationUInt32 informationElement, UInt32 value)
        {
            if (this.uint32IeMap == null)
            {
                this.uint32IeMap = new Dictionary<DecoderContextInformationUInt32, UInt32>();
            }

            this.uint32IeMap[informationElement] = value;
        }

        /// <summary>
        /// Removes a known UInt32 information element from the context.
        /// </summary>
        /// <param name="informationElement">The IE to remove from the context.</param>
        /// <returns>True if the element was found and removed, and false if it was not.</returns>
        public Boolean RemoveInformationElementUInt32(DecoderContextInformationUInt32 informationElement)
        {
            return (this.uint32IeMap != null) && this.uint32IeMap.Remove(informationElement);
        }

        /// <summary>
        /// Returns a value indicating whether the information element is known, and returns the result in the out parameter 'value' if it is.
        /// </summary>
        /// <param name="informationElement">The information element to get.</param>
        /// <param name="value">The value of the IE is true is returned.</param>
        /// <returns>True if the IE is known, false if it is not known.</returns>
        public Boolean TryGetInformationElementDouble(DecoderContextInformationDouble informationElement, out Double value)
        {
            if (this.doubleIeMap == null)
            {
                value = 0;
                return false;
            }

            return this.doubleIeMap.TryGetValue(informationElement, out value);
        }

        /// <summary>
        /// Sets the information element of a double.
        /// </summary>
        /// <param name="informationElement">The information element to set.</param>
        /// <param name="value">The value for the IE to assume.</param>
        public void SetInformationElementDouble(DecoderContextInformationDouble informationElement, Double value)
        {
            if (this.doubleIeMap == null)
            {
                this.doubleIeMap = new Dictionary<DecoderContextInformationDouble, Double>();
            }

            this.doubleIeMap[informationElement] = value;
        }

        /// <summary>
        /// Removes a known double information element from the context.
        /// </summary>
        /// <param name="informationElement">The IE to remove from the context.</param>
        /// <returns>True if the element was found and removed, and false if it was not.</returns>
        public Boolean RemoveInformationElementDouble(DecoderContextInformationDouble informationElement)
        {
            return (this.doubleIeMap != null) && this.doubleIeMap.Remove(informationElement);
        }

        /// <summary>
        /// Returns the value of the requested information element (IE) if known, or defaultValue if it is not known.
        /// </summary>
        /// <param name="informationElement">The IE that is sought.</param>
        /// <param name="defaultValue">The default value to return if there is no value in the context.</param>
        /// <returns>The value of the requested IE if known, or defaultvalue if it is not known.</returns>
        public Boolean GetInformationElementBoolean(DecoderContextInformationBoolean informationElement)
        {
            // As GetInformationElementUInt32(informationElement): an unknown IE reads as the type's default.
            return this.GetInformationElementBoolean(informationElement, false);
        }

        public Boolean GetInformationElementBoolean(DecoderContextInformationBoolean informationElement, Boolean defaultValue)
        {
            Boolean value;

            return ((this.boolIeMap != null) && this.boolIeMap.TryGetValue(informationElement, out value)) ? value : defaultValue;
        }

        /// <summary>
        /// Returns a value indicating whether the information element is known, and returns the result in the out parameter 'value' if it is.
        /// </summary>
        /// <param name="informationElement">The information element to get.</param>
        /// <param name="value">The value of the IE is true is returned.</param>
        /// <returns>True if the IE is known, false if it is not known.</returns>
        public Boolean TryGetInformationElementBoolean(DecoderContextInformationBoolean informationElement, out Boolean value)
        {
            if (this.boolIeMap == null)
            {
                value = false;
                return false;
            }

            return this.boolIeMap.TryGetValue(informationElement, out value);
        }

        /// <summary>
        /// Sets the information element to a bool.
        /// </summary>
        /// <param name="informationElement">The information element to set.</param>
        /// <param name="value">The value to set the IE to.</param>
        public void SetInformationElementBoolean(DecoderContextInformationBoolean informationElement, Boolean value)
        {
            if (this.boolIeMap == null)
            {
                this.boolIeMap = new Dictionary<DecoderContextInformationBoolean, Boolean>();
            }

            this.boolIeMap[informationElement] = value;
        }

        /// <summary>
        /// Removes a known boolean information element from the context.
        /// </summary>
        /// <param name="informationElement">The IE to remove from the context.</param>
        /// <returns>True if the element was found and removed, and false if it was not.</returns>
        public Boolean RemoveInformationElementBoolean(DecoderContextInformationBoolean informationElement)
        {
            return (this.boolIeMap != null) && this.boolIeMap.Remove(informationElement);
        }

        /// <summary>
        /// Returns the value of the requested information element (IE) if known, or defaultValue if it is not known.
        /// </summary>
        /// <param name="informationElement">The IE that is sought.</param>
        /// <param name="defaultValue">The default value to return if there is no value in the context.</param>
        /// <returns>The value of the requested IE if known, or defaultvalue if it is not known.</returns>
        [CLSCompliant(false)]
        public String GetInformationElementString(DecoderContextInformationString informationElement, String defaultValue)
        {
            String value;

            return ((this.stringIeMap != null) && this.stringIeMap.TryGetValue(informationElement, out value)) ? value : defaultValue;
        }

        /// <summary>
        /// Returns a value indicating whether the information element is known, and returns the result in the out parameter 'value' if it is.
        /// </summary>
        /// <param name="informationElement">The information element to get.</param>
        /// <param name="value">The value of the IE is true is returned.</param>
        /// <returns>True if the IE is known, false if it is not known.</returns>
        [CLSCompliant(false)]
        public Boolean TryGetInformationElementString(DecoderContextInformationString informationElement, out String value)
        {
            if (this.stringIeMap == null)
            {
                value = String.Empty;
                return false;
            }

            return this.stringIeMap.TryGetValue(informationElement, out value);
        }

        /// <summary>
        /// Sets the information element to a string.
        /// </summary>
        /// <param name="informationElement">The information element to set.</param>
        /// <param name="value">The value to set the IE to.</param>
        [CLSCompliant(false)]
        public void SetInformationElementString(DecoderContextInformationString informationElement, String value)
        {
            if (this.stringIeMap == null)
            {
                this.stringIeMap = new Dictionary<DecoderContextInformationString, String>();
            }

            this.stringIeMap[informationElement] = value;
        }

        /// <summary>
        /// Removes a known string information element from the context.
        /// </summary>
        /// <param name="informationElement">The IE to remove from the context.</param>
        /// <returns>True if the element was found and removed, and false if it was not.</returns>
        public Boolean RemoveInformationElementString(DecoderContextInformationString informationElement)
        {
            return (this.stringIeMap != null) && this.stringIeMap.Remove(informationElement);
        }
        #endregion

        #region Additional historical value accessor method for easy access to decoder historical value extractor
        /// <summary>
        /// Returns the value of the requested information element (IE) if known, or defaultValue if it is not known.
        /// </summary>
        /// <param name="ie">The IE that is sought.</param>
        /// <param name="defaultValue">The default value to return if there is no value in the context.</param>
        /// <returns>The value of the requested IE if known, or defaultvalue if it is not known.</returns>
        public Int32 GetHistoricalValueOrDefault(DecoderHistoricalValueType ie, Int32 defaultValue)
        {
            return (this.HistoricalState != null)
                       ? this.HistoricalState.GetValueOrDefault(ie, defaultValue)
                       : defaultValue;
        }

        /// <summary>
        /// Returns the value of the requested information element (IE) if known, or defaultValue if it is not known.
        /// </summary>
        /// <param name="ie">The IE that is sought.</param>
        /// <param name="defaultValue">The default value to return if there is no value in the context.</param>
        /// <returns>The value of the requested IE if known, or defaultvalue if it is not known.</returns>
        public Boolean GetHistoricalValueOrDefault(DecoderHistoricalValueType ie, Boolean defaultValue)
        {
            if (this.HistoricalState != null)
            {
                return this.HistoricalState.GetValueOrDefault(ie, defaultValue);
            }

            return defaultValue;
        }

        /// <summary>
        /// Interface to fetch historical indications that exist from the information that exist in this contex
        /// </summary>
        public IDecoderHistoricalValueExtractor HistoricalState
        {
            get
            {
                return this.m_histObj;
            }

            set
            {
                this.m_histObj = value;
            }
        }

        #endregion

    }
}

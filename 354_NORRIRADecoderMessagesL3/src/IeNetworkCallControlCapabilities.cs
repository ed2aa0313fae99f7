using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{

     #region Information Element : NetworkCallControlCapabilities



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNetworkCallControlCapabilities
    {

        // Length, {Length >= 1 and Length <= 1}
          public byte Length { get; internal set; }

        // {bitCount == 7}
        // Spare
        public byte Spare { get; internal set; }

        // {bitCount == 1}
        // MSC - Modify and Subsequent Characters
        public byte MSC { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                !((this.Length >= 1)  && 
                  (this.Length <= 1)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 7}
                // Spare
                this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                // {bitField.bitCount == 1}
                // MSC - Modify and Subsequent Characters
                this.MSC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : UserUser



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUserUser
    {

        // Length, {Length >= 1 and Length <= 129}
          public byte Length { get; internal set; }

        // {bitCount == 8}
        // User-user PD
        public byte UserUserPD { get; internal set; }

        // {bitCount == 8}
        // OptionalUserUserInfo, [0 - 128]
        public ReadOnlyCollection<byte> OptionalUserUserInfo { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                !((this.Length >= 1)  && 
                  (this.Length <= 129)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[1 - 129]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 8}
                // User-user PD
                this.UserUserPD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // {bitField.bitCount == 8}
                // OptionalUserUserInfo, [0 - 128]
                if ((this.Length - 1) > 0)
                {
                    List<byte> newOptionalUserUserInfo = new List<byte>((this.Length - 1) <= 128 ? (int)(this.Length - 1) : 128);
                    for (int i = 0; (i < 128) && (i < this.Length - 1); ++i)
                    {
                        newOptionalUserUserInfo.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.OptionalUserUserInfo = new ReadOnlyCollection<byte>(newOptionalUserUserInfo);
                }

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : StreamIdentifier



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeStreamIdentifier
    {

        // Length, {Length >= 1 and Length <= 1}
          public byte Length { get; internal set; }

        // Fixed length.
        // Length Indicator = 1
        // Stream Identifier Value
        public byte StreamIdentifierValue { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                !((this.Length >= 1)  && 
                  (this.Length <= 1)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {
                // Fixed length.

                // Length Indicator
                // Stream Identifier Value
                this.StreamIdentifierValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : LowLayerComp



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLowLayerComp
    {

        // Length, {Length >= 0 and Length <= 16}
          public byte Length { get; internal set; }

        // {bitCount == 8}
        // LowLayerOctets, [0 - 16]
        // Condition to satisfy for this TagValuePart
        // ( Length > 0 )
        public TagValuePart OptionalValuePart { get; internal set; }

        // Dummy IE
        // Condition to satisfy for this IeDummyIE.
        // ( Length == 0 )
        public Messages.SharedUtility.IeDummyIE OptionalNotApplicable { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                (this.Length > 16))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[0 - 16]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // Condition to decode
            if (  (  this.Length > 0 )    )
            {
                // {bitField.bitCount == 8}
                // LowLayerOctets, [0 - 16]
                TagValuePart tagValuePart = new TagValuePart();
                tagValuePart.Decode(frame, cursor, context, Length);
                this.OptionalValuePart = tagValuePart;
            }

            // Condition to decode
            if (  (  this.Length == 0 )    )
            {
                // Dummy IE
                Messages.SharedUtility.IeDummyIE IeDummyIE = new Messages.SharedUtility.IeDummyIE();
                IeDummyIE.Decode(frame, cursor, context);
                this.OptionalNotApplicable = IeDummyIE;
            }

        }

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagValuePart
        {

            // {bitCount == 8}
            // LowLayerOctets, [0 - 16]

            private ReadOnlyCollection<byte> m_lowLayerOctets;

            /// <summary>
            /// No get action.
            ///  Get: Returns an empty collection.
            /// </summary>
            public ReadOnlyCollection<byte> LowLayerOctets
            {
                get
                {
                    if (m_lowLayerOctets == null)
                    {
                        m_lowLayerOctets = new ReadOnlyCollection<byte>(new List<byte>());
                    }

                    return m_lowLayerOctets;
                }
                internal set
                {
                    m_lowLayerOctets = value;
                }
            }

            #region Decoder

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
            {

                cursor.PushBitLimit(Length * 8);
                try
                {
                    // {bitField.bitCount == 8}
                    // LowLayerOctets, [0 - 16]
                    List<byte> newLowLayerOctets = new List<byte>((Length) > 16 ? 16 : (int)Length);
                    for (int i = 0; (i < 16) && (i < Length); i++)
                    {
                        newLowLayerOctets.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.LowLayerOctets = new ReadOnlyCollection<byte>(newLowLayerOctets);

                }
                finally
                {
                    cursor.PopBitLimit();
                }

            }

            #endregion

        }

        #endregion

    }

    #endregion

     #region Information Element : ClirSuppression



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeClirSuppression
    {


        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        #endregion

    }

    #endregion

     #region Information Element : CallingPartyBcdNumber



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCallingPartyBcdNumber
    {

        // Length, {Length >= 1 and Length <= 12}
          public byte Length { get; internal set; }

        // {bitCount == 1}
        // Ext
        public byte Ext_O3 { get; internal set; }

        // {bitCount == 3}
        // Type of Number (TON)
        public byte TypeOfNumber { get; internal set; }

        // {bitCount == 4}
        // NPI
        public byte NumberPlanIdentification { get; internal set; }

        // Condition to satisfy for this Length
        // ( Ext_O3 =  0 )
        public IeCallingPartyBcdNumberOctet3a OptionalcallingPartyBcdNumberOctet3a { get; internal set; }

        // BCD Number String
        public Messages.SharedUtility.IeBcdNumberString bcdNumberString { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                !((this.Length >= 1)  && 
                  (this.Length <= 12)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[1 - 12]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 1}
                // Ext
                this.Ext_O3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 3}
                // Type of Number (TON)
                this.TypeOfNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                // {bitField.bitCount == 4}
                // NPI
                this.NumberPlanIdentification = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                // Condition to decode
                if (  (  this.Ext_O3 ==  0 )    )
                {
                    IeCallingPartyBcdNumberOctet3a IeCallingPartyBcdNumberOctet3a = new IeCallingPartyBcdNumberOctet3a();
                    IeCallingPartyBcdNumberOctet3a.Decode(frame, cursor, context);
                    this.OptionalcallingPartyBcdNumberOctet3a = IeCallingPartyBcdNumberOctet3a;
                }

                // BCD Number String
                Messages.SharedUtility.IeBcdNumberString IeBcdNumberString = new Messages.SharedUtility.IeBcdNumberString();
                IeBcdNumberString.Decode(frame, cursor, context, cursor.BitsLeft / 8);
                this.bcdNumberString = IeBcdNumberString;

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : RepeatIndicator



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRepeatIndicator
    {

        // {bitCount == 4}
        // Repeat Indication
        public byte RepeatIndication { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // {bitField.bitCount == 4}
            // Repeat Indication
            this.RepeatIndication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

        }

        #endregion

    }

    #endregion

     #region Information Element : CalledPartyBcdNumber



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCalledPartyBcdNumber
    {

        // Length, {Length >= 0 and Length <= 41}
          public byte Length { get; internal set; }

        // {bitCount == 0}
        // Condition to satisfy for this TagDATA
        // ( Length > 0 )
        public TagDATA OptionalDATA { get; internal set; }

        // Dummy IE
        // Condition to satisfy for this IeDummyIE.
        // ( Length == 0 )
        public Messages.SharedUtility.IeDummyIE OptionalEmpty { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                (this.Length > 41))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[0 - 41]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // Condition to decode
            if (  (  this.Length > 0 )    )
            {
                // Length is already defined.

                // {bitField.bitCount == 0}
                TagDATA tagDATA = new TagDATA();
                tagDATA.Decode(frame, cursor, context, Length);
                this.OptionalDATA = tagDATA;
            }

            // Condition to decode
            if (  (  this.Length == 0 )    )
            {
                // Dummy IE
                Messages.SharedUtility.IeDummyIE IeDummyIE = new Messages.SharedUtility.IeDummyIE();
                IeDummyIE.Decode(frame, cursor, context);
                this.OptionalEmpty = IeDummyIE;
            }

        }

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDATA
        {

            // {bitCount == 1}
            // Ext_O3
            public byte Ext_O3 { get; internal set; }

            // {bitCount == 3}
            // TypeOfNumber
            public byte TypeOfNumber { get; internal set; }

            // {bitCount == 4}
            // NumberPlanIdentification
            public byte NumberPlanIdentification { get; internal set; }

            // BCD Number String
            public Messages.SharedUtility.IeBcdNumberString bcdNumberString { get; internal set; }

            #region Decoder

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte Length)
            {
                cursor.PushBitLimit(Length * 8);
                try
                {

                    // {bitField.bitCount == 1}
                    // Ext_O3, {Ext_O3 >= 1 and Ext_O3 <= 1}
                    this.Ext_O3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (
                        !((this.Ext_O3 >= 1)  && 
                          (this.Ext_O3 <= 1)))
                    {
                        context.AddRangeFaultWarning("Ext_O3", this.Ext_O3, "[1]", cursor.BitPosition - 1, cursor.BitPosition - 1);
                    }
                    // {bitField.bitCount == 3}
                    // TypeOfNumber
                    this.TypeOfNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    // {bitField.bitCount == 4}
                    // NumberPlanIdentification
                    this.NumberPlanIdentification = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    // BCD Number String
                    Messages.SharedUtility.IeBcdNumberString IeBcdNumberString = new Messages.SharedUtility.IeBcdNumberString();
                    IeBcdNumberString.Decode(frame, cursor, context, cursor.BitsLeft / 8);
                    this.bcdNumberString = IeBcdNumberString;

                }
                finally
                {
                    cursor.PopBitLimit();
                }

            }

            #endregion

        }

        #endregion

    }

    #endregion

     #region Information Element : CauseOfNoCLI



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCauseOfNoCLI
    {

        // Length, {Length >= 1 and Length <= 1}
          public byte Length { get; internal set; }

        // {bitCount == 8}
        // CauseOfNoCLI
        public byte CauseOfNoCLI { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                !((this.Length >= 1)  && 
                  (this.Length <= 1)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 8}
                // CauseOfNoCLI
                this.CauseOfNoCLI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : RedirectingPartyBcdNumber



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRedirectingPartyBcdNumber
    {

        // Length, {Length >= 1 and Length <= 17}
          public byte Length { get; internal set; }

        // {bitCount == 1}
        // Ext_O3
        public byte Ext_O3 { get; internal set; }

        // {bitCount == 3}
        // TypeOfNumber
        public byte TypeOfNumber { get; internal set; }

        // {bitCount == 4}
        // NumberPlanIdentification
        public byte NumberPlanIdentification { get; internal set; }

        // Condition to satisfy for this Length
        // ( Ext_O3 == 0 )
        public IeRedirectingPartyBcdNumberOctet3a OptionalredirectingPartyBcdNumberOctet3a { get; internal set; }

        // BCD Number String
        public Messages.SharedUtility.IeBcdNumberString bcdNumberString { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                !((this.Length >= 1)  && 
                  (this.Length <= 17)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[1 - 17]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 1}
                // Ext_O3
                this.Ext_O3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 3}
                // TypeOfNumber
                this.TypeOfNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                // {bitField.bitCount == 4}
                // NumberPlanIdentification
                this.NumberPlanIdentification = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                // Condition to decode
                if (  (  this.Ext_O3 == 0 )    )
                {
                    IeRedirectingPartyBcdNumberOctet3a IeRedirectingPartyBcdNumberOctet3a = new IeRedirectingPartyBcdNumberOctet3a();
                    IeRedirectingPartyBcdNumberOctet3a.Decode(frame, cursor, context);
                    this.OptionalredirectingPartyBcdNumberOctet3a = IeRedirectingPartyBcdNumberOctet3a;
                }

                // BCD Number String
                Messages.SharedUtility.IeBcdNumberString IeBcdNumberString = new Messages.SharedUtility.IeBcdNumberString();
                IeBcdNumberString.Decode(frame, cursor, context, cursor.BitsLeft / 8);
                this.bcdNumberString = IeBcdNumberString;

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : CallingPartySubaddress



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCallingPartySubaddress
    {

             // Variable length bit stream

        // Length, {Length >= 0 and Length <= 21}
          public byte Length { get; internal set; }

        // {bitCount == 1}
        // Ext_O3
        public byte Ext_O3 { get; internal set; }

        // {bitCount == 3}
        // Type of subaddress
        public byte TypeOfSubaddress { get; internal set; }

        // {bitCount == 1}
        // Odd/Even indicator
        public byte OddEvenIndicator { get; internal set; }

        // {bitCount == 3}
        // Spare
        public byte Spare { get; internal set; }

        // {bitCount == 8}
        // Subaddress Information
        private ReadOnlyCollection<byte> m_subaddressInformation;

        /// <summary>
        /// No get action.
        ///  Get: Returns an empty collection.
        /// </summary>
        public ReadOnlyCollection<byte> SubaddressInformation
        {
            get
            {
                if (m_subaddressInformation == null)
                {
                    m_subaddressInformation = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return m_subaddressInformation;
            }
            internal set
            {
                m_subaddressInformation = value;
            }
        }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                (this.Length > 21))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[0 - 21]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (this.Length == 0)
            {
                return;
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 1}
                // Ext_O3
                this.Ext_O3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 3}
                // Type of subaddress
                this.TypeOfSubaddress = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                // {bitField.bitCount == 1}
                // Odd/Even indicator
                this.OddEvenIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 3}
                // Spare
                this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                // {bitField.bitCount == 8}
                // Subaddress Information
                List<byte> newSubaddressInformation = new List<byte>((this.Length - 1) <= 20 ? (int)(this.Length - 1) : 20);
                for (int i = 0; (i < 20) && (i < this.Length - 1); ++i)
                {
                    newSubaddressInformation.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.SubaddressInformation = new ReadOnlyCollection<byte>(newSubaddressInformation);

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : SsVersionIndicator



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSsVersionIndicator
    {

        // Variable length Information Element

        // Length, {Length >= 0 and Length <= 255}
          public byte Length { get; internal set; }

        // {bitCount == 8}
        // SS_VersionInformation
        private ReadOnlyCollection<byte> m_sS_VersionInformation;

        /// <summary>
        /// No get action.
        ///  Get: Returns an empty collection.
        /// </summary>
        public ReadOnlyCollection<byte> SS_VersionInformation
        {
            get
            {
                if (m_sS_VersionInformation == null)
                {
                    m_sS_VersionInformation = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return m_sS_VersionInformation;
            }
            internal set
            {
                m_sS_VersionInformation = value;
            }
        }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 8}
                // SS_VersionInformation
                List<byte> newSS_VersionInformation = new List<byte>((this.Length) > 255 ? 255 : (int)this.Length);
                for (int i = 0; (i < 255) && (i < this.Length); i++)
                {
                    newSS_VersionInformation.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.SS_VersionInformation = new ReadOnlyCollection<byte>(newSS_VersionInformation);

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : CalledPartySubaddress



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCalledPartySubaddress
    {

             // Variable length bit stream

        // Length, {Length >= 0 and Length <= 21}
          public byte Length { get; internal set; }

        // {bitCount == 1}
        // Ext_O3
        public byte Ext_O3 { get; internal set; }

        // {bitCount == 3}
        // Type of subaddress
        public byte TypeOfSubaddress { get; internal set; }

        // {bitCount == 1}
        // Odd/Even indicator
        public byte OddEvenIndicator { get; internal set; }

        // {bitCount == 3}
        // Spare, {Spare >= 0 and Spare <= 0}
        public byte Spare { get; internal set; }

        // {bitCount == 8}
        // Subaddress Information
        private ReadOnlyCollection<byte> m_subaddressInformation;

        /// <summary>
        /// No get action.
        ///  Get: Returns an empty collection.
        /// </summary>
        public ReadOnlyCollection<byte> SubaddressInformation
        {
            get
            {
                if (m_subaddressInformation == null)
                {
                    m_subaddressInformation = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return m_subaddressInformation;
            }
            internal set
            {
                m_subaddressInformation = value;
            }
        }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                (this.Length > 21))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[0 - 21]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (this.Length == 0)
            {
                return;
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 1}
                // Ext_O3
                this.Ext_O3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 3}
                // Type of subaddress
                this.TypeOfSubaddress = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                // {bitField.bitCount == 1}
                // Odd/Even indicator
                this.OddEvenIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 3}
                // Spare
                this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (
                    !((this.Spare >= 0)  && 
                      (this.Spare <= 0)))
                {
                    context.AddRangeFaultWarning("Spare", this.Spare, "[0]", cursor.BitPosition - 3, cursor.BitPosition - 1);
                }

                // {bitField.bitCount == 8}
                // Subaddress Information
                List<byte> newSubaddressInformation = new List<byte>((this.Length - 1) <= 20 ? (int)(this.Length - 1) : 20);
                for (int i = 0; (i < 20) && (i < this.Length - 1); ++i)
                {
                    newSubaddressInformation.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.SubaddressInformation = new ReadOnlyCollection<byte>(newSubaddressInformation);

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : Redial



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRedial
    {


        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        #endregion

    }

    #endregion

     #region Information Element : ClirInvocation



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeClirInvocation
    {


        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        #endregion

    }

    #endregion

     #region Information Element : ProgressIndicator



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeProgressIndicator
    {

        // Length, {Length >= 2 and Length <= 2}
          public byte Length { get; internal set; }

        // {bitCount == 1}
        // Ext
        public byte Ext_Octet3 { get; internal set; }

        // {bitCount == 2}
        // Coding Standard
        public byte CodingStandard { get; internal set; }

        // {bitCount == 1}
        // Spare
        public byte Spare { get; internal set; }

        // {bitCount == 4}
        // Location
        public byte Location { get; internal set; }

        // {bitCount == 1}
        // Ext
        public byte Ext_Octet4 { get; internal set; }

        // {bitCount == 7}
        // Progress Description
        public byte ProgressDescription { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                !((this.Length >= 2)  && 
                  (this.Length <= 2)))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {

                // {bitField.bitCount == 1}
                // Ext
                this.Ext_Octet3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 2}
                // Coding Standard
                this.CodingStandard = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                // {bitField.bitCount == 1}
                // Spare
                this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 4}
                // Location
                this.Location = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                // {bitField.bitCount == 1}
                // Ext
                this.Ext_Octet4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 7}
                // Progress Description
                this.ProgressDescription = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            }
            finally
            {
                cursor.PopBitLimit();
            }



        }

        #endregion

    }

    #endregion

     #region Information Element : HighLayerComp



    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHighLayerComp
    {

        // Length, {Length >= 0 and Length <= 3}
          public byte Length { get; internal set; }

        // Condition to satisfy for this Length
        // ( Length > 0 )
        public TagOctet3 OptionalOctet3 { get; internal set; }

        #region Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Length
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (
                (this.Length > 3))
            {
                context.AddRangeFaultWarning("Length", this.Length, "[0 - 3]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.Length * 8);
            try
            {
                // Length is already defined.

                // Condition to decode
                if (  (  this.Length > 0 )    )
                {
                    TagOctet3 tagOctet3 = new TagOctet3();
                    tagOctet3.Decode(frame, cursor, context, Length);
                    this.OptionalOctet3 = tagOctet3;
                }

            }
            finally
            {
                cursor.PopBitLimit();
            }

        }

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagOctet3
        {

            // {bitCount == 1}
            // Ext_O3
            public byte Ext_O3 { get; internal set; }

            // {bitCount == 2}
            // CodingStandard
            public byte CodingStandard { get; internal set; }

            // {bitCount == 3}
            // Interpretation
            public byte Interpretation { get; internal set; }

            // {bitCount == 2}
            // PresentationMethodOfProtocolProfile
            public byte PresentationMethodOfProtocolProfile { get; internal set; }

            // Condition to satisfy for this Length
            // ( Length > 1 )
            public TagOctet4 OptionalOctet4 { get; internal set; }

            #region Decoder

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte Length)
            {

                // {bitField.bitCount == 1}
                // Ext_O3
                this.Ext_O3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // {bitField.bitCount == 2}
                // CodingStandard
                this.CodingStandard = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                // {bitField.bitCount == 3}
                // Interpretation
                this.Interpretation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                // {bitField.bitCount == 2}
                // PresentationMethodOfProtocolProfile
                this.PresentationMethodOfProtocolProfile = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                // Condition to decode
                if (  (  Length > 1 )    )
                {
                    TagOctet4 tagOctet4 = new TagOctet4();
                    tagOctet4.Decode(frame, cursor, context, Length);
                    this.OptionalOctet4 = tagOctet4;
                }

            }

            #endregion

            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagOctet4
            {

                // {bitCount == 1}
                // Ext_O4
                public byte Ext_O4 { get; internal set; }

                // {bitCount == 7}
                // HighLayerCharacteristicsIdentification
                public byte HighLayerCharacteristicsIdentification { get; internal set; }

                // Condition to satisfy for this And value of below expression
                // ( Length > 2 )
                // and
                // (  Ext_O4 == 0 )
                // end
                public TagOctet4A OptionalOctet4A { get; internal set; }

                #region Decoder

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte Length)
                {

                    // {bitField.bitCount == 1}
                    // Ext_O4
                    this.Ext_O4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    // {bitField.bitCount == 7}
                    // HighLayerCharacteristicsIdentification
                    this.HighLayerCharacteristicsIdentification = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    // Condition to decode
                    if (  (  Length > 2 )  &&  (  Ext_O4 == 0 )    )
                    {
                        TagOctet4A tagOctet4A = new TagOctet4A();
                        tagOctet4A.Decode(frame, cursor, context);
                        this.OptionalOctet4A = tagOctet4A;
                    }

                }

                #endregion

                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagOctet4A
                {

                    // {bitCount == 1}
                    // Ext_O4a
                    public byte Ext_O4a { get; internal set; }

                    // {bitCount == 7}
                    // ExtendedHighLayerCharacteristicsIdentification
                    public byte ExtendedHighLayerCharacteristicsIdentification { get; internal set; }

                    #region Decoder

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {

                        // {bitField.bitCount == 1}
                        // Ext_O4a
                        this.Ext_O4a = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        // {bitField.bitCount == 7}
                        // ExtendedHighLayerCharacteristicsIdentification
                        this.ExtendedHighLayerCharacteristicsIdentification = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                    }

                    #endregion

                }

            }

        }

        #endregion

    }

    #endregion

}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeSetupIe_MobileStationToNetwork
    {
        public IeRepeatIndicator OptionalbcRepeatIndicator { get; internal set; }
        public IeBearerCapability OptionalbearerCapability1 { get; internal set; }
        public IeBearerCapability OptionalbearerCapability2 { get; internal set; }
        public IeFacility OptionalfacilitySimpleRecallAlignment { get; internal set; }
        public IeCallingPartySubaddress OptionalcallingPartySubaddress { get; internal set; }
        public IeCalledPartyBcdNumber OptionalcalledPartyBcdNumber { get; internal set; }
        public IeCalledPartySubaddress OptionalcalledPartySubaddress { get; internal set; }
        public IeRepeatIndicator OptionalllcRepeatIndicator { get; internal set; }
        public IeLowLayerComp OptionallowLayerComp1 { get; internal set; }
        public IeLowLayerComp OptionallowLayerComp2 { get; internal set; }
        public IeRepeatIndicator OptionalhlcRepeatIndicator { get; internal set; }
        public IeHighLayerComp OptionalhighLayerComp1 { get; internal set; }
        public IeHighLayerComp OptionalhighLayerComp2 { get; internal set; }
        public IeUserUser OptionaluserUser { get; internal set; }
        public IeSsVersionIndicator OptionalssVersion { get; internal set; }
        public IeClirSuppression OptionalclirSuppression { get; internal set; }
        public IeClirInvocation OptionalclirInvocation { get; internal set; }
        public IeCallControlCapabilities OptionalccCapabilities { get; internal set; }
        public IeFacility OptionalfacilityAdvancedRecallAlignment { get; internal set; }
        public IeFacility OptionalfacilityRecallAlignmentNotEssential { get; internal set; }
        public IeStreamIdentifier OptionalstreamIdentifier { get; internal set; }
        public IeSupportedCodecList OptionalsupportedCodecs { get; internal set; }
        public IeRedial Optionalredial { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRepeatIndicator repeatIndicator = null;
            int 
            bcPosition = -1;
            int 
            position = -1;
            bool 
            _stop = false;
            while (!_stop)
            {
                position++;
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 13))
                {
                    repeatIndicator = new IeRepeatIndicator();
                    repeatIndicator.Decode(frame, cursor, context);
                    bcPosition = position;
                }
                else if ((OptionalfacilitySimpleRecallAlignment == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28))
                {
                    IeFacility iE = new IeFacility();
                    iE.Decode(frame, cursor, context);
                    this.OptionalfacilitySimpleRecallAlignment = iE;
                }
                else if ((OptionalcallingPartySubaddress == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 93))
                {
                    IeCallingPartySubaddress iE = new IeCallingPartySubaddress();
                    iE.Decode(frame, cursor, context);
                    this.OptionalcallingPartySubaddress = iE;
                }
                else if ((OptionalcalledPartyBcdNumber == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 94))
                {
                    IeCalledPartyBcdNumber iE = new IeCalledPartyBcdNumber();
                    iE.Decode(frame, cursor, context);
                    this.OptionalcalledPartyBcdNumber = iE;
                }
                else if ((OptionalcalledPartySubaddress == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 109))
                {
                    IeCalledPartySubaddress iE = new IeCalledPartySubaddress();
                    iE.Decode(frame, cursor, context);
                    this.OptionalcalledPartySubaddress = iE;
                }
                else if ((OptionaluserUser == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126))
                {
                    IeUserUser iE = new IeUserUser();
                    iE.Decode(frame, cursor, context);
                    this.OptionaluserUser = iE;
                }
                else if ((OptionalssVersion == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 127))
                {
                    IeSsVersionIndicator iE = new IeSsVersionIndicator();
                    iE.Decode(frame, cursor, context);
                    this.OptionalssVersion = iE;
                }
                else if ((OptionalclirSuppression == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161))
                {
                    IeClirSuppression iE = new IeClirSuppression();
                    iE.Decode(frame, cursor, context);
                    this.OptionalclirSuppression = iE;
                }
                else if ((OptionalclirInvocation == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162))
                {
                    IeClirInvocation iE = new IeClirInvocation();
                    iE.Decode(frame, cursor, context);
                    this.OptionalclirInvocation = iE;
                }
                else if ((OptionalccCapabilities == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21))
                {
                    IeCallControlCapabilities iE = new IeCallControlCapabilities();
                    iE.Decode(frame, cursor, context);
                    this.OptionalccCapabilities = iE;
                }
                else if ((OptionalfacilityAdvancedRecallAlignment == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 29))
                {
                    IeFacility iE = new IeFacility();
                    iE.Decode(frame, cursor, context);
                    this.OptionalfacilityAdvancedRecallAlignment = iE;
                }
                else if ((OptionalfacilityRecallAlignmentNotEssential == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 27))
                {
                    IeFacility iE = new IeFacility();
                    iE.Decode(frame, cursor, context);
                    this.OptionalfacilityRecallAlignmentNotEssential = iE;
                }
                else if ((OptionalstreamIdentifier == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 45))
                {
                    IeStreamIdentifier iE = new IeStreamIdentifier();
                    iE.Decode(frame, cursor, context);
                    this.OptionalstreamIdentifier = iE;
                }
                else if ((OptionalsupportedCodecs == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64))
                {
                    IeSupportedCodecList iE = new IeSupportedCodecList();
                    iE.Decode(frame, cursor, context);
                    this.OptionalsupportedCodecs = iE;
                }
                else if ((Optionalredial == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163))
                {
                    IeRedial iE = new IeRedial();
                    iE.Decode(frame, cursor, context);
                    this.Optionalredial = iE;
                }
                else if ((OptionalbearerCapability1 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    IeBearerCapability iE = new IeBearerCapability();
                    iE.Decode(frame, cursor, context);
                    this.OptionalbearerCapability1 = iE;
                    if ((repeatIndicator != null) && (position == (bcPosition + 1)))
                    {
                        this.OptionalbcRepeatIndicator = repeatIndicator;
                        repeatIndicator = null;
                    }
                }
                else if ((OptionallowLayerComp1 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124))
                {
                    IeLowLayerComp iE = new IeLowLayerComp();
                    iE.Decode(frame, cursor, context);
                    this.OptionallowLayerComp1 = iE;
                    if ((repeatIndicator != null) && (position == (bcPosition + 1)))
                    {
                        this.OptionalllcRepeatIndicator = repeatIndicator;
                        repeatIndicator = null;
                    }
                }
                else if ((OptionalhighLayerComp1 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 125))
                {
                    IeHighLayerComp iE = new IeHighLayerComp();
                    iE.Decode(frame, cursor, context);
                    this.OptionalhighLayerComp1 = iE;
                    if ((repeatIndicator != null) && (position == (bcPosition + 1)))
                    {
                        this.OptionalhlcRepeatIndicator = repeatIndicator;
                        repeatIndicator = null;
                    }
                }
                else if ((OptionalbearerCapability2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    IeBearerCapability iE = new IeBearerCapability();
                    iE.Decode(frame, cursor, context);
                    this.OptionalbearerCapability2 = iE;
                }
                else if ((OptionallowLayerComp2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124))
                {
                    IeLowLayerComp iE = new IeLowLayerComp();
                    iE.Decode(frame, cursor, context);
                    this.OptionallowLayerComp2 = iE;
                }
                else if ((OptionalhighLayerComp2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 125))
                {
                    IeHighLayerComp iE = new IeHighLayerComp();
                    iE.Decode(frame, cursor, context);
                    this.OptionalhighLayerComp2 = iE;
                }
                else
                {
                    _stop = true;
                }
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeSetupIe_NetworkToMobilesStation
    {
        public IeRepeatIndicator OptionalbcRepeatIndicator { get; internal set; }
        public IeBearerCapability OptionalbearerCapability1 { get; internal set; }
        public IeBearerCapability OptionalbearerCapability2 { get; internal set; }
        public IeFacility Optionalfacility { get; internal set; }
        public IeProgressIndicator OptionalprogressIndicator { get; internal set; }
        public IeSignal Optionalsignal { get; internal set; }
        public IeCallingPartyBcdNumber OptionalcallingPartyBcdNumber { get; internal set; }
        public IeCallingPartySubaddress OptionalcallingPartySubaddress { get; internal set; }
        public IeCalledPartyBcdNumber OptionalcalledPartyBcdNumber { get; internal set; }
        public IeCalledPartySubaddress OptionalcalledPartySubaddress { get; internal set; }
        public IeRedirectingPartyBcdNumber OptionalredirectingPartyBcdNumber { get; internal set; }
        public IeRedirectingPartySubaddress OptionalredirectingPartySubaddress { get; internal set; }
        public IeRepeatIndicator OptionalllcRepeatIndicator { get; internal set; }
        public IeLowLayerComp OptionallowLayerComp1 { get; internal set; }
        public IeLowLayerComp OptionallowLayerComp2 { get; internal set; }
        public IeRepeatIndicator OptionalhlcRepeatIndicator { get; internal set; }
        public IeHighLayerComp OptionalhighLayerComp1 { get; internal set; }
        public IeHighLayerComp OptionalhighLayerComp2 { get; internal set; }
        public IeUserUser OptionaluserUser { get; internal set; }
        public IeNasPriorityLevel Optionalpriority { get; internal set; }
        public IeAlertingPattern Optionalalert { get; internal set; }
        public IeNetworkCallControlCapabilities OptionalnetworkCallControlCapabilities { get; internal set; }
        public IeCauseOfNoCLI OptionalcauseOfNoCLI { get; internal set; }
        public IeBackupBearerCapability OptionalbackupBearerCapability { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRepeatIndicator repeatIndicator = null;
            int 
            bcPosition = -1;
            int 
            position = -1;
            bool
            _stop = false;
            while (!_stop)
            {
                position++;
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 13))
                {
                    repeatIndicator = new IeRepeatIndicator();
                    repeatIndicator.Decode(frame, cursor, context);
                    bcPosition = position;
                }
                else if ((Optionalfacility == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28))
                {
                    IeFacility iE = new IeFacility();
                    iE.Decode(frame, cursor, context);
                    this.Optionalfacility = iE;
                }
                else if ((OptionalprogressIndicator == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30))
                {
                    IeProgressIndicator iE = new IeProgressIndicator();
                    iE.Decode(frame, cursor, context);
                    this.OptionalprogressIndicator = iE;
                }
                else if ((Optionalsignal == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52))
                {
                    IeSignal iE = new IeSignal();
                    iE.Decode(frame, cursor, context);
                    this.Optionalsignal = iE;
                }
                else if ((OptionalcallingPartyBcdNumber == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 92))
                {
                    IeCallingPartyBcdNumber iE = new IeCallingPartyBcdNumber();
                    iE.Decode(frame, cursor, context);
                    this.OptionalcallingPartyBcdNumber = iE;
                }
                else if ((OptionalcallingPartySubaddress == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 93))
                {
                    IeCallingPartySubaddress iE = new IeCallingPartySubaddress();
                    iE.Decode(frame, cursor, context);
                    this.OptionalcallingPartySubaddress = iE;
                }
                else if ((OptionalcalledPartyBcdNumber == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 94))
                {
                    IeCalledPartyBcdNumber iE = new IeCalledPartyBcdNumber();
                    iE.Decode(frame, cursor, context);
                    this.OptionalcalledPartyBcdNumber = iE;
                }
                else if ((OptionalcalledPartySubaddress == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 109))
                {
                    IeCalledPartySubaddress iE = new IeCalledPartySubaddress();
                    iE.Decode(frame, cursor, context);
                    this.OptionalcalledPartySubaddress = iE;
                }
                else if ((OptionalredirectingPartyBcdNumber == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 116))
                {
                    IeRedirectingPartyBcdNumber iE = new IeRedirectingPartyBcdNumber();
                    iE.Decode(frame, cursor, context);
                    this.OptionalredirectingPartyBcdNumber = iE;
                }
                else if ((OptionalredirectingPartySubaddress == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 117))
                {
                    IeRedirectingPartySubaddress iE = new IeRedirectingPartySubaddress();
                    iE.Decode(frame, cursor, context);
                    this.OptionalredirectingPartySubaddress = iE;
                }
                else if ((OptionaluserUser == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126))
                {
                    IeUserUser iE = new IeUserUser();
                    iE.Decode(frame, cursor, context);
                    this.OptionaluserUser = iE;
                }
                else if ((Optionalpriority == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 8))
                {
                    IeNasPriorityLevel iE = new IeNasPriorityLevel();
                    iE.Decode(frame, cursor, context);
                    this.Optionalpriority = iE;
                }
                else if ((Optionalalert == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 25))
                {
                    IeAlertingPattern iE = new IeAlertingPattern();
                    iE.Decode(frame, cursor, context);
                    this.Optionalalert = iE;
                }
                else if ((OptionalnetworkCallControlCapabilities == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 47))
                {
                    IeNetworkCallControlCapabilities iE = new IeNetworkCallControlCapabilities();
                    iE.Decode(frame, cursor, context);
                    this.OptionalnetworkCallControlCapabilities = iE;
                }
                else if ((OptionalcauseOfNoCLI == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 58))
                {
                    IeCauseOfNoCLI iE = new IeCauseOfNoCLI();
                    iE.Decode(frame, cursor, context);
                    this.OptionalcauseOfNoCLI = iE;
                }
                else if ((OptionalbackupBearerCapability == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 65))
                {
                    IeBackupBearerCapability iE = new IeBackupBearerCapability();
                    iE.Decode(frame, cursor, context);
                    this.OptionalbackupBearerCapability = iE;
                }
                else if ((OptionalbearerCapability1 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    IeBearerCapability iE = new IeBearerCapability();
                    iE.Decode(frame, cursor, context);
                    this.OptionalbearerCapability1 = iE;
                    if ((repeatIndicator != null) && (position == (bcPosition + 1)))
                    {
                        this.OptionalbcRepeatIndicator = repeatIndicator;
                        repeatIndicator = null;
                    }
                }
                else if ((OptionallowLayerComp1 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124))
                {
                    IeLowLayerComp iE = new IeLowLayerComp();
                    iE.Decode(frame, cursor, context);
                    this.OptionallowLayerComp1 = iE;
                    if ((repeatIndicator != null) && (position == (bcPosition + 1)))
                    {
                        this.OptionalllcRepeatIndicator = repeatIndicator;
                        repeatIndicator = null;
                    }
                }
                else if ((OptionalhighLayerComp1 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 125))
                {
                    IeHighLayerComp iE = new IeHighLayerComp();
                    iE.Decode(frame, cursor, context);
                    this.OptionalhighLayerComp1 = iE;
                    if ((repeatIndicator != null) && (position == (bcPosition + 1)))
                    {
                        this.OptionalhlcRepeatIndicator = repeatIndicator;
                        repeatIndicator = null;
                    }
                }
                else if ((OptionalbearerCapability2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    IeBearerCapability iE = new IeBearerCapability();
                    iE.Decode(frame, cursor, context);
                    this.OptionalbearerCapability2 = iE;
                }
                else if ((OptionallowLayerComp2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124))
                {
                    IeLowLayerComp iE = new IeLowLayerComp();
                    iE.Decode(frame, cursor, context);
                    this.OptionallowLayerComp2 = iE;
                }
                else if ((OptionalhighLayerComp2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 125))
                {
                    IeHighLayerComp iE = new IeHighLayerComp();
                    iE.Decode(frame, cursor, context);
                    this.OptionalhighLayerComp2 = iE;
                }
                else
                {
                    _stop = true;
                }
            }
        }    
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_Note9
    {
        public byte Condition { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(6);
            Condition = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_Note8
    {
        public IeAsciiString_8bit timer { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsciiString_8bit iE = new IeAsciiString_8bit();
            iE.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
            timer = iE; 
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_Note6
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte>
        m_iEIs;
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> IEIs
        {
            get
            {
                if (m_iEIs == null)
                    m_iEIs = new ReadOnlyCollection<byte>(new List<byte>());
                return m_iEIs;
            }
            internal set
            {
                m_iEIs = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> iEIs = new List<byte>(20);
            for (int 
            i = 0; (i < 20) && (cursor.BitsLeft > 0); i++)
            {
                iEIs.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            IEIs = new ReadOnlyCollection<byte>(iEIs); 
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_Note5
    {
        public byte IEI { get; internal set; }
        public IeCalledPartyBcdNumber newDestination { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeCalledPartyBcdNumber iE = new IeCalledPartyBcdNumber();
            iE.Decode(frame, cursor, context);
            newDestination = iE; 
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_Note4
    {
        public IeHexString_8bit OptionaluserSuppliedDiagnostics { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (cursor.BitsLeft >= 8)
            {
                IeHexString_8bit iE = new IeHexString_8bit();
                iE.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
                OptionaluserSuppliedDiagnostics = iE; 
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_Note3
    {
        public byte IEI { get; internal set; }
        public IeBearerCapability bearerCapability { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeBearerCapability iE = new IeBearerCapability();
            iE.Decode(frame, cursor, context);
            bearerCapability = iE; 
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_Note2
    {
        public byte incompatibleIEI { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            incompatibleIEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_Note1
    {
        public TagNORMAL OptionalNORMAL { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagNORMAL iE = new TagNORMAL();
                iE.Decode(frame, cursor, context);
                OptionalNORMAL = iE; 
            }
        }

        [SerializableAttribute()]
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        public class TagNORMAL
        {
            public byte info { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                info = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }

        }
    }
    
    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeSetupIe
    {
        public IeSetupIe_NetworkToMobilesStation OptionalsetupNwToMs { get; internal set; }
        public IeSetupIe_MobileStationToNetwork OptionalsetupMsToNw { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (context.Direction == MessageDirection.NetworkToMobile)
            {
                IeSetupIe_NetworkToMobilesStation iE = new IeSetupIe_NetworkToMobilesStation();
                iE.Decode(frame, cursor, context);
                OptionalsetupNwToMs = iE; 
            }
            else
            {
                IeSetupIe_MobileStationToNetwork iE = new IeSetupIe_MobileStationToNetwork();
                iE.Decode(frame, cursor, context);
                OptionalsetupMsToNw = iE; 
            }
        }

    }

    [SerializableAttribute()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCcCause_DiagnosticsInformation_MsgType
    {
        public byte messageType { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(2);
            messageType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }
}

using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{   
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeTvpNsapi 
    {                
        private byte _ieiLength;
        private byte _spare;
        private byte _nsapi;
        private IeTvpNsapi.TagPRIMARYNSAPI _optionalPrimaryNsapi;


        public byte IeiLength
        {
            get
            {
                return _ieiLength;
            }
            internal set
            {
                _ieiLength = value;
            }
        }

        public byte Spare
        {
            get
            {
                return _spare;
            }
            internal set
            {
                _spare = value;
            }
        }

        public byte NSAPI
        {
            get
            {
                return _nsapi;
            }
            internal set
            {
                _nsapi = value;
            }
        }

        public IeTvpNsapi.TagPRIMARYNSAPI OptionalPRIMARYNSAPI
        {
            get
            {
                return _optionalPrimaryNsapi;
            }
            internal set
            {
                _optionalPrimaryNsapi = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame
         frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(IeiLength * 8);
            try
            {
                Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                NSAPI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if ((IeiLength) > 1)
                {
                    IeTvpNsapi.TagPRIMARYNSAPI temp = new IeTvpNsapi.TagPRIMARYNSAPI();
                    temp.Decode(frame, cursor, context);
                    OptionalPRIMARYNSAPI = temp;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  class TagPRIMARYNSAPI
        {
            
            private byte _spare2;
            private byte _primaryNsapi;

            public byte Spare2
            {
                get
                {
                    return _spare2;
                }
                internal set
                {
                    _spare2 = value;
                }
            }

            public byte PrimaryNSAPI
            {
                get
                {
                    return _primaryNsapi;
                }
                internal set
                {
                    _primaryNsapi = value;
                }
            }
            
            public void Decode(DataFrame
             frame, Cursor cursor, DecoderContext context)
            {
                Spare2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                PrimaryNSAPI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            public TagPRIMARYNSAPI()
            {
            }

        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IePLMNSelection 
    {        
        private byte _ieiLength;
        private byte _selection;
        private NORRIRA.Decoder.Messages.L3.IePlmnIdentity _plmn;

        public byte IeiLength
        {
            get
            {
                return _ieiLength;
            }
            internal set
            {
                _ieiLength = value;
            }
        }

        public byte selection
        {
            get
            {
                return _selection;
            }
            internal set
            {
                _selection = value;
            }
        }

        public NORRIRA.Decoder.Messages.L3.IePlmnIdentity plmn
        {
            get
            {
                return _plmn;
            }
            internal set
            {
                _plmn = value;
            }
        }

        public void Decode(DataFrame
         frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(IeiLength * 8);
            try
            {
                selection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NORRIRA.Decoder.Messages.L3.IePlmnIdentity temp = new NORRIRA.Decoder.Messages.L3.IePlmnIdentity();
                temp.Decode(frame, cursor, context);
                plmn = temp;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        public IePLMNSelection()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeTvpSmCause 
    {        
        private byte _length;
        private byte _nsapi;
        private byte _smCause;
        private SMEventType? _optionalEventType;
        private TearDownIndication?
         _optionalTearDownIndication;

        public byte Length
        {
            get
            {
                return _length;
            }
            internal set
            {
                _length = value;
            }
        }

        public byte NSAPI
        {
            get
            {
                return _nsapi;
            }
            internal set
            {
                _nsapi = value;
            }
        }

        public byte smCause
        {
            get
            {
                return _smCause;
            }
            internal set
            {
                _smCause = value;
            }
        }

        public SMEventType? OptionaleventType
        {
            get
            {
                return _optionalEventType;
            }
            internal set
            {
                _optionalEventType = value;
            }
        }

        public TearDownIndication? OptionaltearDownIndication
        {
            get
            {
                return _optionalTearDownIndication;
            }
            internal set
            {
                _optionalTearDownIndication = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame
         frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 2 || Length > 4)
            {
                context.AddRangeFaultWarning("Ie Length exceeds standard IE length.", 
                Length, "The length is aligned with actual data to decode.", 
                cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NSAPI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            smCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length > 2)
            {
                int tempOptionaleventType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                OptionaleventType = (SMEventType)tempOptionaleventType;
                if (Length > 3)
                {
                    int tempOptionaltearDownIndication = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    OptionaltearDownIndication = (TearDownIndication)tempOptionaltearDownIndication;
                }
            }
        }

        public IeTvpSmCause()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeTvpGmmCause 
    {
        
        private byte _length;
        private IeGMMCause
         _gmmCause;

        public byte Length
        {
            get
            {
                return _length;
            }
            internal set
            {
                _length = value;
            }
        }

        public IeGMMCause gmmCause
        {
            get
            {
                return _gmmCause;
            }
            internal set
            {
                _gmmCause = value;
            }
        }

        public void Decode(DataFrame
         frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 1 || Length > 1)
            {
                context.AddRangeFaultWarning("Ie Length exceeds standard IE length.", 
                Length, "The length is aligned with actual data to decode.", 
                cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            IeGMMCause temp = new IeGMMCause();
            temp.Decode(frame, cursor, context);
            gmmCause = temp;
        }

        public IeTvpGmmCause()
        {
        }

    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeProbeDecoderInvalidParameter 
    {
        
        private byte
         _length;

        public byte Length
        {
            get
            {
                return _length;
            }
            internal set
            {
                _length = value;
            }
        }

        public void Decode(DataFrame
         frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length > 0)
            {
                context.AddRangeFaultWarning("Ie Length exceeds standard IE length.", 
                Length, "The length is aligned with actual data to decode.", 
                cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IePSMState 
    {
        
        private byte
         _psmState;
        private IePMMState _pmmState;

        public byte psmState
        {
            get
            {
                return _psmState;
            }
            internal set
            {
                _psmState = value;
            }
        }

        public IePMMState pmmState
        {
            get
            {
                return _pmmState;
            }
            internal set
            {
                _pmmState = value;
            }
        }

        public void Decode(DataFrame
         frame, Cursor cursor, DecoderContext context)
        {
            psmState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IePMMState temp = new IePMMState();
            temp.Decode(frame, cursor, context);
            pmmState = temp;
        }

        public IePSMState()
        {

        }

    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeProbeDecoderEventIdGen2 
    {
        
        private byte _length;
        private byte _moduleId;
        private byte _eventId;
        private byte _sessionType;
        private ushort
         _sessionId;

        public byte Length
        {
            get
            {
                return _length;
            }
            internal set
            {
                _length = value;
            }
        }

        public byte ModuleId
        {
            get
            {
                return _moduleId;
            }
            internal set
            {
                _moduleId = value;
            }
        }

        public byte EventId
        {
            get
            {
                return _eventId;
            }
            internal set
            {
                _eventId = value;
            }
        }

        public byte SessionType
        {
            get
            {
                return _sessionType;
            }
            internal set
            {
                _sessionType = value;
            }
        }

        public ushort SessionId
        {
            get
            {
                return _sessionId;
            }
            internal set
            {
                _sessionId = value;
            }
        }

        public void Decode(DataFrame
         frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 5 || Length > 5)
            {
                context.AddRangeFaultWarning("Ie Length exceeds standard IE length.", 
                Length, "The length is aligned with actual data to decode.", 
                cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            ModuleId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EventId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SessionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SessionId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        public IeProbeDecoderEventIdGen2()
        {
        }
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeReplayCounter 
    {        
        private byte
         _length;
        private byte _replayCounter;

        public byte Length
        {
            get
            {
                return _length;
            }
            internal set
            {
                _length = value;
            }
        }

        public byte ReplayCounter
        {
            get
            {
                return _replayCounter;
            }
            internal set
            {
                _replayCounter = value;
            }
        }

        public void Decode(DataFrame
         frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 1 || Length > 1)
            {
                context.AddRangeFaultWarning("Ie Length exceeds standard IE length.", 
                Length, "The length is aligned with actual data to decode.", 
                cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            ReplayCounter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        public IeReplayCounter()
        {
        }

    }
}

using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeECID_Error {
        private byte _choiceEllipsis;
        private TagNormalScope _OptionalNormalScope;
        private TagExtendedScope _OptionalExtendedScope;
        
        public byte choiceEllipsis {
            get {
                return _choiceEllipsis;
            }
            internal set {
                _choiceEllipsis = value;
            }
        }
        
        public TagNormalScope OptionalNormalScope {
            get {
                return _OptionalNormalScope;
            }
            internal set {
                _OptionalNormalScope = value;
            }
        }
        
        public TagExtendedScope OptionalExtendedScope {
            get {
                return _OptionalExtendedScope;
            }
            internal set {
                _OptionalExtendedScope = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            choiceEllipsis = ((byte)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            if ((choiceEllipsis == 0)) {
                TagNormalScope OptionalNormalScope_temp = new TagNormalScope();
                OptionalNormalScope_temp.Decode(frame, cursor, context);
                OptionalNormalScope = OptionalNormalScope_temp;
            }
            else {
                TagExtendedScope OptionalExtendedScope_temp = new TagExtendedScope();
                OptionalExtendedScope_temp.Decode(frame, cursor, context);
                OptionalExtendedScope = OptionalExtendedScope_temp;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagNormalScope {
            private byte __choice_2;
            private IeECID_LocationServerErrorCauses _OptionallocationServerErrorCauses;
            private IeECID_TargetDeviceErrorCauses _OptionaltargetDeviceErrorCauses;

            public byte _choice_2
            {
                get
                {
                    return __choice_2;
                }
                internal set
                {
                    __choice_2 = value;
                }
            }

            public IeECID_LocationServerErrorCauses OptionallocationServerErrorCauses
            {
                get
                {
                    return _OptionallocationServerErrorCauses;
                }
                internal set
                {
                    _OptionallocationServerErrorCauses = value;
                }
            }

            public IeECID_TargetDeviceErrorCauses OptionaltargetDeviceErrorCauses
            {
                get
                {
                    return _OptionaltargetDeviceErrorCauses;
                }
                internal set
                {
                    _OptionaltargetDeviceErrorCauses = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = ((byte)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                switch (_choice_2)
                {
                    case 0:
                        IeECID_LocationServerErrorCauses OptionallocationServerErrorCauses_temp = new IeECID_LocationServerErrorCauses();
                        OptionallocationServerErrorCauses_temp.Decode(frame, cursor, context);
                        OptionallocationServerErrorCauses = OptionallocationServerErrorCauses_temp;
                        return;
                    case 1:
                        IeECID_TargetDeviceErrorCauses OptionaltargetDeviceErrorCauses_temp = new IeECID_TargetDeviceErrorCauses();
                        OptionaltargetDeviceErrorCauses_temp.Decode(frame, cursor, context);
                        OptionaltargetDeviceErrorCauses = OptionaltargetDeviceErrorCauses_temp;
                        return;
                    default:
                        return;
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagExtendedScope {
            private byte __choice_3;
            private IeAsn1PerSemiConstrainedWholeNumber _NumberOfExtendedBytes;

            public byte _choice_3
            {
                get
                {
                    return __choice_3;
                }
                internal set
                {
                    __choice_3 = value;
                }
            }

            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
            {
                get
                {
                    return _NumberOfExtendedBytes;
                }
                internal set
                {
                    _NumberOfExtendedBytes = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_3 = ((byte)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7))));
                IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes_temp = new IeAsn1PerSemiConstrainedWholeNumber();
                NumberOfExtendedBytes_temp.Decode(frame, cursor, context);
                NumberOfExtendedBytes = NumberOfExtendedBytes_temp;
                cursor.PushBitLimit((8 * NumberOfExtendedBytes.value));
                try
                {
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}

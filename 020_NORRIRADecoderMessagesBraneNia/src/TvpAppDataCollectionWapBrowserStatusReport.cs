using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpAppDataCollectionWapBrowserStatusReport)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("APP DC WapBrowser Status Report")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(602, typeof(TvpMessage))]
    public class TvpAppDataCollectionWapBrowserStatusReport : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {
        private NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserStatus _optionalstatus;

        private NORRIRA.Decoder.Messages.BraneNia.IeURL _optionalurl;

        private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError _optionalforcedError;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpAppDataCollectionWapBrowserStatusReport));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpAppDataCollectionWapBrowserStatusReport(identity, data);
        }

        protected TvpAppDataCollectionWapBrowserStatusReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserStatus Optionalstatus
        {
            get
            {
                return _optionalstatus;
            }
            internal set
            {
                _optionalstatus = value;
            }
        }

        public NORRIRA.Decoder.Messages.BraneNia.IeURL Optionalurl
        {
            get
            {
                return _optionalurl;
            }
            internal set
            {
                _optionalurl = value;
            }
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError
        {
            get
            {
                return _optionalforcedError;
            }
            internal set
            {
                _optionalforcedError = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool hasMandatorystatus;
            hasMandatorystatus = false;
            while ((hasMandatorystatus == false))
            {
                if ((this.Optionalstatus == null))
                {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                    {
                        NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserStatus status;
                        status = new NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserStatus();
                        status.Decode(frame, cursor, context);
                        this.Optionalstatus = status;
                        continue;
                    }
                }
                if ((this.Optionalurl == null))
                {
                    if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                    {
                        NORRIRA.Decoder.Messages.BraneNia.IeURL url;
                        url = new NORRIRA.Decoder.Messages.BraneNia.IeURL();
                        url.Decode(frame, cursor, context);
                        this.Optionalurl = url;
                        continue;
                    }
                }
                hasMandatorystatus = true;
            }
            if ((cursor.BitsLeft > 7))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeForcedError forcedError;
                forcedError = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
                forcedError.Decode(frame, cursor, context);
                this.OptionalforcedError = forcedError;
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [ParentMessage(new byte[]
    {
        8,
        33
    }, typeof(GmmMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude=true, Feature="renaming")]
    [Message(MessageIdentity.L3_GMM_Information)]
    [DisplayName("GMM Information")]
    public class GmmGmmInformation : GmmMessage
    {
        public IeNetworkName OptionalfullNameForNetwork { get; internal set; }
        public IeNetworkName OptionalshortNameForNetwork { get; internal set; }
        public IeTimeZone OptionallocalTimeZone { get; internal set; }
        public IeTimeZoneAndTime OptionaluniversalTimeAndLocalTimeZone { get; internal set; }
        public IeLsaIdentifier OptionallsaIdentity { get; internal set; }
        public IeDaylightSavingTime OptionalnetworkDaylightSavingTime { get; internal set; }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmGmmInformation));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GmmGmmInformation(identity, data);
        }
        protected GmmGmmInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool flag = false;
            while (!flag)
            {
                if (this.OptionalfullNameForNetwork == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 67u))
                {
                    IeNetworkName ieNetworkName = new IeNetworkName();
                    ieNetworkName.Decode(frame, cursor, context);
                    this.OptionalfullNameForNetwork = ieNetworkName;
                }
                else
                {
                    if (this.OptionalshortNameForNetwork == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 69u))
                    {
                        IeNetworkName ieNetworkName2 = new IeNetworkName();
                        ieNetworkName2.Decode(frame, cursor, context);
                        this.OptionalshortNameForNetwork = ieNetworkName2;
                    }
                    else
                    {
                        if (this.OptionallocalTimeZone == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 70u))
                        {
                            IeTimeZone ieTimeZone = new IeTimeZone();
                            ieTimeZone.Decode(frame, cursor, context);
                            this.OptionallocalTimeZone = ieTimeZone;
                        }
                        else
                        {
                            if (this.OptionaluniversalTimeAndLocalTimeZone == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 71u))
                            {
                                IeTimeZoneAndTime ieTimeZoneAndTime = new IeTimeZoneAndTime();
                                ieTimeZoneAndTime.Decode(frame, cursor, context);
                                this.OptionaluniversalTimeAndLocalTimeZone = ieTimeZoneAndTime;
                            }
                            else
                            {
                                if (this.OptionallsaIdentity == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 72u))
                                {
                                    IeLsaIdentifier ieLsaIdentifier = new IeLsaIdentifier();
                                    ieLsaIdentifier.Decode(frame, cursor, context);
                                    this.OptionallsaIdentity = ieLsaIdentifier;
                                }
                                else
                                {
                                    if (this.OptionalnetworkDaylightSavingTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 73u))
                                    {
                                        IeDaylightSavingTime ieDaylightSavingTime = new IeDaylightSavingTime();
                                        ieDaylightSavingTime.Decode(frame, cursor, context);
                                        this.OptionalnetworkDaylightSavingTime = ieDaylightSavingTime;
                                    }
                                    else
                                    {
                                        flag = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

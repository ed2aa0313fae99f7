/*
 * Decodes the body of a GMM Routing Area Update Reject. After the shared GMM header it reads the
 * cause, a spare half octet and the force-to-standby element in fixed order. It then scans for
 * optional timer elements marked by an 8-bit tag. IdentifyMessage creates the instance without
 * reading from the cursor, and CreateMessage builds it from an identity and a frame.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [DisplayName("Routing Area Update Reject")]
    [MessageAttribute(MessageIdentity.GmmMessageMobilityManagementType0B)]
    [ParentMessageAttribute(new byte[] { 8, 11 }, typeof(GmmMessage)),
    GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    Obfuscation(Feature = "renaming", Exclude = true)]
    public class GmmRoutingAreaUpdateReject : GmmMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmRoutingAreaUpdateReject));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GmmRoutingAreaUpdateReject(identity, data);
        }
        protected GmmRoutingAreaUpdateReject(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        public IeGmmCause GmmCause
        {
            get;
            internal set;
        }
        
        public IeSpareHalfOctet SpareHalfOctet
        {
            get;
            internal set;
        }
        
        public IeForceToStandby ForceToStandby
        {
            get;
            internal set;
        }
        
        // Stays null unless the scan below finds the 42 (0x2A) tag.
        public IeGprsTimer2 OptionalT3302Value
        {
            get;
            internal set;
        }
        
        // Stays null unless the scan below finds the 58 (0x3A) tag.
        public IeGprsTimer2 OptionalT3346Value
        {
            get;
            internal set;
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call must come first so the cause is read right after the GMM header.
            base.DecodeMessage(frame, cursor, context);
            IeGmmCause __gmmCause = new IeGmmCause();
            __gmmCause.Decode(frame, cursor, context);
            GmmCause = __gmmCause;
            IeSpareHalfOctet __spareHalfOctet = new IeSpareHalfOctet();
            __spareHalfOctet.Decode(frame, cursor, context);
            SpareHalfOctet = __spareHalfOctet;
            // IeForceToStandby takes 4 bits: one spare bit, then a 3-bit value.
            IeForceToStandby __forceToStandby = new IeForceToStandby();
            __forceToStandby.Decode(frame, cursor, context);
            ForceToStandby = __forceToStandby;
            // Despite its name, the flag turns true to stop the loop, once the next 8 bits match
            // neither expected tag.
            bool __moreOptionalsExists = false;
            while ((__moreOptionalsExists == false))
            {
                // Compares the next 8 bits with 42 (0x2A). The null check lets each timer be taken
                // at most once, so a second 0x2A tag ends the scan instead of overwriting T3302.
                if (OptionalT3302Value == null 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 42U))
                {
                    IeGprsTimer2 __optionalT3302Value = new IeGprsTimer2();
                    __optionalT3302Value.Decode(frame, cursor, context);
                    OptionalT3302Value = __optionalT3302Value;
                }
                else 
                {
                    // Each pass tests both tags, so the two timers may arrive in either order,
                    // e.g. 0x3A then 0x2A.
                    if (OptionalT3346Value == null 
                                && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 58U))
                    {
                        IeGprsTimer2 __optionalT3346Value = new IeGprsTimer2();
                        __optionalT3346Value.Decode(frame, cursor, context);
                        OptionalT3346Value = __optionalT3346Value;
                    }
                    else 
                    {
                        // Any other next byte ends the scan, and timers not yet found stay null.
                        __moreOptionalsExists = true;
                    }
                }
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{

    /// <summary>
    /// Open Mobile Alliance (OMA) Wireless Session Protocol (SOLSAREN) Version 07/05/2001, Section 8.4.2.9.1 
    /// Void.
    /// </summary>
    /// <remarks>
    /// A sequence of zero or more shift-delimited capabilities, for which see section 8.4.2.94   Each 
    /// capability is a self-contained sequence of octets, the internal structure of which depends on 
    /// the CapabilityIdentifier. There is no structure to the Capabilities Field and no explicit 
    /// individual Length indicator for each capability: the CapabilityLength is only used as an option 
    /// to jump across capabilities. The entire Capabilities Field has a length indicator, but remember 
    /// that shorter, optional values may have been omitted. If this is the case, the value 0 is used.
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSolsarenCapability
    {
        IeUIntVar clientSduSize;
        IeUIntVar serverSduSize;
        IeSolsarenProtocolOptions protocolOptions;
        IeSolsarenMaximumOutstandingRequests methodMor;
        IeSolsarenMaximumOutstandingRequests pushMor;
        IeSolsarenExtendedMethods extendedMethods;
        IeSolsarenHeaderCodePages headerCodePages;
        IeSolsarenAddresses aliases;
        IeUIntVar clientMessageSize;
        IeUIntVar serverMessageSize;
        IeAsciiString_8bit nonStandardCapability;

        public IeUIntVar OptionalClientSduSize
        {
            get
            {
                return this.clientSduSize;
            }
            internal set
            {
                this.clientSduSize = value;
            }
        }

        public IeUIntVar OptionalServerSduSize
        {
            get
            {
                return this.serverSduSize;
            }
            internal set
            {
                this.serverSduSize = value;
            }
        }

        public IeSolsarenProtocolOptions OptionalProtocolOptions
        {
            get
            {
                return this.protocolOptions;
            }
            internal set
            {
                this.protocolOptions = value;
            }
        }

        public IeSolsarenMaximumOutstandingRequests OptionalMethodMor
        {
            get
            {
                return this.methodMor;
            }
            internal set
            {
                this.methodMor = value;
            }
        }

        public IeSolsarenMaximumOutstandingRequests OptionalPushMor
        {
            get
            {
                return this.pushMor;
            }
            internal set
            {
                this.pushMor = value;
            }
        }

        public IeSolsarenExtendedMethods OptionalExtendedMethods
        {
            get
            {
                return this.extendedMethods;
            }
            internal set
            {
                this.extendedMethods = value;
            }
        }

        public IeSolsarenHeaderCodePages OptionalHeaderCodePages
        {
            get
            {
                return this.headerCodePages;
            }
            internal set
            {
                this.headerCodePages = value;
            }
        }

        public IeSolsarenAddresses OptionalAliases
        {
            get
            {
                return this.aliases;
            }
            internal set
            {
                this.aliases = value;
            }
        }

        public IeUIntVar OptionalClientMessageSize
        {
            get
            {
                return this.clientMessageSize;
            }
            internal set
            {
                this.clientMessageSize = value;
            }
        }

        public IeUIntVar OptionalServerMessageSize
        {
            get
            {
                return this.serverMessageSize;
            }
            internal set
            {
                this.serverMessageSize = value;
            }
        }

        public IeAsciiString_8bit OptionalNonStandardCapability
        {
            get
            {
                return this.nonStandardCapability;
            }
            internal set
            {
                this.nonStandardCapability = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint length)
        {
            cursor.PushBitLimit((int)length * 8);
            try
            {
                bool done = false;
                while (!done)
                {

                    if (this.OptionalClientSduSize == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
                    {
                        IeUIntVar ie__2 = new IeUIntVar();
                        ie__2.Decode(frame, cursor, context);
                        this.OptionalClientSduSize = ie__2;
                    }
                    else
                    {

                        if (this.OptionalServerSduSize == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
                        {
                            IeUIntVar ie__3 = new IeUIntVar();
                            ie__3.Decode(frame, cursor, context);
                            this.OptionalServerSduSize = ie__3;
                        }
                        else
                        {

                            if (this.OptionalProtocolOptions == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130))
                            {
                                IeSolsarenProtocolOptions ie__4 = new IeSolsarenProtocolOptions();
                                ie__4.Decode(frame, cursor, context, length - 1);
                                this.OptionalProtocolOptions = ie__4;
                            }
                            else
                            {

                                if (this.OptionalMethodMor == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131))
                                {
                                    IeSolsarenMaximumOutstandingRequests ie__5 = new IeSolsarenMaximumOutstandingRequests();
                                    ie__5.Decode(frame, cursor, context);
                                    this.OptionalMethodMor = ie__5;
                                }
                                else
                                {

                                    if (this.OptionalPushMor == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132))
                                    {
                                        IeSolsarenMaximumOutstandingRequests ie__6 = new IeSolsarenMaximumOutstandingRequests();
                                        ie__6.Decode(frame, cursor, context);
                                        this.OptionalPushMor = ie__6;
                                    }
                                    else
                                    {

                                        if (this.OptionalExtendedMethods == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133))
                                        {
                                            IeSolsarenExtendedMethods ie__7 = new IeSolsarenExtendedMethods();
                                            ie__7.Decode(frame, cursor, context);
                                            this.OptionalExtendedMethods = ie__7;
                                        }
                                        else
                                        {

                                            if (this.OptionalHeaderCodePages == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 134))
                                            {
                                                IeSolsarenHeaderCodePages ie__8 = new IeSolsarenHeaderCodePages();
                                                ie__8.Decode(frame, cursor, context);
                                                this.OptionalHeaderCodePages = ie__8;
                                            }
                                            else
                                            {

                                                if (this.OptionalAliases == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 135))
                                                {
                                                    IeSolsarenAddresses ie__9 = new IeSolsarenAddresses();
                                                    ie__9.Decode(frame, cursor, context);
                                                    this.OptionalAliases = ie__9;
                                                }
                                                else
                                                {

                                                    if (this.OptionalClientMessageSize == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 136))
                                                    {
                                                        IeUIntVar ie__10 = new IeUIntVar();
                                                        ie__10.Decode(frame, cursor, context);
                                                        this.OptionalClientMessageSize = ie__10;
                                                    }
                                                    else
                                                    {

                                                        if (this.OptionalServerMessageSize == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 137))
                                                        {
                                                            IeUIntVar ie__11 = new IeUIntVar();
                                                            ie__11.Decode(frame, cursor, context);
                                                            this.OptionalServerMessageSize = ie__11;
                                                        }
                                                        else
                                                        {
                                                            done = true;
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
                }
                if (cursor.BitsLeft >= 8)
                {
                    IeAsciiString_8bit ie__12 = new IeAsciiString_8bit();
                    ie__12.Decode(frame, cursor, context, (ushort)length);
                    this.OptionalNonStandardCapability = ie__12;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}

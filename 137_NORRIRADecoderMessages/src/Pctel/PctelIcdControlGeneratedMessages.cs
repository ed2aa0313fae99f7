using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using IeDummyIE = NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE;
namespace NORRIRA.Decoder.Messages.Pctel{[Serializable]
[Message((MessageIdentity)55393)]
[ParentMessage(97, typeof(PctelAsn1DerMessage))]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("Control Response")]
[MessagePath("Mode Reports;PCTEL;ICD")]
public class PctelIcdControlResponse:PctelAsn1DerMessage{
#region Persisted Members
IeAsn1DerLength messageLength;
IeResponseStatus optionalStatus;
IeControlResponseBody optionalBody;
IeMessageAnchor optionalAnchor;
IeDummyIE optionalError;
#endregion

    #region Identify Message Methods

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelIcdControlResponse));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new PctelIcdControlResponse(identity, data);
    }
    #endregion

    #region Public Constructors

    /// <param name="identity">The message identity</param>
    /// <param name="data">The message's data frame</param>
    protected PctelIcdControlResponse(MessageIdentity identity, Frame data): base(identity, data)
    {
    }
    #endregion

    #region Public Properties

    public IeAsn1DerLength MessageLength
    {
        get
        {
            return this.messageLength;
        }

        internal set
        {
            this.messageLength = value;
        }
    }

    public IeResponseStatus OptionalStatus
    {
        get
        {
            return this.optionalStatus;
        }

        internal set
        {
            this.optionalStatus = value;
        }
    }

    public IeControlResponseBody OptionalBody
    {
        get
        {
            return this.optionalBody;
        }

        internal set
        {
            this.optionalBody = value;
        }
    }

    public IeMessageAnchor OptionalAnchor
    {
        get
        {
            return this.optionalAnchor;
        }

        internal set
        {
            this.optionalAnchor = value;
        }
    }

    public IeDummyIE OptionalError
    {
        get
        {
            return this.optionalError;
        }

        internal set
        {
            this.optionalError = value;
        }
    }
    #endregion

    #region Public Methods
    #region Decode Method

    /// <summary>
    /// Decode the message
    /// </summary>
    /// <param name="frame">The data frame</param>
    /// <param name="cursor">The cursor</param>
    /// <param name="context">The decoder context</param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);

        IeAsn1DerLength messageLength = new IeAsn1DerLength();
        messageLength.Decode(frame, cursor, context);
        this.MessageLength = messageLength;

        bool isEncodable = false;
        while (isEncodable == false)
        {
            if ((this.OptionalStatus == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160u) == true))
            {
                    IeResponseStatus optionalStatus;
                    optionalStatus = new IeResponseStatus();
                    optionalStatus.Decode(frame, cursor, context);
                    this.OptionalStatus = optionalStatus;

            }
            else 
            if ((this.OptionalBody == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161u) == true))
            {
                    IeControlResponseBody optionalBody;
                    optionalBody = new IeControlResponseBody();
                    optionalBody.Decode(frame, cursor, context);
                    this.OptionalBody = optionalBody;

            }
            else 
            if ((this.OptionalAnchor == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u) == true))
            {
                    IeMessageAnchor optionalAnchor;
                    optionalAnchor = new IeMessageAnchor();
                    optionalAnchor.Decode(frame, cursor, context);
                    this.OptionalAnchor = optionalAnchor;

            }
            else 
            {
                isEncodable = true;
            }
        }

        if (cursor.BitsLeft > 0)
        {
                IeDummyIE optionalError;
                optionalError = new IeDummyIE();
                optionalError.Decode(frame, cursor, context);
                this.OptionalError = optionalError;

        }
    }
    #endregion
    #endregion
}
}
namespace NORRIRA.Decoder.Messages.Pctel{[Serializable]
[Message((MessageIdentity)55392)]
[ParentMessage(96, typeof(PctelAsn1DerMessage))]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("Control Request")]
[MessagePath("Mode Reports;PCTEL;ICD")]
public class PctelIcdControlRequest:PctelAsn1DerMessage{
#region Persisted Members
IeAsn1DerLength messageLength;
IeControlRequestBody optionalBody;
IeMessageAnchor optionalAnchor;
IeDummyIE optionalError;
#endregion

    #region Identify Message Methods

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelIcdControlRequest));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new PctelIcdControlRequest(identity, data);
    }
    #endregion

    #region Public Constructors

    /// <param name="identity">The message identity</param>
    /// <param name="data">The message's data frame</param>
    protected PctelIcdControlRequest(MessageIdentity identity, Frame data): base(identity, data)
    {
    }
    #endregion

    #region Public Properties

    public IeAsn1DerLength MessageLength
    {
        get
        {
            return this.messageLength;
        }

        internal set
        {
            this.messageLength = value;
        }
    }

    public IeControlRequestBody OptionalBody
    {
        get
        {
            return this.optionalBody;
        }

        internal set
        {
            this.optionalBody = value;
        }
    }

    public IeMessageAnchor OptionalAnchor
    {
        get
        {
            return this.optionalAnchor;
        }

        internal set
        {
            this.optionalAnchor = value;
        }
    }

    public IeDummyIE OptionalError
    {
        get
        {
            return this.optionalError;
        }

        internal set
        {
            this.optionalError = value;
        }
    }
    #endregion

    #region Public Methods
    #region Decode Method

    /// <summary>
    /// Decode the message
    /// </summary>
    /// <param name="frame">The data frame</param>
    /// <param name="cursor">The cursor</param>
    /// <param name="context">The decoder context</param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);

        IeAsn1DerLength messageLength = new IeAsn1DerLength();
        messageLength.Decode(frame, cursor, context);
        this.MessageLength = messageLength;

        bool isEncodable = false;
        while (isEncodable == false)
        {
            if ((this.OptionalBody == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160u) == true))
            {
                    IeControlRequestBody optionalBody;
                    optionalBody = new IeControlRequestBody();
                    optionalBody.Decode(frame, cursor, context);
                    this.OptionalBody = optionalBody;

            }
            else 
            if ((this.OptionalAnchor == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u) == true))
            {
                    IeMessageAnchor optionalAnchor;
                    optionalAnchor = new IeMessageAnchor();
                    optionalAnchor.Decode(frame, cursor, context);
                    this.OptionalAnchor = optionalAnchor;

            }
            else 
            {
                isEncodable = true;
            }
        }

        if (cursor.BitsLeft > 0)
        {
                IeDummyIE optionalError;
                optionalError = new IeDummyIE();
                optionalError.Decode(frame, cursor, context);
                this.OptionalError = optionalError;

        }
    }
    #endregion
    #endregion
}
}

namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Composer = NORRIRA.Refinement.Composer;

    //
    // This IE is a 4 valued IE.
    //
    public sealed partial class GsmRrRandomReference : InformationElement<GsmRrRandomReference, GsmRrRandomReferenceItem>
    {
        #region Constructors
        #endregion

        #region Members
        internal const int RequestReferenceKey1 = 0;
        internal const int RequestReferenceKey2 = 1;
        internal const int RequestReferenceKey3 = 2;
        internal const int RequestReferenceKey4 = 3;
        #endregion

        #region IsKeyValid
        //
        // A key is valid only if the base accepts it and a request reference exists for it.
        //
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key) == false)
                return false;

            var reqRef = GetReqRef(key);

            return reqRef.HasValue;
        }
        #endregion

        #region ToString
        //
        // Returns the IE value as a string. If the IE is invalid or the key does not
        // match the value can not be calculated and an empty string is returned.
        //
        // key  = The key. Valid keys are defined by the IE implementing this abstract class.
        // Unit = The unit of the value when applied with respect to the key
        //
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
                return String.Empty;

            var reqRef = GetReqRef(key);

            return reqRef.ToString();
        }
        #endregion

        #region ToInt32
        //
        // Returns the IE value as a 32-bit signed integer. If the IE is invalid or the key does
        // not match the value can not be calculated and null is returned.
        //
        // key  = The key. Valid keys are defined by the IE implementing this abstract class.
        // Unit = The unit of the value when applied with respect to the key
        //
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
                return null;
            var reqRef = GetReqRef(key);
            return reqRef == null ? (int?)null : Convert.ToInt32(reqRef);
        }

        #endregion

        #region Public properties
        //
        // Request Reference 1
        //
        // Acceptable units: None
        //
        public Byte? RequestReference1
        {
            get
            {
                return IsValid(RequestReferenceKey1, Unit.None) ? Value.ReqRef1 : (Byte?)null;
            }
        }

        //
        // Request Reference 2
        //
        // Acceptable units: None
        //
        public Byte? RequestReference2
        {
            get { return IsValid(RequestReferenceKey2, Unit.None) ? Value.ReqRef2 : (Byte?)null; }
        }

        //
        // Request Reference 3
        //
        // Acceptable units: None
        //
        public Byte? RequestReference3
        {
            get
            {
                return IsValid(RequestReferenceKey3, Unit.None) ? Value.ReqRef3 : (Byte?)null;
            }
        }

        //
        // Request Reference 4
        //
        // Acceptable units: None
        //
        public Byte? RequestReference4
        {
            get { return IsValid(RequestReferenceKey4, Unit.None) ? Value.ReqRef4 : (Byte?)null; }
        }

        #endregion

        #region Private methods
        internal Byte? GetReqRef(int key)
        {
            Byte? reqRef = null;
            switch (key)
            {
                case RequestReferenceKey1:
                    reqRef = Value.ReqRef1;
                    break;
                case RequestReferenceKey2:
                    reqRef = Value.ReqRef2;
                    break;
                case RequestReferenceKey3:
                    reqRef = Value.ReqRef3;
                    break;
                case RequestReferenceKey4:
                    reqRef = Value.ReqRef4;
                    break;
            }
            return reqRef;
        }
        #endregion

        #region Constructors
        #endregion
    }

    [Composer::ComposesInformationElement( InformationElementIdentity.GsmRrRandomReference )]
    public abstract class GsmRrRandomReferenceComposer : Composer::Composer
    {
        //
        // The constructor
        //
        protected GsmRrRandomReferenceComposer()
            : base()
        {
        }

        protected void Create(UtcTime utcTime, GsmRrRandomReferenceItem value)
        {
            Send(new GsmRrRandomReference(utcTime, ProviderInstanceIdentity, value));
        }
    }

    [Domain::Description(InformationElementIdentity.GsmRrRandomReference)]
    [Domain::Context(Domain::ContextType.Event)]
    [SinglePropertyAccessor(0, GsmRrRandomReferenceDescriptor.RequestReference1Name, Domain::PropertyAccessorType.ExclusiveReadValue)]
    [SinglePropertyAccessor(1, GsmRrRandomReferenceDescriptor.RequestReference2Name, Domain::PropertyAccessorType.ExclusiveReadValue)]
    [SinglePropertyAccessor(2, GsmRrRandomReferenceDescriptor.RequestReference3Name, Domain::PropertyAccessorType.ExclusiveReadValue)]
    [SinglePropertyAccessor(3, GsmRrRandomReferenceDescriptor.RequestReference4Name, Domain::PropertyAccessorType.ExclusiveReadValue)]
    [Group(Domain::GroupCategory.L3Signalling)]
    [MiscCategory(Domain::MiscCategory.L3SignallingUtility)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class GsmRrRandomReferenceDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private const String RequestReference1Name = "RequestReference1";
        private const String RequestReference2Name = "RequestReference2";
        private const String RequestReference3Name = "RequestReference3";
        private const String RequestReference4Name = "RequestReference4";

        private static readonly GsmRrRandomReferenceDescriptor m_instance;
        public static GsmRrRandomReferenceDescriptor Instance { get { return m_instance; } }

        //
        // Static constructor
        //
        // It is not preceded with public, protected, private
        //
        static GsmRrRandomReferenceDescriptor()
        {

            m_instance = new GsmRrRandomReferenceDescriptor();
        }
    }
}

/*
 * Integer total-count element, a composer that sends it on change, and a singleton descriptor. The
 * element is valid exactly when in context, and its conversions give null or an empty string
 * otherwise. The composer's nested checks reduce to this rule: send when there is no previous
 * element, when the previous one is out of context, or when the value differs. CreateOutOfContext
 * sends one out-of-context element, and only after an in-context one.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsPdschCrcTotalCount : InformationElement<TdscdmaHsPdschCrcTotalCount, int>
    {
        /// <summary>
        /// Key and unit are ignored; validity is only the in-context flag, which ToInt32 and
        /// ToString both depend on.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.InContext;
        }

        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            if(IsValid(key,unit))
            {
                return base.Value;
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            Nullable<double> result;
            // Uses the parameterless ToInt32 overload, and widens the int to double before
            // invariant formatting, so 120 prints as "120".
            var toInt32= ToInt32();
            if(toInt32.HasValue)
            {
                result = toInt32.Value;

            }
            else { result = null; }
            if(result.HasValue)
            {
                return result.Value.ToString(CultureInfo.InvariantCulture);
            }
            return String.Empty;
        }

   


    }
    [ComposesInformationElement((InformationElementIdentity)37229)]
    public abstract class TdscdmaHsPdschCrcTotalCountComposer:Composer
    {
        TdscdmaHsPdschCrcTotalCount Ie;
        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if(Ie!=null)
            {
                // Only an in-context predecessor triggers a send, so two calls in a row send one
                // out-of-context element.
                if(Ie.InContext)
                {
                Ie =new TdscdmaHsPdschCrcTotalCount(utcTime,ProviderInstanceIdentity);
                Send(Ie);

                }
            }
            
        }
        protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime,Int32 value)
        {
            if(Ie!=null)
            {
                if(Ie.InContext)
                {
                    var v = Ie.Value;
                    // For example, a previous total of 120 and a new 120 sends nothing, while 121
                    // is sent and becomes Ie.
                    if(v.CompareTo(value)!=0)
                    {
                    Ie =new TdscdmaHsPdschCrcTotalCount(utcTime,ProviderInstanceIdentity,value);
                    Send(Ie);

                    }
                }
                else
                {
                    // After an out-of-context element any value is sent, even one equal to the
                    // last in-context value.
                    Ie =new TdscdmaHsPdschCrcTotalCount(utcTime,ProviderInstanceIdentity,value);
                    Send(Ie);
                    
                }
            }
            else
            {
                Ie =new TdscdmaHsPdschCrcTotalCount(utcTime,ProviderInstanceIdentity,value);
                Send(Ie);
            }
        }
        protected TdscdmaHsPdschCrcTotalCount LatestTdscdmaHsPdschCrcTotalCount
        {
            get { return Ie; }
            private set { Ie = value; }
        }
    }
    [Description((InformationElementIdentity)37229)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    sealed public partial class TdscdmaHsPdschCrcTotalCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {

        static readonly TdscdmaHsPdschCrcTotalCountDescriptor OnlyOneInstance;
        public static TdscdmaHsPdschCrcTotalCountDescriptor Instance
        {
            get { return OnlyOneInstance; }
        }
        static TdscdmaHsPdschCrcTotalCountDescriptor()
        {
            OnlyOneInstance=new TdscdmaHsPdschCrcTotalCountDescriptor();
        }
    }
}

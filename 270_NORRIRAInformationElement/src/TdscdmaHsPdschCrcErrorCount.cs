/*
 * Integer count element, a composer that sends it on change, and a singleton descriptor. The
 * element is valid exactly when in context; otherwise ToInt32 gives null and ToString an empty
 * string. The composer keeps the last sent element in Ie. It sends a new value when there is no
 * in-context predecessor or when the value differs, and it sends one out-of-context element only
 * after an in-context one.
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
    public sealed partial class TdscdmaHsPdschCrcErrorCount : InformationElement<TdscdmaHsPdschCrcErrorCount, int>
    {
      /// <summary>
      /// Key and unit are ignored; validity is only the in-context flag.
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
            // Calls the parameterless ToInt32 overload, then widens the int to double before
            // invariant formatting, so 7 prints as "7".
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
    [ComposesInformationElement((InformationElementIdentity)37230)]
    public abstract class TdscdmaHsPdschCrcErrorCountComposer:Composer
    {
        TdscdmaHsPdschCrcErrorCount Ie;
         protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            // The InContext guard makes repeated calls send a single out-of-context element, and
            // nothing at all before the first value.
            if(Ie!=null && Ie.InContext)
            {
                Ie =new TdscdmaHsPdschCrcErrorCount(utcTime,ProviderInstanceIdentity);
                Send(Ie);
            }
            
        }
        protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime,Int32 value)
        {
            // A first value, or one that follows an out-of-context element, is always sent without
            // comparison.
            if(Ie==null || Ie.InContext==false)
            {
                Ie =new TdscdmaHsPdschCrcErrorCount(utcTime,ProviderInstanceIdentity,value);               
                Send(Ie);
            }
            else
            {
                var v = Ie.Value;
                // For example, a last count of 4 and a new 4 sends nothing, while a new 5 replaces
                // Ie and is sent.
                if(v.CompareTo(value)!=0)
                {
                    Ie =new TdscdmaHsPdschCrcErrorCount(utcTime,ProviderInstanceIdentity,value);
                    Send(Ie);
                }
            } 
            
        }
        protected TdscdmaHsPdschCrcErrorCount LatestTdscdmaHsPdschCrcErrorCount
        {
            get { return Ie;}
            private set { Ie = value; }
        }
    }
    [Description((InformationElementIdentity)37230)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    sealed public partial class TdscdmaHsPdschCrcErrorCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        static readonly TdscdmaHsPdschCrcErrorCountDescriptor OnlyOneInstance;
        public static TdscdmaHsPdschCrcErrorCountDescriptor Instance
        {
            get { return OnlyOneInstance; }
        }
        static TdscdmaHsPdschCrcErrorCountDescriptor()
        {
            
            OnlyOneInstance=new TdscdmaHsPdschCrcErrorCountDescriptor();
        }
    }
}

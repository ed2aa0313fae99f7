/*
 * Abstract base for a view that holds an integer key and a Unit, both set once by the constructor
 * through private setters and exposed read-only to subclasses, which refresh themselves from
 * incoming information elements through UpdateView.
 */
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.Refinement
{
    public abstract class InformationElementView
    {
        private int key;
        private Unit unit;

        /// <summary>
        /// A view of the value under <paramref name="key"/>, in <paramref name="unit"/>.
        /// </summary>
        protected InformationElementView(int key, Unit unit)
        {
            Key = key;
            Unit = unit;
        }

        protected int Key
        {
            get
            {
                return key;
            }
            private set
            {
                key = value;
            }
        }

        protected Unit Unit
        {
            get { return unit; }
            private set
            {
                unit = value;
            }
        }

        /// <summary>
        /// Being internal and abstract, this can only be overridden inside this assembly, so only
        /// types here can derive concretely.
        /// </summary>
        internal abstract void UpdateView<TIe>(TIe item) where TIe : InformationElement;
    }
}

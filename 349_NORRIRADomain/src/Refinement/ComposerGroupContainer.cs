using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Represents the result of a <see cref="NORRIRA.Domain.Refinement.Composer">NORRIRA.Domain.Refinement.Composer</see>. 
    /// </summary>
    /// <remarks>
    /// The reasons for having a dedicated result class for each
    /// <see cref="NORRIRA.Domain.Refinement.Composer">Composer</see> are: First, a result id can be assigned at a central 
    /// place (the constructor). Second, it is easier to deal with the result-function from inside the
    /// <c>Composer</c> as the result-object is passed.
    /// 
    /// A given <see cref="ComposerGroupContainer">ComposerGroupContainer</see> instance is used to 'contain' a given
    /// <see cref="IIdentifiable">IIdentifiable</see> (input) object and has the capability to store one or more 
    /// <see cref="InformationElement">InformationElements</see> that belong to one coherent time-slice (composer group).
    /// 
    /// The TimeStamp of the input object is used to define the time-slice of the <c>ComposerGroup</c>.
    /// 
    /// The content of <see cref="InformationElement">InformationElements</see>
    /// added to a specific <see cref="ComposerGroupContainer">ComposerGroupContainer</see> should not be modified
    /// over time -- means after reception in the framework. So the content of the <c>ComposerGroupContainer</c> is
    /// immutable after its own reception.
    /// </remarks>
    public class ComposerGroupContainer
    {
        private readonly List<InformationElement> results;

        private IIdentifiable producerInput;

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Domain.Refinement.ComposerGroupContainer"/> class.
        /// </summary>
        /// <exception cref="System.ArgumentNullException"><paramref name="input"/>, is a null reference (Nothing in Visual Basic).</exception>
        public ComposerGroupContainer(IIdentifiable input)
        {
            results = new List<InformationElement>();
            if (input != null)
                ProducerInput = input;
            else
                throw new ArgumentNullException("input");
            ProducerResult = new ReadOnlyCollection<InformationElement>(results);
        }

        /// <summary>
        /// Gets the <see cref="IIdentifiable">IIdentifiable</see> object that was used as the input for this
        /// <see cref="ComposerGroupContainer">ComposerGroupContainer</see>.
        /// </summary>
        /// <value>The a reference to the <see cref="IIdentifiable">IIdentifiable</see> that caused the creation of this <see cref="InformationElement">InformationElement</see>.</value>
        public IIdentifiable ProducerInput
        {
            get
            {
                return producerInput;
            }
            private set
            {
                producerInput = value;
            }
        }

        private ReadOnlyCollection<InformationElement> producerResult;

        /// <summary>
        /// Gets the result -- a collection of <see cref="InformationElement">InformationElements</see>, added to this instance.
        /// </summary>
        /// <value>The result.</value>
        public ReadOnlyCollection<InformationElement> ProducerResult
        {
            get
            {
                return producerResult;
            }
            private set
            {
                producerResult = value;
            }
        }

        /// <summary>
        /// Gets the <see cref="TimeStamp"/> value of the
        /// <see cref="IIdentifiable">IIdentifiable</see> that was used as the
        /// input for this <see cref="InformationElement">InformationElement</see>
        /// </summary>
        /// <value>The Timestamp value of this <see cref="InformationElement">InformationElement</see>.</value>
        public UtcTime UtcTime
        {
            get { return ProducerInput.UtcTime; }
        }

        /// <summary>
        /// Gets the a <see cref="ProviderCompoundIdentity">ProviderCompoundIdentity</see> that uniquely identify the source of this
        /// <see cref="InformationElement">InformationElement</see>.
        /// </summary>
        /// <value>The <see cref="ProviderCompoundIdentity">ProviderCompoundIdentity</see> value of this <see cref="InformationElement">InformationElement</see>.</value>
        public ProviderCompoundIdentity ProviderInstanceIdentity
        {
            get
            {
                return ProducerInput.ProviderInstanceIdentity;
            }
        }

        /// <summary>
        /// Akquiriert ein <see cref="T:InformationElement">Informationselement</see> aus der
        /// Results-Collection dieses <see cref="T:ComposerGroupContainer">Containers</see> anhand der angegebenen 
        /// <see cref="T:InformationElementIdentity">Id</see>.
        /// </summary>
        /// <param name="identity">Die <see cref="T:InformationElementIdentity">Id</see> des
        /// gesuchten <see cref="T:InformationElement">IE</see>.</param>
        /// <returns> Das erste Informationselement mit der angegebenen Id oder null,
        /// wenn keines vorhanden ist.</returns>
        public InformationElement GetInformationElement(InformationElementIdentity identity)
        {
            var ie = results
              .Where(tmp => tmp.Identity == identity)
              .FirstOrDefault();

            return ie;
        }

        /// <summary>
        /// Fügt ein <see cref="InformationElement">Informationselement</see> der Results-Collection des
        /// <see cref="ComposerGroupContainer">ComposerGroupContainer</see>-Objektes hinzu. Der Aufruf an
        /// dieser Stelle ist gleichbedeutend mit dem <see cref="ComposerResult{Ie}">Ausführen der
        /// Wirkrichtung des jeweiligen Composers</see>.
        /// </summary>
        /// <param name="element">das <see cref="InformationElement">Informationselement</see>, das der
        /// Results-Collection des <see cref="ComposerGroupContainer">ComposerGroupContainer</see>-Objektes
        /// hinzugefügt werden soll.</param>
        internal void Add(InformationElement element)
        {
            element.SessionIdentity = ProducerInput.SessionIdentity;
            results.Add(element);
        }

        /// <summary>
        /// Fügt eine Menge von <see cref="InformationElement">Informationselement</see> der Results-Collection des
        /// <see cref="ComposerGroupContainer">ComposerGroupContainer</see>-Objektes hinzu. Der Aufruf an
        /// dieser Stelle ist gleichbedeutend mit dem <see cref="ComposerResult{Ie}">Ausführen der
        /// Wirkrichtung des jeweiligen Composers</see>.
        /// </summary>
        /// <param name="elements">die Menge von <see cref="InformationElement">Informationselement</see>,
        ///  die der  Results-Collection des <see cref="ComposerGroupContainer">ComposerGroupContainer</see>-Objektes
        ///  hinzugefügt werden soll.</param>
        internal void AddRange(IEnumerable<InformationElement> elements)
        {
            foreach (InformationElement ie in elements)
                ie.SessionIdentity = ProducerInput.SessionIdentity;
            results.AddRange(elements);
        }
    }
}

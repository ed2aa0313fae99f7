/*
 * Presenter built by the broker's label-based Subscribe; it passes only the view and the broker's
 * shared event aggregator to its base presenter, and the broker calls Subscribe on it right after
 * construction.
 */
using Microsoft.Practices.Prism.PubSubEvents;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;


namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// Label based presenter
    /// </summary>
    /// <typeparam name="TIE">Information element type</typeparam>
    public class InformationElementLabelPresenter<TIE> : InformationElementPresenter<TIE> where TIE : NORRIRA.Domain.Refinement.InformationElement
    {
        public InformationElementLabelPresenter(InformationElementView view, Label providerLabel, IEventAggregator aggregator)
            : base(view, aggregator)
        {
        }

        protected override void OnInformationElementChange(TIE ie)
        {

        }
    }
}

using System;
using System.Globalization;
using System.Text;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Evaluator;
using NORRIRA.DataReduction.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction.Filter
{
    /// <summary>
    /// Define a specific-purpose filter for 3GPP messages.
    /// </summary>
    public class MessageFilter : Filter<Message>
    {
        private readonly MessageIdentityToEvaluator messageIdentityToEvaluator;

        /// <summary>
        /// Return a string representation of the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var evaluator in messageIdentityToEvaluator)
            {
                sb.AppendLine(evaluator.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Add new evaluation for certain message identity.
        /// </summary>
        /// <param name="messageIdentity">Message identity.</param>
        /// <param name="evaluator">Evaluator.</param>
        public void Add(MessageIdentity messageIdentity, BaseEvaluator evaluator)
        {
            if (evaluator == null)
            {
                throw new ArgumentNullException(Resources.NullReferenceException);
            }
            if (messageIdentity == MessageIdentity.Undefined)
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture,
                                  Resources.InvalidMessageIdentityException, messageIdentity));
            }
            messageIdentityToEvaluator.Add(messageIdentity, evaluator);
            Tracer.Write(TraceCategory.Filter, TraceEventType.Information,
                       "Message identity {0} assigned with evaluator {1}.", messageIdentity, evaluator);
        }

        /// <summary>
        /// Method called by dispose of IDisposable interface.
        /// </summary>
        /// <param name="disposing">A boolean flag indicating whether this method is called from
        /// Dispose or Finalize.</param>
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            if(!disposing)
            {
                return;
            }
            messageIdentityToEvaluator.TraceStatistics();
        }

        /// <summary>
        /// Do filtering based on evaluation for certain type of message identity.
        /// </summary>
        /// <param name="obj">Object to transform.</param>
        protected override void OnTransform(Message obj)
        {
            var action = messageIdentityToEvaluator.Evaluate(obj);
            if (action != Evaluator.Action.PassThrough)
            {
                return;
            }
            Send(obj);
        }

        /// <summary>
        /// Create new instance of this type.
        /// </summary>
        public MessageFilter()
        {
            messageIdentityToEvaluator = new MessageIdentityToEvaluator();
        }
    }
}

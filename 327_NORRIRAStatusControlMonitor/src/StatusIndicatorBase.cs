/*
 * Wraps a StatusIndicatorImplementor: GetData and Name forward to the implementor given at
 * construction, and StandardStatusIndicator adds nothing of its own.
 */
using NORRIRA.Core;

namespace NORRIRA.StatusControlMonitor
{
    public class StandardStatusIndicator : StatusIndicatorBase
    {
        public StandardStatusIndicator(StatusIndicatorImplementor implementor)
            : base(implementor)
        {
        }
    }

    public abstract class StatusIndicatorBase
    {
        protected StatusIndicatorImplementor m_imp;

        public StatusIndicatorBase(StatusIndicatorImplementor implementor)
        {
            m_imp = implementor;
        }

        /// <summary>
        /// This constructor leaves m_imp null, so a subclass using it must assign m_imp before
        /// GetData or Name is called.
        /// </summary>
        protected StatusIndicatorBase()
        {
        }

        public virtual ItemData GetData()
        {
            return m_imp.GetData();
        }

        public string Name { get { return m_imp.Name; } }
    }
}

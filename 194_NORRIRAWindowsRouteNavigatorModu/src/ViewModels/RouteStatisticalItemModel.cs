namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    /// <summary>
    ///     ViewModel class for RouteStatisticalItem
    /// </summary>
    public abstract class RouteStatisticalItemModel
    {
        /// <summary>
        ///     ctor
        /// </summary>
        /// <param name="type">The statistic type.</param>
        protected RouteStatisticalItemModel(string type)
        {
            this.StatisticType = type;
        }

        private string statisticType;

        public abstract string Name { get; }

        /// <summary>
        ///     Gets StatisticType
        /// </summary>
        public string StatisticType
        {
            get
            {
                return this.statisticType;
            }

            private set
            {

                this.statisticType = value;
            }
        }

        /// <summary>
        ///     Gets TotalCount
        /// </summary>
        public virtual string TotalCount
        {
            get { return "-"; }
        }

        /// <summary>
        ///     Gets SucceedCount
        /// </summary>
        public virtual string SucceedCount
        {
            get { return "-"; }
        }

        public abstract void FilterOnProvider(string provider);

        /// <summary>
        ///     Gets FailedCount
        /// </summary>
        public virtual string FailCount
        {
            get { return "-"; }
        }

        /// <summary>
        ///     Gets AbortedCount
        /// </summary>
        public virtual string AbortCount
        {
            get { return "-"; }
        }
    }
}

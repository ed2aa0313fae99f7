using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
	/// <summary>
	/// 	Aggregates <see cref="ServiceInformation" /> instances, based on settable <see cref="Identity" />.
	/// </summary>
	internal class ServiceInformationAggregator : IServiceInformationAggregator
	{
		/// <summary>
		/// 	Performs the aggregation.
		/// </summary>
		/// <param name="source"> Source service information as <see cref="IEnumerable{T}" />. </param>
		/// <param name="visibleIdentities">
		/// 	Visible identities as <see
		/// 	cref="IEnumerable{T}" />.
		/// </param>
		/// <returns>
		/// 	Aggregated service information.
		/// </returns>
		public IEnumerable< ServiceInformation > PerformAggregation( IEnumerable< ServiceInformation > source, IEnumerable< Identity > visibleIdentities )
		{
			var visibleServiceInformations = FilterVisible( source, visibleIdentities );

			var startServiceInformation = FilterByAction( visibleServiceInformations, ServiceAction.Start );

			var stopServiceInformation = FilterByAction( visibleServiceInformations, ServiceAction.Stop );

			var requestDataServiceInformation = visibleServiceInformations.Where( si => si.Action == ServiceAction.RequestData );

			var joinedData = Join( startServiceInformation, stopServiceInformation );

			var unstoppedStartServices = startServiceInformation.Where( st => !st.Paired ).Select( st =>
			{
				return new AggregatedServiceInformation( st.Info, null );
			} );

			var unstartedStopServices = stopServiceInformation.Where( sp => !sp.Paired ).Select( sp =>
			{
				return new AggregatedServiceInformation( null, sp.Info );
			} );

			return joinedData
					.Concat( requestDataServiceInformation )
					.Concat( unstoppedStartServices )
					.Concat( unstartedStopServices )
					.OrderBy( si => si.UtcTime );
		}

		/// <summary>
		/// 	Filters specified source upon the <see cref="ServiceAction" />.
		/// </summary>
		/// <param name="source">
		/// 	Source sequence of <see cref="ServiceInformation" />.
		/// </param>
		/// <param name="action">
		/// 	<see cref="ServiceAction" /> to be used in
		/// 	filtering.
		/// </param>
		/// <returns>
		/// 	A list of wrapped service information.
		/// </returns>
		private static List< Pair > FilterByAction( IEnumerable< ServiceInformation > source, ServiceAction action )
		{
			return source.Where( si => si.Action == action ).Select( si =>
			{
				var pair = new Pair();
				pair.Info = si;
				pair.Paired = false;

				return pair;
			} ).ToList();
		}

		/// <summary>
		/// 	Filters specified source upon the identities visible.
		/// </summary>
		/// <param name="source">
		/// 	Source sequence of <see cref="ServiceInformation" />.
		/// </param>
		/// <param name="visibleIdentities">
		/// 	A sequence of identities visible.
		/// </param>
		/// <returns>
		/// 	The source sequence filtered upon identities visible.
		/// </returns>
		private static IEnumerable< ServiceInformation > FilterVisible( IEnumerable< ServiceInformation > source, IEnumerable< Identity > visibleIdentities )
		{
			return
					source
							.Where( si => visibleIdentities.Contains( si.ProviderInstanceIdentity.ProviderInstanceIdentity ) );
		}

		/// <summary>
		/// 	Joins start and stop aggregated service informations. Requires start and stop service informations to have equal
		/// 	<see
		/// 	cref="ProviderInstanceIdentity" />
		/// 	and
		/// 	<see
		/// 	cref="SessionIdentity" />.
		/// </summary>
		/// <param name="starts">
		/// 	The start service informations.
		/// </param>
		/// <param name="stops">
		/// 	The stop service informations.
		/// </param>
		/// <returns>
		/// 	Joined service informations.
		/// </returns>
		private static IEnumerable< AggregatedServiceInformation > Join( IEnumerable< Pair > starts, IEnumerable< Pair > stops )
		{
			return
				( from st in starts
				  from sp in stops
				  where sp.Info.Identity == st.Info.Identity
				        && sp.Info.ProviderInstanceIdentity == st.Info.ProviderInstanceIdentity
				        && sp.Info.SessionIdentity == st.Info.SessionIdentity
				        && sp.Info.UtcTime > st.Info.UtcTime
				        && !sp.Paired
				        && !st.Paired
				  select new
				  {
				  	pair = new
				  	{
				  		Start = st.Info,
				  		Stop = sp.Info
				  	},
				  	paired = ( sp.Paired = st.Paired = true )
				  } ).OrderBy( e => e.pair.Stop.UtcTime )
						.Select( e => new AggregatedServiceInformation( e.pair.Start, e.pair.Stop ) );
		}

		/// <summary>
		/// 	Wraps <see cref="ServiceInformation" />, used to calculate paired information.
		/// </summary>
		private class Pair
		{
			public ServiceInformation Info { get; set; }

			public bool Paired { get; set; }
		}
	}
}

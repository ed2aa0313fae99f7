/*
 * Holds a waypoint's identity, position and UTC time; only derived classes can set them, through
 * the protected setters, while other code can only read them.
 */
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.Route;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Position
{
	public abstract class WaypointBase
	{
		public Identity Identity
		{
			get { return this.identity; }
			protected set { this.identity = value; }
		}

		public IPositionBase Position
		{
			get { return this.position; }
			protected set { this.position = value; }
		}

		public UtcTime UtcTime
		{
			get { return this.utcTime; }
			protected set { this.utcTime = value; }
		}

		private Identity identity;
		private IPositionBase position;
		private UtcTime utcTime;

	}
}

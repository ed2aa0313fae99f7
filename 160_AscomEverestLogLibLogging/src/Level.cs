using System;

namespace Ascom.Everest.LogLib.Logging
{
	/// <summary>
	/// Severity level of an event. Levels compare by priority: All is the lowest, None the highest,
	/// so a logger whose Level is All lets every event pass and one whose Level is None lets none.
	/// </summary>
	[Serializable]
	public sealed class Level
	{
		public static readonly Level All = new Level(0, "All", int.MinValue, true);
		public static readonly Level Verbose = new Level(1, "Verbose", 10, true);
		public static readonly Level Debug = new Level(2, "Debug", 20, true);
		public static readonly Level Config = new Level(3, "Config", 30, true);
		public static readonly Level Info = new Level(4, "Info", 40, true);
		public static readonly Level Warning = new Level(5, "Warning", 50, true);
		public static readonly Level Error = new Level(6, "Error", 60, true);
		public static readonly Level Exception = new Level(7, "Exception", 70, true);
		public static readonly Level None = new Level(8, "None", int.MaxValue, true);

		private readonly int id;
		private readonly string name;
		private readonly int priority;
		private readonly bool isPredefined;

		private Level(int _id, string _name, int _priority, bool _isPredefined)
		{
			id = _id;
			name = _name;
			priority = _priority;
			isPredefined = _isPredefined;
		}

		/// <summary>
		/// Creates a user defined level.
		/// </summary>
		public Level(int _id, string _name, int _priority)
			: this(_id, _name, _priority, false)
		{
			if (_name == null)
			{
				throw new ArgumentNullException("_name");
			}
		}

		public int ID { get { return id; } }
		public string IDString { get { return id.ToString(); } }
		public string Name { get { return name; } }
		public string NameLowerCase { get { return name.ToLower(); } }
		public int Priority { get { return priority; } }
		public string PriorityString { get { return priority.ToString(); } }
		public bool IsPredefined { get { return isPredefined; } }

		public static bool operator >(Level a, Level b) { return a.priority > b.priority; }
		public static bool operator <(Level a, Level b) { return a.priority < b.priority; }
		public static bool operator >=(Level a, Level b) { return a.priority >= b.priority; }
		public static bool operator <=(Level a, Level b) { return a.priority <= b.priority; }

		public override string ToString()
		{
			return name;
		}
	}
}

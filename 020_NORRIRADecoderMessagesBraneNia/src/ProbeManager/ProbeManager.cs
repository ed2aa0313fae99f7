using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
	public class ProbeManager
	{
		// Enum definition storage

		private Dictionary<String, Enum> m_enumMap;

		// Probe definition storage
		private Dictionary<Int32, Probe> m_probeMap;
		
		// ProbeManager's meta-data
		private String m_revision;
		private String m_databaseLabel;
		private String m_branch;
		private String m_date;

		public ProbeManager()
		{
			m_enumMap = new Dictionary<String, Enum>();
			m_probeMap = new Dictionary<Int32, Probe>();
		}

		// Properties of ProbeManager's meta-data (document attributes) //////

		public String Revision
		{
			get { return m_revision; }
			set { m_revision = value; }
		}

		public String DatabaseLabel
		{
			get { return m_databaseLabel; }
			set { m_databaseLabel = value; }
		}

		public String Branch
		{
			get { return m_branch; }
			set { m_branch = value; }
		}

		public String Date
		{
			get { return m_date; }
			set { m_date = value; }
		}

		/// <summary> Number of Enums in this ProbeManager. </summary>
		public int EnumCount
		{
			get { return m_enumMap.Count; }
		}

		/// <summary>
		/// Add enum to this ProbeManager
		/// </summary>
		/// <param name="enumData">
		/// Enum data wrapper (with all settings set).
		/// </param>
		/// <returns>
		/// True if enum was added successfully.
		/// </returns>
		public bool AddEnum(Enum enumData)
		{
			String enumName = enumData.Name;
			if (m_enumMap.ContainsKey(enumName))
			{
				return false;
			}
			m_enumMap[enumName] = enumData;
			return true;
		}

		/// <summary>
		/// Registers if there is a enum with given name already
		/// </summary>
		/// <param name="enumName">
		/// name of enum.
		/// </param>
		/// <returns>
		/// Returns true if the enum with given name exists
		/// </returns>
		public bool HasEnum(String enumName)
		{
			return m_enumMap.ContainsKey(enumName);
		}

		/// <summary>
		/// Get enum with given name if it exists (otherwise exception)
		/// </summary>
		/// <param name="enumName">
		/// name of enum.
		/// </param>
		/// <returns>
		/// Enum with given name if it exists
		/// </returns>
		public Enum GetEnum(String enumName)
		{
			return m_enumMap[enumName];
		}

		/// <summary>
		/// Add probe to this ProbeManager
		/// </summary>
		/// <param name="probe">
		/// Probe data wrapper (with all settings set).
		/// </param>
		/// <returns>
		/// True if probe was added successfully.
		/// </returns>
		public bool AddProbe(Probe probe)
		{
			int probeId = probe.ProbeId;
			if (m_probeMap.ContainsKey (probeId))
				return false;
			m_probeMap[probeId] = probe;
			return true;
		}

		/// <summary>
		/// Registers if there is a probe with given ID already
		/// </summary>
		/// <param name="probeId">id of probe.</param>
		/// <returns>
		/// Returns true if the probe with given id exists
		/// </returns>
		public bool HasProbe(Int32 probeId)
		{
			return m_probeMap.ContainsKey(probeId);
		}

		/// <summary>
		/// Get probe with given ID if it exists (otherwise exception)
		/// </summary>
		/// <param name="probeId">id of probe.</param>
		/// <returns>
		/// Probe with given id if it exists
		/// </returns>
		public Probe GetProbe(int probeId)
		{
			return m_probeMap[probeId];
		}

		/// <summary>
		/// Get all definitions for probes available in this ProbeManager
		/// </summary>
		/// <returns> all probe ids and definitions (read-only). </returns>
		public ReadOnlyDictionary<int, Probe> Probes
		{
			get { return new ReadOnlyDictionary<int, Probe>(m_probeMap); }
		}

	}
}

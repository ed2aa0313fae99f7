using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using NORRIRA.Core;
using NORRIRA.Windows.Forms.Properties;
using NORRIRA.Configuration;

namespace NORRIRA.Windows.Forms
{
	/// <summary>
	/// Event helper class.
	/// </summary>
	[Serializable]
	internal class InternalGridControlEventHelper
	{
		#region Members
		/// <summary>
		/// Control instance.
		/// </summary>
		private InternalGridControl m_control;
		#endregion

		#region Public methods
		public InternalGridControlEventHelper( InternalGridControl control )
		{
			m_control = control;
		}

		/// <summary>
		/// Called when property value is changed.
		/// </summary>
		public void OnPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			m_control.InternalPropertyChanged( e.PropertyName );
		}

		/// <summary>
		/// Called when property value is changed.
		/// </summary>
		public void OnPropertyValueChanged( object sender, PropertyValueChangedEventArgs e )
		{
			m_control.InternalPropertyChanged( e.ChangedItem.Label );
		}
		#endregion
	}
}

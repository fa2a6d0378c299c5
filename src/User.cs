using System;
using System.ComponentModel;

namespace WpfApplication18{
	#region User
	/// <summary>
	/// Every setter raises PropertyChanged, even when the new value equals the old one, so bound
	/// views refresh on each assignment.
	/// </summary>
	public class User : INotifyPropertyChanged {
		#region Fields
		private int id;
		private string userName;
		private DateTime lastLoginDate;
		private bool active;
		private bool approved;
		#endregion Fields
		#region Properties
		public int Id {
			get {
				return this.id;
			}
			set {
				this.id = value;
				this.OnPropertyChanged("Id");
			}
		}

		public string UserName {
			get {
				return this.userName;
			}
			set {
				this.userName = value;
				this.OnPropertyChanged("UserName");
			}
		}

		public DateTime LastLoginDate {
			get {
				return this.lastLoginDate;
			}
			set {
				this.lastLoginDate = value;
				this.OnPropertyChanged("LastLoginDate");
			}
		}

		public bool Active {
			get {
				return this.active;
			}
			set {
				this.active = value;
				this.OnPropertyChanged("Active");
			}
		}

		public bool Approved {
			get {
				return this.approved;
			}
			set {
				this.approved = value;
				this.OnPropertyChanged("Approved");
			}
		}
		#endregion Properties
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
		#region Protected Members

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void OnPropertyChanged(string propertyName) {
			// The event is null while nothing is subscribed, so raising it unchecked would throw
			// NullReferenceException.
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
	#endregion
}

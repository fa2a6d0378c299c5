namespace WpfApplication18{
	public class MainViewModel {
		#region Fields
		private System.Collections.ObjectModel.ObservableCollection<User> data;
		#endregion Fields
		#region Public Properties
		public System.Collections.ObjectModel.ObservableCollection<User> Data {
			get {
				return this.data;
			}
			set {
				this.data = value;
			}
		}
		#endregion Public Properties
		#region Constructors

		public MainViewModel() {
			GenerateData(10);
		}
		
		#endregion
		#region Methods
		private void GenerateData(int requiredUsersCount) {

			// For 10 users: ids 0 to 9, Active on even ids, Approved on 0, 3, 6 and 9, and each
			// login dated p days before now.
			data = new System.Collections.ObjectModel.ObservableCollection<User>(
	 System.Linq.Enumerable.ToList<User>(
		System.Linq.Enumerable.Select<int, User>(System.Linq.Enumerable.Range(0, requiredUsersCount),
				  p => new User
				  {
					  Id = p,
					  Active = p % 2 == 0,
					  Approved = p % 3 == 0,
					  LastLoginDate = System.DateTime.Now.AddDays(-p),
					  UserName = "User " + p
				  }
		)
		)
	 );
			
		}
		#endregion Methods
	}
}

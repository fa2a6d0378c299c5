using System.Collections.ObjectModel;
using System.Linq;

namespace WpfApplication18{
	public class MainViewModel {
		#region Fields
		private ObservableCollection<User> data;
		#endregion Fields
		#region Public Properties
		public ObservableCollection<User> Data {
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
			data = new ObservableCollection<User>(
				Enumerable.Range(0, requiredUsersCount).Select(p => new User
				{
					Id = p,
					Active = p % 2 == 0,
					Approved = p % 3 == 0,
					LastLoginDate = System.DateTime.Now.AddDays(-p),
					UserName = "User " + p
				}).ToList());
		
		}
		#endregion Methods
	}
}

using System.Windows;
namespace WpfApplication18{
	/// <summary>
	/// Application
	/// </summary>
	public partial class App : Application {
	}
}

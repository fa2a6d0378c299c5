using System.Windows;
using System.Windows.Media.Animation;
namespace WpfApplication18{
	/// <summary>
	/// Application
	/// </summary>
	public partial class App : Application {
	}
}

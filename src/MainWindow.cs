using System;
using System.Windows;
using Telerik.Windows.Controls.DragDrop;
namespace WpfApplication18{
	/// <summary>
	/// MainWindow
	/// </summary>
	public partial class MainWindow : Window {
		
		public MainWindow() {
			this.InitializeComponent();
			this.SourceTree.ItemsSource = new MainViewModel().Data;
			// Each tree gets its own view model, so the two lists hold separate User objects. This
			// local ItemsSource replaces the XAML binding.
			this.DestinationTree.ItemsSource = new MainViewModel().Data;
			// Passing true runs OnDropQuery even after another handler has marked the query
			// handled.
			this.SourceTree.AddHandler(RadDragAndDropManager.DropQueryEvent, new EventHandler<DragDropQueryEventArgs>(OnDropQuery), true);
		}
		
		public void OnDropQuery(object sender, DragDropQueryEventArgs e) {
			e.QueryResult = false;
		}
	}
}

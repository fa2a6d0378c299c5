using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;
using Telerik.Windows.DragDrop;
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
			this.SourceTree.AddHandler(Telerik.Windows.Controls.DragDrop.RadDragAndDropManager.DropQueryEvent, new EventHandler<Telerik.Windows.Controls.DragDrop.DragDropQueryEventArgs>(OnDropQuery), true);
		}
		
		public void OnDropQuery(object sender, Telerik.Windows.Controls.DragDrop.DragDropQueryEventArgs e) {
			e.QueryResult = false;
		}
	}
}

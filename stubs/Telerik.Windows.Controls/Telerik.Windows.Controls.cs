// Stand-in for Telerik UI for WPF, which no package registry serves: only the members that src/
// calls, written from those callers. Swap it for references to the licensed assemblies.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls {
	public class RadTreeView : TreeView {
	}
}

namespace Telerik.Windows.Controls.DragDrop {
	public static class RadDragAndDropManager {
		public static readonly RoutedEvent DropQueryEvent = EventManager.RegisterRoutedEvent(
			"DropQuery", RoutingStrategy.Bubble, typeof(EventHandler<DragDropQueryEventArgs>), typeof(RadDragAndDropManager));
	}

	public class DragDropQueryEventArgs : RoutedEventArgs {
		public DragDropQueryEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) {
		}

		/// <summary>
		/// Set to false by a handler that refuses the drop; null while nobody has answered.
		/// </summary>
		public bool? QueryResult { get; set; }
	}
}

namespace Telerik.Windows.DragDrop {
	/// <summary>
	/// What a drag carries: the tree it started from and the item dragged.
	/// </summary>
	public class DragPayload {
		public DragPayload(Telerik.Windows.Controls.RadTreeView source, object item) {
			this.Source = source;
			this.Item = item;
		}

		public Telerik.Windows.Controls.RadTreeView Source { get; private set; }
		public object Item { get; private set; }
	}
}

// Stand-in for Telerik UI for WPF, which no package registry serves: only the members that src/
// calls, written from those callers. Swap it for references to the licensed assemblies.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls.DragDrop;
using Telerik.Windows.DragDrop;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls {
	/// <summary>
	/// With IsDragDropEnabled on, an item pressed and dragged moves to the tree it is dropped on,
	/// unless a DropQuery handler there answers QueryResult false.
	/// </summary>
	public class RadTreeView : TreeView {
		public static readonly DependencyProperty IsDragDropEnabledProperty = DependencyProperty.Register(
			"IsDragDropEnabled", typeof(bool), typeof(RadTreeView),
			new PropertyMetadata(false, (d, e) => ((RadTreeView)d).AllowDrop = (bool)e.NewValue));

		private object pressedItem;

		public bool IsDragDropEnabled {
			get {
				return (bool)this.GetValue(IsDragDropEnabledProperty);
			}
			set {
				this.SetValue(IsDragDropEnabledProperty, value);
			}
		}

		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnPreviewMouseLeftButtonDown(e);
			var container = ContainerFromElement(this, e.OriginalSource as DependencyObject);
			this.pressedItem = container == null ? null : this.ItemContainerGenerator.ItemFromContainer(container);
		}

		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			if(this.IsDragDropEnabled && this.pressedItem != null && e.LeftButton == MouseButtonState.Pressed) {
				var payload = new DragPayload(this, this.pressedItem);
				this.pressedItem = null;
				System.Windows.DragDrop.DoDragDrop(this, payload, DragDropEffects.Move);
			}
		}

		protected override void OnDrop(DragEventArgs e) {
			base.OnDrop(e);
			var payload = e.Data.GetData(typeof(DragPayload)) as DragPayload;
			if(payload == null)
				return;
			var query = new DragDropQueryEventArgs(RadDragAndDropManager.DropQueryEvent, this);
			this.RaiseEvent(query);
			if(query.QueryResult == false)
				return;
			((IList)payload.Source.ItemsSource).Remove(payload.Item);
			((IList)this.ItemsSource).Add(payload.Item);
		}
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

// Stand-in for Telerik's control library (Telerik.Windows.Controls), written from this project's callers:
// a WPF TreeView that raises ItemPrepared for each item container prepared at any level, and keeps its SelectedContainer.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
  public class RadTreeView : TreeView
  {
    public event EventHandler<RadTreeViewItemPreparedEventArgs> ItemPrepared;

    public RadTreeViewItem SelectedContainer { get; internal set; }

    protected override DependencyObject GetContainerForItemOverride()
    {
      return new RadTreeViewItem();
    }

    protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
    {
      base.PrepareContainerForItemOverride(element, item);
      this.PrepareItem((RadTreeViewItem)element);
    }

    internal void PrepareItem(RadTreeViewItem item)
    {
      item.ParentTreeView = this;
      if (this.ItemPrepared != null)
      {
        this.ItemPrepared(this, new RadTreeViewItemPreparedEventArgs(item));
      }
    }
  }

  public class RadTreeViewItem : TreeViewItem
  {
    internal RadTreeView ParentTreeView { get; set; }

    protected override DependencyObject GetContainerForItemOverride()
    {
      return new RadTreeViewItem();
    }

    protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
    {
      base.PrepareContainerForItemOverride(element, item);
      this.ParentTreeView.PrepareItem((RadTreeViewItem)element);
    }

    protected override void OnSelected(RoutedEventArgs e)
    {
      base.OnSelected(e);
      this.ParentTreeView.SelectedContainer = this;
    }
  }

  public class RadTreeViewItemPreparedEventArgs : EventArgs
  {
    public RadTreeViewItemPreparedEventArgs(RadTreeViewItem preparedItem)
    {
      this.PreparedItem = preparedItem;
    }

    public RadTreeViewItem PreparedItem { get; private set; }
  }
}

/*
 * Fills a Telerik RadTreeView with five top-level items, selects each item container as the tree
 * prepares it, and lets a button add a titled child under the selected item and then expand that
 * item's container.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;


namespace WpfApplication1
{
  public partial class MainWindow : Window
  {
    public MainWindow()
    {
      InitializeComponent();

      this.treeView1.ItemsSource = new DataItems();
      this.treeView1.ItemPrepared += new EventHandler<RadTreeViewItemPreparedEventArgs>(treeView1_ItemPrepared);
    }

    void treeView1_ItemPrepared(object sender, RadTreeViewItemPreparedEventArgs e)
    {
      // Selecting on preparation gives Button_Click a SelectedItem and SelectedContainer to work
      // with.
      e.PreparedItem.IsSelected = true;
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
      DataItem newItem = new DataItem();
      newItem.Title = "New DataItem";
      (this.treeView1.SelectedItem as DataItem).Children.Add(newItem);
      this.treeView1.SelectedContainer.IsExpanded = true;
	}
  }

  public class DataItems : ObservableCollection<DataItem>
  {
    public DataItems()
    {
      for (int i = 0; i < 5; i++)
      {
        DataItem item = new DataItem();
        item.Title = "Item " + i;
        this.Add(item);
      }
    }
  }

  public class DataItem
  {
    public DataItem()
    {
      // Children starts as an empty observable collection, so Button_Click can add to it at once.
      Children = new ObservableCollection<DataItem>();
    }

    string title;
    public string Title
    {
      get { return title; }
      set { title = value; }
    }

    private ObservableCollection<DataItem> children;
    public ObservableCollection<DataItem> Children
    {
      get { return children; }
      set { children = value; }
    }
  }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Dao;
using PortableTraduction;

namespace ViewsWin32
{
    /// <summary>
    /// The page that every list screen shares: the stored items of T that it shows, in an editable grid.
    /// What the user adds or changes there is stored at once.
    /// </summary>
    public class ViewList<T> : Page where T : new()
    {
        private readonly IRepository<T> repository = new Repository<T>();
        private readonly List<T> others;
        private readonly List<T> items;

        public ViewList(string title) : this(title, item => true, item => { })
        {
        }

        /// <param name="shows">Which stored items the list shows; the others are kept as they are.</param>
        /// <param name="prepare">What a row added here takes before the user fills it.</param>
        public ViewList(string title, Func<T, bool> shows, Action<T> prepare)
        {
            List<T> all = repository.GetAll();
            others = all.Where(item => !shows(item)).ToList();
            items = all.Where(shows).ToList();

            TextBlock header = new TextBlock { Text = title, FontSize = 18, Margin = new Thickness(4) };
            DataGrid grid = new DataGrid { CanUserDeleteRows = false, Margin = new Thickness(4) };
            grid.AutoGeneratingColumn += (sender, e) => e.Column.Header = Resource.ResourceManager.GetString(e.PropertyName.ToLowerInvariant(), Resource.Culture) ?? e.PropertyName;
            grid.InitializingNewItem += (sender, e) => prepare((T)e.NewItem);
            grid.RowEditEnding += (sender, e) =>
            {
                if (e.EditAction == DataGridEditAction.Commit)
                {
                    // The row's values reach its item once this event is over.
                    Dispatcher.BeginInvoke(new Action(() => repository.Save(others.Concat(items).ToList())));
                }
            };
            grid.ItemsSource = items;

            DockPanel.SetDock(header, Dock.Top);
            DockPanel panel = new DockPanel();
            panel.Children.Add(header);
            panel.Children.Add(grid);
            Title = title;
            Content = panel;
        }
    }
}

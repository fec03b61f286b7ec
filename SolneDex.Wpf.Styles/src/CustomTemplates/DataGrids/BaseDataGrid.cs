/*
 * Subclasses DataGrid so it picks up its own default style from the theme, and adds two boolean
 * dependency properties, NoScroll and RowHeadersVisible, that XAML can set, style or bind.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SolneDex.Wpf.Styles.CustomTemplates.DataGrids
{
    public class BaseDataGrid : DataGrid
    {
        static BaseDataGrid()
        {
            // Makes the control use its own default style from the theme
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BaseDataGrid), new FrameworkPropertyMetadata(typeof(BaseDataGrid)));
        }

        /// <summary>
        /// Defaults to false, and no code in this class reads it.
        /// </summary>
        public static readonly DependencyProperty NoScrollProperty =
            DependencyProperty.Register(
                nameof(NoScroll),
                typeof(bool),
                typeof(BaseDataGrid),
                new PropertyMetadata(false));

        /// <summary>
        /// Registered the same way as NoScroll, also defaulting to false.
        /// </summary>
        public static readonly DependencyProperty RowHeadersVisibleProperty =
            DependencyProperty.Register(
                nameof(RowHeadersVisible),
                typeof(bool),
                typeof(BaseDataGrid),
                new PropertyMetadata(false));

        public bool NoScroll
        {
            // The cast holds because the property is registered as bool with a non-null default.
            get => (bool)GetValue(NoScrollProperty);
            set => SetValue(NoScrollProperty, value);
        }

        public bool RowHeadersVisible
        {
            get => (bool)GetValue(RowHeadersVisibleProperty);
            set => SetValue(RowHeadersVisibleProperty, value);
        }
    }
}

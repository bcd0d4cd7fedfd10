/*
 * WPF user control exposing its DataContext as the list view model, so XAML bindings reach it.
 */
using System.Windows.Controls;
using VELTEVIK.Contracts.PersonListModul;

namespace VELTEVIK.PersonListModul
{
    public partial class PersonListView : UserControl, IPersonListView
    {
        public PersonListView()
        {
            InitializeComponent();
        }

        public IPersonListViewModel Model
        {
            // Null when DataContext holds another type.
            get { return DataContext as IPersonListViewModel; }
            set { DataContext = value; }
        }
    }
}

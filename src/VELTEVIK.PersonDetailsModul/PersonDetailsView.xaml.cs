/*
 * WPF user control whose Model is its DataContext, so XAML bindings read the view model set here.
 */
using System.Windows.Controls;
using VELTEVIK.Contracts.PersonDetailsModul;

namespace VELTEVIK.PersonDetailsModul
{
    public partial class PersonDetailsView : UserControl, IPersonDetailsView
    {
        public PersonDetailsView()
        {
            InitializeComponent();
        }

        public IPersonDetailsViewModel Model
        {
            // Gives null if DataContext holds another type.
            get { return DataContext as IPersonDetailsViewModel; }
            set { DataContext = value; }
        }
    }
}

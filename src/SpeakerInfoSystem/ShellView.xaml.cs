/*
 * Main WPF window acting as the shell; ShowView opens it non-modally through Window.Show.
 */
using VELTEVIK.Contracts.Shell;
using System.Windows;

namespace VELTEVIK
{
    public partial class ShellView : Window, IShellView
    {
        public ShellView()
        {
            InitializeComponent();
        }

        public void ShowView()
        {
            Show();
        }
    }
}

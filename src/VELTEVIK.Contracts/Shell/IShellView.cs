/*
 * Shell window contract with a single call that shows it.
 */
namespace VELTEVIK.Contracts.Shell
{
    public interface IShellView
    {
        void ShowView();
    }
}

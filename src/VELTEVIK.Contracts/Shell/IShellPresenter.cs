/*
 * Presenter contract that exposes the shell's view to its caller.
 */
namespace VELTEVIK.Contracts.Shell
{
    public interface IShellPresenter
    {
        IShellView View { get; }
    }
}

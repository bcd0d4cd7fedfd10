/*
 * Stores the shell view given at construction and hands it back unchanged through the read-only
 * View property.
 */
using VELTEVIK.Contracts.Shell;

namespace VELTEVIK.Shell
{

    public class ShellPresenter : IShellPresenter
    {
                private readonly IShellView _shellView;

                  /// <summary>
                  /// A null view is accepted and stored, so View then returns null.
                  /// </summary>
                  public ShellPresenter(IShellView shellView)
                  {
                      _shellView = shellView;
                  }

                  public IShellView View
                  {
                      get { return _shellView; }
                  }
    }
}

/*
 * Marker interface that adds nothing beyond IModule's Initialize method.
 */
using Microsoft.Practices.Composite.Modularity;

namespace VELTEVIK.Contracts.PersonListModul
{
    public interface IPersonListModul : IModule
    {
    }
}

// Stand-in for the Composite Application Library (CAL, Prism 2), which no package registry serves.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModuleCatalog
    {
        IEnumerable<Type> Modules { get; }
    }
}

// Stand-in for the Composite Application Library (CAL, Prism 2), which no package registry serves.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Modularity
{
    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<Type> _modules = new List<Type>();

        public IEnumerable<Type> Modules
        {
            get { return _modules; }
        }

        public ModuleCatalog AddModule(Type moduleType)
        {
            _modules.Add(moduleType);
            return this;
        }
    }
}

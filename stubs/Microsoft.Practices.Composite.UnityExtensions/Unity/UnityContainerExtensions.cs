// Stand-in for the Microsoft.Practices.Unity names that CAL (Prism 2) used; it hands each call on to the Unity package, whose namespace is Unity since version 5.
using Unity;

namespace Microsoft.Practices.Unity
{
    public static class UnityContainerExtensions
    {
        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container) where TTo : TFrom
        {
            return global::Unity.UnityContainerExtensions.RegisterType<TFrom, TTo>(container);
        }

        public static T Resolve<T>(this IUnityContainer container)
        {
            return global::Unity.UnityContainerExtensions.Resolve<T>(container);
        }
    }
}

// Stand-in for the Composite Application Library (CAL, Prism 2), which no package registry serves.
namespace Microsoft.Practices.Composite.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : new();
    }
}

/*
 * Defines a composite presentation event whose payload is a Person.
 */
#region Using Directives
using Microsoft.Practices.Composite.Presentation.Events;
using VELTEVIK.Model;
#endregion
namespace VELTEVIK.Infrastructure
{
  public class PersonSelectionChangedEvent : CompositePresentationEvent<Person>
  { }
}

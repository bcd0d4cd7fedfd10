/*
 * Holds the person shown in the details view: at construction it subscribes to
 * PersonSelectionChangedEvent and copies each published person into Person, which raises
 * PropertyChanged for bindings.
 */
using System.ComponentModel;
using Microsoft.Practices.Composite.Events;
using VELTEVIK.Contracts.PersonDetailsModul;
using VELTEVIK.Infrastructure;
using VELTEVIK.Model;

namespace VELTEVIK.PersonDetailsModul
{
    public class PersonDetailsViewModel : IPersonDetailsViewModel, INotifyPropertyChanged
    {
        private Person _person;

        public PersonDetailsViewModel(IEventAggregator eventAggregator)
        {
            eventAggregator.GetEvent<PersonSelectionChangedEvent>().Subscribe(person => Person = person);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Person Person
        {
            get { return _person; }
            set
            {
                _person = value;
                // Raised on every set, even when the same person or null is assigned.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Person)));
            }
        }
    }
}

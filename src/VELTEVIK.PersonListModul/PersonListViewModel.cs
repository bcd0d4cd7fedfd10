/*
 * Backs the list view: GetPersonsCommand reloads PersonsCollection from the person service and
 * selects the first entry, and every assignment to SelectedPerson publishes
 * PersonSelectionChangedEvent, which PersonDetailsViewModel subscribes to.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using VELTEVIK.Contracts.PersonListModul;
using VELTEVIK.Contracts.PersonService;
using VELTEVIK.Infrastructure;
using VELTEVIK.Model;

namespace VELTEVIK.PersonListModul
{
    public class PersonListViewModel : IPersonListViewModel
    {
        private readonly IPersonService _personService;
        private readonly IEventAggregator _eventAggregator;
        private Person _selectedPerson;

        public PersonListViewModel(IPersonService personService, IEventAggregator eventAggregator)
        {
            _personService = personService;
            _eventAggregator = eventAggregator;
            // Created once and later only cleared and refilled, so bindings to this instance stay
            // valid.
            PersonsCollection = new ObservableCollection<Person>();
            GetPersonsCommand = new DelegateCommand<object>(GetPersons);
        }

        public ObservableCollection<Person> PersonsCollection { get; private set; }

        public DelegateCommand<object> GetPersonsCommand { get; private set; }

        public Person SelectedPerson
        {
            get { return _selectedPerson; }
            set
            {
                _selectedPerson = value;
                // Publishes on every set, including null and repeats of the same person.
                _eventAggregator.GetEvent<PersonSelectionChangedEvent>().Publish(value);
            }
        }

        private void GetPersons(object parameter)
        {
            PersonsCollection.Clear();
            foreach (var person in _personService.GetPersons())
            {
                PersonsCollection.Add(person);
            }
            // Selects the first person, or null when the service returned none; either way the
            // value is published.
            SelectedPerson = PersonsCollection.FirstOrDefault();
        }
    }
}

/*
 * Tests PersonListViewModel with a fake person service and a real Prism EventAggregator. One test
 * runs GetPersonsCommand and expects PersonsCollection to be filled. The other subscribes a helper
 * to PersonSelectionChangedEvent on the same aggregator the view model got, runs the command, and
 * expects the event to have reached the helper. The subscription has to exist before the command
 * runs.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using VELTEVIK.PersonListModul;
using Microsoft.Practices.Composite.Events; 
using Microsoft.Practices.Composite.Presentation.Events;
using VELTEVIK.Model;
using VELTEVIK.Infrastructure;
using VELTEVIK.Contracts.PersonListModul;



namespace VELTEVIK.PersonListModul.UnitTest
{
    [TestClass]
    public class PersonListViewModelTest
    {
        private PersonServiceFake _service;
        private PersonListViewModel _viewModel;
        private EventAggregator _eventAggregator;
       
        /// <summary>
        /// Runs before each test method, so every test gets its own aggregator and view model, and
        /// subscriptions never carry over between tests.
        /// </summary>
        [TestInitialize]
        public void Startup()
        {
            _eventAggregator = new EventAggregator();
            _service = new PersonServiceFake();
            _viewModel = new PersonListViewModel(_service, _eventAggregator);
        }
        [TestMethod]
        public void ExecuteGetPersonCommand()
        {
            var command = _viewModel.GetPersonsCommand;
            command.Execute(null);
            var persons = _viewModel.PersonsCollection;
            // The fake service returns ten persons, so any non-empty collection counts as success.
            Assert.IsTrue(persons.Count > 0);
        }
        [TestMethod]
        public void ExecuteGetPersonenCommandPersonSelectionChangedEventIsPublished()
        {
            // Created before Execute so it is already subscribed when the view model publishes.
            var eventSubscriber = new PersonSelectionChangedEventSubscriber(_eventAggregator);

            var command = _viewModel.GetPersonsCommand;
            command.Execute(null);            

            Assert.IsTrue(eventSubscriber.IsEventCalled);
        }
    }

    public class PersonSelectionChangedEventSubscriber
    {
        private readonly IEventAggregator _eventAggregator;
        private bool _isEventCalled;
        public PersonSelectionChangedEventSubscriber(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            this.IsEventCalled = false;
            // Prism's default subscription runs the handler on the publisher's thread, so the flag
            // is set before Execute returns.
            _eventAggregator.GetEvent<PersonSelectionChangedEvent>().Subscribe(this.personSelectionChanged);
        }

        public bool IsEventCalled
        {
            get { return _isEventCalled; }
            set { _isEventCalled = value; }
        }

        /// <summary>
        /// Only records that the event arrived; the person payload is ignored, and the flag stays
        /// true once set.
        /// </summary>
        private void personSelectionChanged(Person person)
        {
            this.IsEventCalled = true;

        }
    }
}

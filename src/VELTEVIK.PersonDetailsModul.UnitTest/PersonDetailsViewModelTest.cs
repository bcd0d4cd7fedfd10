/*
 * Checks that publishing PersonSelectionChangedEvent on a shared aggregator sets the view model's
 * Person and raises PropertyChanged named Person.
 */
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using VELTEVIK.Infrastructure;
using VELTEVIK.Model;

namespace VELTEVIK.PersonDetailsModul.UnitTest
{
    [TestClass]
    public class PersonDetailsViewModelTest
    {
        [TestMethod]
        public void PublishedSelectionIsShownAndRaisesPropertyChanged()
        {
            // The same aggregator instance goes to the view model and to the publisher; a second
            // instance would hold its own event, so the subscription would never fire.
            var eventAggregator = new EventAggregator();
            var viewModel = new PersonDetailsViewModel(eventAggregator);
            string changedProperty = null;
            viewModel.PropertyChanged += (sender, e) => changedProperty = e.PropertyName;
            var person = new Person { Id = "1", Firstname = "Anna", Lastname = "Berg" };

            eventAggregator.GetEvent<PersonSelectionChangedEvent>().Publish(person);

            Assert.AreSame(person, viewModel.Person);
            Assert.AreEqual(nameof(PersonDetailsViewModel.Person), changedProperty);
        }
    }
}

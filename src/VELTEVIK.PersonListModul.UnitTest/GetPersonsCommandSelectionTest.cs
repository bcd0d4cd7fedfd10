/*
 * Runs GetPersonsCommand twice against PersonServiceFake and checks that the list is refilled, not
 * appended, that the first person is selected and published, and that a later selection is
 * published too.
 */
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using VELTEVIK.Infrastructure;
using VELTEVIK.Model;

namespace VELTEVIK.PersonListModul.UnitTest
{
    [TestClass]
    public class GetPersonsCommandSelectionTest
    {
        [TestMethod]
        public void RepeatedCommandRefillsAndPublishesFirstThenChosenPerson()
        {
            var eventAggregator = new EventAggregator();
            var viewModel = new PersonListViewModel(new PersonServiceFake(), eventAggregator);
            Person published = null;
            eventAggregator.GetEvent<PersonSelectionChangedEvent>().Subscribe(person => published = person);

            viewModel.GetPersonsCommand.Execute(null);
            viewModel.GetPersonsCommand.Execute(null);

            // With Clear before each refill the count equals one call's result; appending would
            // have doubled it.
            Assert.AreEqual(10, viewModel.PersonsCollection.Count);
            Assert.AreSame(viewModel.PersonsCollection[0], viewModel.SelectedPerson);
            Assert.AreSame(viewModel.PersonsCollection[0], published);

            viewModel.SelectedPerson = viewModel.PersonsCollection[3];

            Assert.AreSame(viewModel.PersonsCollection[3], published);
        }
    }
}

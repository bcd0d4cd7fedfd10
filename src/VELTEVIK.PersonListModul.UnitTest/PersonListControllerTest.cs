/*
 * Checks that running PersonListController gives its view the view model, using fakes in place of
 * the real view and person service. PersonServiceFake builds people from their ids and needs no
 * data store, and PersonListViewFake only stores whatever model it is given, so the assertion can
 * read back what the controller set.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using VELTEVIK.PersonListModul;
using VELTEVIK.Contracts.PersonService;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using VELTEVIK.Model;
using VELTEVIK.Infrastructure;
using VELTEVIK.Contracts.PersonListModul;



namespace VELTEVIK.PersonListModul.UnitTest
{
    [TestClass]
    public class PersonListControllerTest
    {
        [TestMethod]
        public void RunController()
        {
            PersonListViewFake dummyView = new PersonListViewFake();
            PersonServiceFake dummyService = new PersonServiceFake();
            EventAggregator aggregator = new EventAggregator();

            PersonListViewModel viewModel = new PersonListViewModel(dummyService, aggregator);

            PersonListController controller = new PersonListController(dummyView, viewModel);
            controller.Run();

            // Passes only if Run has set the fake view's Model to a value equal to the view model
            // built above.
            Assert.AreEqual(dummyView.Model, viewModel);
        }
    }

    public class PersonServiceFake : IPersonService
    {
        public List<Person> GetPersons()
        {
            List<Person> fakePersons = new List<Person>();

            // Yields ten persons with ids "0" to "9", each with first and last name equal to its
            // id.
            for (int i = 0; i < 10; i++)
            {
                var id = i.ToString();

                fakePersons.Add(new Person
                {
                    Firstname = id,
                    Id = id,
                    Lastname = id
                });
            }

            return fakePersons;
        }

        public Person GetPersonById(string id)
        {
            // Nothing is looked up: any id, even one outside "0" to "9", gives a new person whose
            // fields all equal that id.
            return  new Person()
            {
                Firstname = id,
                Id = id,
                Lastname = id
            };
        }
    }

    public class PersonListViewFake : IPersonListView
    {
        private IPersonListViewModel model;

        public IPersonListViewModel Model
        {
            get { return model; }
            set { model = value; }
        }
    }
}

/*
 * Tests the person service against the in-memory repository: each test builds a service over a
 * repository created in setup, then checks listing or lookup by id.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VELTEVIK.PersonService.UnitTest
{
	[TestClass]
	public class PersonServiceTest
	{
		PersonRepositoryFake _personRepository;

		/// <summary>
		/// Runs before every test method, so each test starts with a fresh repository.
		/// </summary>
		[TestInitialize]
		public void Startup()
		{
			_personRepository = new PersonRepositoryFake();
		}

		[TestMethod]
		public void PersonServiceCanGetPersonsFromService()
		{
			var personService = new MyPersonService(_personRepository);
			var persons = personService.GetPersons();

			Assert.IsTrue(persons.Count > 0);
		}

		[TestMethod]
		public void PersonServiceCanGetPersonFromServiceById()
		{
			var personService = new MyPersonService(_personRepository);

			// The repository holds ids "0" through "9", so "5" is one that exists.
			var person = personService.GetPersonById("5");
			Assert.IsNotNull(person);
			Assert.IsTrue(person.Id == "5");
		}
	}
}

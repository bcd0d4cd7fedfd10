/*
 * Unit tests for MyPersonService backed by a PersonRepositoryFake, checking that listing returns
 * someone and that lookup by id returns the matching person.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VELTEVIK.PersonService.UnitTest
{
  [TestClass]
  public class MyPersonServiceTest
  {
    private MyPersonService _service;
    private PersonRepositoryFake _personRepositoryFake;

    /// <summary>
    /// Runs before every test, so each test gets a fresh fake and service.
    /// </summary>
    [TestInitialize]
    public void Startup()
    {
      _personRepositoryFake = new PersonRepositoryFake();
      _service = new MyPersonService(_personRepositoryFake);
    }

    [TestMethod]
    public void PersonCanGetAllPersonsFromService()
    {
      var persons = _service.GetPersons();

      Assert.IsTrue(persons.Count > 0);
    }

    [TestMethod]
    public void PersonCanGetPersonByIdFromService()
    {
      // Passes only if the fake yields a person with Id "5".
      var id = "5";

      var person = _service.GetPersonById(id);

      Assert.IsTrue(person.Id == id);
    }
  }
}

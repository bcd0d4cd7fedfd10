/*
 * Implements the person repository interface with a fixed in-memory list, so tests can exercise
 * the person service without another data source.
 */
using System.Linq;
using VELTEVIK.Contracts.PersonRepository;
using VELTEVIK.Model;

namespace VELTEVIK.PersonService.UnitTest
{
    public class PersonRepositoryFake : IPersonRepository
    {
        public IQueryable<Person> GetPersons()
        {
            var result = new System.Collections.Generic.List<Person>();
            {
                // Builds ten people, ids "0" to "9"; for i = 5 the person is Id "5", Firstname
                // "Firstname 5", Lastname "Lastname 5".
                for (var i = 0; i < 10; i++)
                {
                    var id = i.ToString();
                    result.Add(new Person {Id = id, Firstname = "Firstname " + id, Lastname = "Lastname " + id});
                }
            }
            return result.AsQueryable();
        }
    }
}

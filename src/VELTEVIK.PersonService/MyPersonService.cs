/*
 * Serves person data by delegating to an injected repository: listing copies the repository's
 * sequence into a new list, and lookup scans it for a matching Id.
 */
namespace VELTEVIK.PersonService
{
    using System.Collections.Generic;
    using System.Linq;
    using VELTEVIK.Contracts.PersonService;
    using VELTEVIK.Contracts.PersonRepository;
    using VELTEVIK.Model;
    
    public class MyPersonService : IPersonService
    {
        private readonly IPersonRepository _personRepository;

        public MyPersonService(IPersonRepository personRepository)
        {
            _personRepository = personRepository;
        }

        public List<Person> GetPersons()
        {
            return _personRepository.GetPersons().ToList();
        }

        public Person GetPersonById(string id)
        {
            // Each call is a linear scan; string == compares ordinally, the first match wins when
            // Ids repeat, and null comes back when none match.
            return _personRepository.GetPersons().FirstOrDefault(person => person.Id == id);
        }
    }
}

/*
 * Service contract: the whole person list, or one person by id.
 */
using System.Collections.Generic;
using VELTEVIK.Model;

namespace VELTEVIK.Contracts.PersonService
{
    public interface IPersonService
    {
        List<Person> GetPersons();
        Person GetPersonById(string id);
    }
}

/*
 * Data source contract that returns persons as a queryable sequence.
 */
using System.Linq;
using VELTEVIK.Model;

namespace VELTEVIK.Contracts.PersonRepository
{
    public interface IPersonRepository
    {
        IQueryable<Person> GetPersons();
    }
}

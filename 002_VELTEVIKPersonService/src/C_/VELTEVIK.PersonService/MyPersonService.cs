namespace VELTEVIK.PersonService
{
    using VELTEVIK.Contracts.PersonService;
    using VELTEVIK.Contracts.PersonRepository;
    using VELTEVIK.Model;
    
    public class MyPersonService : IPersonService
    {
        private readonly IPersonRepository _personRepository;
    }
}

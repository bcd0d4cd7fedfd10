/*
 * Implements IConfigRepository with two settable path properties preset to fixed relative values,
 * so code that needs configuration can be built without other setup.
 */
using VELTEVIK.Contracts.ConfigRepository;

namespace VELTEVIK.PersonRepository.UnitTest
{
    public class ConfigRepositoryFake : IConfigRepository 
    {
        public ConfigRepositoryFake()
        {
            PersonsFilePath = "Persons.xml";
            PictureFilePath = "images/";
        }
        public string PersonsFilePath { get; set; }

        public string PictureFilePath { get; set; }
    }
}

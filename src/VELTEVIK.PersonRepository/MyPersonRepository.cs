/*
 * Reads people from the XML file named by the config repository, pairing each with a picture path
 * built from its Id.
 */
namespace VELTEVIK.PersonRepository {
	using System.IO;
	using System.Linq;
	using System.Xml.Linq;
	using VELTEVIK.Model;
	using VELTEVIK.Contracts.PersonRepository;
	using VELTEVIK.Contracts.ConfigRepository;

	public partial class MyPersonRepository : IPersonRepository {
		private readonly IConfigRepository _configRepository;
		private readonly string _pictureFolder;
		private readonly string _pictureFileExtension;
		private readonly string _xmlFileName;

		public MyPersonRepository(IConfigRepository configRepository) {
			_configRepository = configRepository;
			_xmlFileName = _configRepository.PersonsFilePath;
			_pictureFolder = _configRepository.PictureFilePath;
			_pictureFileExtension = ".png";
		}

		public IQueryable<Person> GetPersons() {
			// The file is reloaded on every call, and ToList materializes the results so later
			// queries run in memory against that snapshot.
			return XDocument.Load(_xmlFileName).Root.Elements("Person")
				.Select(element => new Person {
					Id = (string)element.Attribute("Id"),
					Firstname = (string)element.Attribute("Firstname"),
					Lastname = (string)element.Attribute("Lastname"),
					Picture = Path.GetFullPath(_pictureFolder + (string)element.Attribute("Id") + _pictureFileExtension)
				})
				.ToList()
				.AsQueryable();
		}
	}
}

namespace VELTEVIK.PersonRepository {
	using VELTEVIK.Model;
	using VELTEVIK.Contracts.PersonRepository;
	using VELTEVIK.Contracts.ConfigRepository;

	public partial class MyPersonRepository : IPersonRepository {
		private readonly IConfigRepository _configRepository;
		private readonly string _pictureFolder;
		private readonly string _pictureFileExtension;
		private readonly string _xmlFileName;
	}
}

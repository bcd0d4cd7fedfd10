/*
 * Supplies the persons file path and picture file path from the application's appSettings section
 * through the IConfigRepository contract.
 */
using VELTEVIK.Contracts.ConfigRepository;

namespace VELTEVIK.ConfigRepository
{
    public class AppConfigRepository : IConfigRepository
    {
        private const string PERSONS_FILE_PATH = "PERSONS_FILE_PATH";
        private const string PICTURE_FILE_PATH = "PICTURE_FILE_PATH";

        private readonly System.Configuration.AppSettingsReader _appSettingsReader;


        public AppConfigRepository()
        {
            _appSettingsReader = new System.Configuration.AppSettingsReader();
        }


        /// <summary>
        /// Reads the setting again on every access instead of caching it; GetValue throws
        /// InvalidOperationException when the key is absent.
        /// </summary>
        public string PersonsFilePath
        {
            get { return (string)_appSettingsReader.GetValue(PERSONS_FILE_PATH, typeof(string)); }
        }

        public string PictureFilePath
        {
            get { return (string)_appSettingsReader.GetValue(PICTURE_FILE_PATH, typeof(string)); }
        }
    }
}

/*
 * Contract for two read-only path settings, for persons and pictures.
 */
namespace VELTEVIK.Contracts.ConfigRepository
{
    public interface IConfigRepository
    {
        string PersonsFilePath { get; }
        string PictureFilePath { get; }
    }
}

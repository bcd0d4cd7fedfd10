/*
 * Plain data class for one person: id, names and picture path.
 */
namespace VELTEVIK.Model
{
    public class Person
    {
        public string Id { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Picture { get; set; }
    }
}

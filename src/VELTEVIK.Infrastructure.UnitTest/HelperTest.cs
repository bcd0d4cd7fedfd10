/*
 * Round-trip test: a Person serialized and then deserialized by Helper keeps all four string
 * properties.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using VELTEVIK.Model;

namespace VELTEVIK.Infrastructure.UnitTest
{
    [TestClass]
    public class HelperTest
    {
        [TestMethod]
        public void PersonSurvivesSerializeAndDeserialize()
        {
            var person = new Person { Id = "7", Firstname = "Anna", Lastname = "Berg", Picture = "images/7.png" };

            // Serialize's output goes straight into Deserialize, so only the round trip is
            // checked, not the serialized form.
            var copy = Helper.Deserialize<Person>(Helper.Serialize(person));

            Assert.AreEqual(person.Id, copy.Id);
            Assert.AreEqual(person.Firstname, copy.Firstname);
            Assert.AreEqual(person.Lastname, copy.Lastname);
            Assert.AreEqual(person.Picture, copy.Picture);
        }
    }
}

using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VELTEVIK.PersonRepository.UnitTest
{
    [TestClass]
    public class MyPersonRepositoryFieldsTest
    {
        [TestMethod]
        public void EachPersonHasNamesAndPictureUnderPictureFolder()
        {
            foreach (var person in new MyPersonRepository(new ConfigRepositoryFake()).GetPersons())
            {
                Assert.IsFalse(string.IsNullOrEmpty(person.Firstname));
                Assert.IsFalse(string.IsNullOrEmpty(person.Lastname));
                Assert.AreEqual(Path.GetFullPath("images/" + person.Id + ".png"), person.Picture);
            }
        }
    }
}

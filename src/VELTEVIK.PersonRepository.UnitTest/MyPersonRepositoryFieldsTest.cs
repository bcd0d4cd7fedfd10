/*
 * Checks MyPersonRepository output: every person has first and last names, and Picture is the
 * absolute path of images/<Id>.png, with the fake config and with AppConfigRepository.
 */
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using VELTEVIK.ConfigRepository;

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
                // Path.GetFullPath resolves against the current working directory, so the expected
                // value depends on where the tests run.
                Assert.AreEqual(Path.GetFullPath("images/" + person.Id + ".png"), person.Picture);
            }
        }

        [TestMethod]
        public void ProgramSettingsFromAppConfigLeadToTheSpeakers()
        {
            var person = new MyPersonRepository(new AppConfigRepository()).GetPersons().First();

            Assert.AreEqual(Path.GetFullPath("images/" + person.Id + ".png"), person.Picture);
        }
    }
}

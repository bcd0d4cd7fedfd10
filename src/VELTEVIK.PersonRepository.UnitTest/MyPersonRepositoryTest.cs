/*
 * Runs one MSTest check that builds MyPersonRepository over the fixed-path configuration and
 * passes only if GetPersons returns at least one item; the per-test initializer does nothing.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using VELTEVIK.Model;

namespace VELTEVIK.PersonRepository.UnitTest
{
    [TestClass]
    public class MyPersonRepositoryTest
    {
        [TestInitialize]
        public void Startup() { }

        [TestMethod]
        public void PersonRepositoryCanGetPersonsFromRepository()
        {
            var persRepository = new MyPersonRepository(new ConfigRepositoryFake());
            var res = persRepository.GetPersons();
            Assert.IsTrue(res.Count() > 0);
        }
    }
}

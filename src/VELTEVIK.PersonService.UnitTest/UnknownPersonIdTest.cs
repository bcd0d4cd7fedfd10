/*
 * Checks that MyPersonService returns null, not an exception, for the id "unknown" over
 * PersonRepositoryFake.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace VELTEVIK.PersonService.UnitTest
{
    [TestClass]
    public class UnknownPersonIdTest
    {
        [TestMethod]
        public void GetPersonByUnknownIdGivesNull()
        {
            var service = new MyPersonService(new PersonRepositoryFake());

            Assert.IsNull(service.GetPersonById("unknown"));
        }
    }
}

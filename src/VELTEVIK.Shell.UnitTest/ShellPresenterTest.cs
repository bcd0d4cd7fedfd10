/*
 * Unit test checking that ShellPresenter keeps the view passed to its constructor, using a
 * do-nothing IShellView fake.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using VELTEVIK.Contracts.Shell;
using VELTEVIK.Shell;

namespace VELTEVIK.Shell.UnitTest {
   
    /// ShellPresenterTest 的摘要描述
    [TestClass]
    public class ShellPresenterTest {
        public ShellPresenterTest () {
        }

        /// <summary>
        /// Backing field for TestContext, which MSTest fills in before running tests.
        /// </summary>
        private TestContext testContextInstance;

        ///取得或設定提供目前測試回合相關資訊和功能的
        ///TestContext。
        public TestContext TestContext {
            get {
                return testContextInstance;
            }
            set {
                testContextInstance = value;
            }
        }

        [TestMethod]
        public void CreatePresenter() {
            var view = new ShellViewFake();
            var sut = new ShellPresenter(view);

            Assert.IsNotNull(sut.View);
            // The fake does not override Equals, so this is reference equality and passes only if
            // the presenter kept the very same instance.
            Assert.AreEqual<IShellView>(view, sut.View);
        }
    }

    public class ShellViewFake : IShellView {
        #region IShellView Members

        /// <summary>
        /// Does nothing, so any call from the presenter cannot affect the assertions.
        /// </summary>
        public void ShowView () {
        }

        #endregion
    }
}

using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sonofagun;
using System.IO;
namespace SonofagunTests
{
    /// <summary>
    ///This is a test class for SonReaderTest and is intended
    ///to contain all SonReaderTest Unit Tests
    ///</summary>
    [TestClass()]
    public class SonReaderTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        private SonReader target;
        #region Additional test attributes
        //Use TestInitialize to run code before running each test
        [TestInitialize()]
        public void MyTestInitialize()
        {
            // Runs before every test, so each test opens the sample recording afresh.
            // FileMode.Open throws if the file is absent, failing every test here.
            Stream stream = new FileStream(@"C:\temp\RECORD\R00001\B001.SON", FileMode.Open);
            target = new SonReader(stream);
        }

        //Use TestCleanup to run code after each test has run
        [TestCleanup()]
        public void MyTestCleanup()
        {
            target.Dispose();
        }
        
        #endregion


        /// <summary>
        ///A test for SonReader Constructor
        ///</summary>
        [TestMethod()]
        public void ConstructorTest()
        {
            // Construction happens in MyTestInitialize; this only confirms it assigned target.
            Assert.IsNotNull(target);
        }

        /// <summary>
        ///A test for ReadLine
        ///</summary>
        [TestMethod()]
        public void ReadLineTest()
        {
            target.ReadLine();

            // Inconclusive reports neither pass nor fail, so this test only fails if ReadLine
            // throws.
            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }

        /// <summary>
        ///A test for ReadLine
        ///</summary>
        [TestMethod()]
        public void Read2LinesTest()
        {
            // The second call checks only that a further read after the first does not throw.
            target.ReadLine();
            target.ReadLine();

            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }
    }
}

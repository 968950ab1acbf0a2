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
            Stream stream = new FileStream("B001.SON", FileMode.Open);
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
            // The sample's first ping holds the returns 10 20 30, so this test fails if ReadLine gives others or
            // throws.
            CollectionAssert.AreEqual(new byte[] { 0x10, 0x20, 0x30 }, target.ReadLine());
        }

        /// <summary>
        ///A test for ReadLine
        ///</summary>
        [TestMethod()]
        public void Read2LinesTest()
        {
            // The second call reads the second ping; a read past the last ping returns null.
            target.ReadLine();
            CollectionAssert.AreEqual(new byte[] { 0x40, 0x21, 0x80, 0xC0 }, target.ReadLine());
            Assert.IsNull(target.ReadLine());
        }
    }
}

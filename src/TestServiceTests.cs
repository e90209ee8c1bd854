/*
 * Asks the test service once per fixture for an integration-test report, then checks one entry per
 * test by its fixed position. Each test checks the entry's service name, then its result flag,
 * then that no error text is present. The tests rely on the service returning entries in exactly
 * the order of these indices.
 */
using Fenlalio.CommonLibrary.SOA;
using NUnit.Framework;
using AlneDex.ZalvaRo.Services.Contracts.Tests;

namespace AlneDex.ZalvaRo.Services.Host.Tests
{
    [TestFixture]
    public class TestServiceTests
    {
        /// <summary>
        /// Shared by every test; set once in Init and only read afterwards.
        /// </summary>
        private IntegrationTestResultDataContractCollection col;

        /// <summary>
        /// Run once per-fixture:
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // Replaced by the service reply below.
            col = new IntegrationTestResultDataContractCollection();
            // The client is disposed when the using block ends, so the call must finish inside it.
            using (var service = new TestsServiceClient())
            {
                col = service.IntegrationTest();
            }
        }

        [Test]
        public void MarketplaceIUsersService()
        {
            // Checking the name first makes a reordered reply fail here, not report on the wrong
            // service.
            Assert.AreEqual("Marketplace.IUsersService", col[0].ServiceName);
            // A failed check throws with the service's error text so the cause shows in the test
            // output.
            if (!col[0].Result)
                throw new AssertionException("Error Message:\n" + col[0].Error);
            // Reached only when Result is true, yet any error text still fails the test.
            Assert.AreEqual(null, col[0].Error);
        }

        [Test]
        public void MarketplaceICompaniesService()
        {
            Assert.AreEqual("Marketplace.ICompaniesService", col[1].ServiceName);
            if (!col[1].Result)
                throw new AssertionException("Error Message:\n" + col[1].Error);
            Assert.AreEqual(null, col[1].Error);
        }

        [Test]
        public void MarketplaceICommonService()
        {
            Assert.AreEqual("Marketplace.ICommonService", col[2].ServiceName);
            if (!col[2].Result)
                throw new AssertionException("Error Message:\n" + col[2].Error);
            Assert.AreEqual(null, col[2].Error);
        }

        [Test]
        public void MarketplaceICatalogsService()
        {
            Assert.AreEqual("Marketplace.ICatalogsService", col[3].ServiceName);
            if (!col[3].Result)
                throw new AssertionException("Error Message:\n" + col[3].Error);
            Assert.AreEqual(null, col[3].Error);
        }

        [Test]
        public void ReferenceDataICoreService()
        {
            Assert.AreEqual("ReferenceData.ICoreService", col[4].ServiceName);
            if (!col[4].Result)
                throw new AssertionException("Error Message:\n" + col[4].Error);
            Assert.AreEqual(null, col[4].Error);
        } 

        [Test]
        public void PaymentGatewayICoreService()
        {
            Assert.AreEqual("PaymentGateway.ICoreService", col[5].ServiceName);
            if (!col[5].Result)
                throw new AssertionException("Error Message:\n" + col[5].Error);
            Assert.AreEqual(null, col[5].Error);
        }

        [Test]
        public void CommunityICompaniesService()
        {
            // Index 6 is the last entry checked; any further entries go untested.
            Assert.AreEqual("Community.ICompaniesService", col[6].ServiceName);
            if (!col[6].Result)
                throw new AssertionException("Error Message:\n" + col[6].Error);
            Assert.AreEqual(null, col[6].Error);
        }
    }
}

/*
 * Declares WCF service contracts grouped by area namespaces, each an empty interface that inherits
 * the single IntegrationTest operation from IIntegrationTestService, plus a separate Tests
 * contract returning a result collection and its client proxy. Because every area contract shares
 * the inherited operation, one class can implement them all with one method.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts
{
    [ServiceContract]
    public interface IIntegrationTestService
    {
        [OperationContract]
        void IntegrationTest();
    }

    namespace Marketplace
    {
        [ServiceContract] public interface IUsersService : IIntegrationTestService { }
        [ServiceContract] public interface ICompaniesService : IIntegrationTestService { }
        [ServiceContract] public interface ICommonService : IIntegrationTestService { }
        [ServiceContract] public interface ICatalogsService : IIntegrationTestService { }
    }

    namespace ReferenceData
    {
        [ServiceContract] public interface ICoreService : IIntegrationTestService { }
    }

    namespace PaymentGateway
    {
        /// <summary>
        /// Same simple name as the ReferenceData contract; only the namespace tells them apart, so
        /// addresses and reported names use full type names.
        /// </summary>
        [ServiceContract] public interface ICoreService : IIntegrationTestService { }
    }

    namespace Community
    {
        [ServiceContract] public interface ICompaniesService : IIntegrationTestService { }
    }

    namespace Tests
    {
        [ServiceContract]
        public interface ITestsService
        {
            [OperationContract]
            IntegrationTestResultDataContractCollection IntegrationTest();
        }

        /// <summary>
        /// The parameterless ClientBase constructor takes its endpoint from configuration; Channel
        /// forwards each call over it.
        /// </summary>
        public class TestsServiceClient : ClientBase<ITestsService>, ITestsService
        {
            public IntegrationTestResultDataContractCollection IntegrationTest()
            {
                return Channel.IntegrationTest();
            }
        }
    }
}

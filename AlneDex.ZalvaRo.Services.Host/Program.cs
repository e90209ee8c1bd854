using System;
using System.ServiceModel;
using System.Threading;
using AlneDex.ZalvaRo.Services.Contracts;

namespace AlneDex.ZalvaRo.Services.Host
{
    public class Services : Contracts.Marketplace.IUsersService, Contracts.Marketplace.ICompaniesService,
        Contracts.Marketplace.ICommonService, Contracts.Marketplace.ICatalogsService,
        Contracts.ReferenceData.ICoreService, Contracts.PaymentGateway.ICoreService,
        Contracts.Community.ICompaniesService
    {
        /// <summary>
        /// One method serves every contract because each inherits the same IntegrationTest; its
        /// empty body means a call succeeds whenever the endpoint answers.
        /// </summary>
        public void IntegrationTest()
        {
        }
    }

    public class Program
    {
        public const string BaseAddress = "http://localhost:8731/";

        public static readonly ServiceHost Host = new ServiceHost(typeof(Services));

        public static void Main()
        {
            // Explicit endpoints: Mono's default ones clash over the base contract.
            foreach (var contract in new[]
            {
                typeof(Contracts.Marketplace.IUsersService), typeof(Contracts.Marketplace.ICompaniesService),
                typeof(Contracts.Marketplace.ICommonService), typeof(Contracts.Marketplace.ICatalogsService),
                typeof(Contracts.ReferenceData.ICoreService), typeof(Contracts.PaymentGateway.ICoreService),
                typeof(Contracts.Community.ICompaniesService)
            })
                Host.AddServiceEndpoint(contract, new BasicHttpBinding(), BaseAddress + contract.FullName);
            Host.Open();
            var tests = new ServiceHost(typeof(TestsService));
            tests.AddServiceEndpoint(typeof(Contracts.Tests.ITestsService), new BasicHttpBinding(), BaseAddress + "Tests");
            tests.Open();
            Console.WriteLine("Listening at " + BaseAddress);
            // Keeps the process, and with it both open hosts, alive.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

/*
 * Calls IntegrationTest on each endpoint of the main host through a new channel, recording success
 * or the exception message per endpoint.
 */
using System;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts;
using AlneDex.ZalvaRo.Services.Contracts.Tests;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Host
{
    public class TestsService : ITestsService
    {
        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            var col = new IntegrationTestResultDataContractCollection();
            // Namespace length plus one for the dot: the 34-character namespace gives 35, so
            // ServiceName becomes "ReferenceData.ICoreService".
            var prefix = typeof(IIntegrationTestService).Namespace.Length + 1;
            foreach (var endpoint in Program.Host.Description.Endpoints)
            {
                var result = new IntegrationTestResultDataContract { ServiceName = endpoint.Contract.ContractType.FullName.Substring(prefix) };
                try
                {
                    // Typed as the base contract, which works because every endpoint exposes that
                    // inherited operation.
                    ChannelFactory<IIntegrationTestService>.CreateChannel(endpoint.Binding, endpoint.Address).IntegrationTest();
                    result.Result = true;
                }
                catch (Exception e)
                {
                    result.Error = e.Message;
                }
                col.Add(result);
            }
            return col;
        }
    }
}

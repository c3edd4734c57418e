using System.Threading;
using System.Web.Services.Protocols;
using LorlaRo.SELNERIORegistration;
using Xunit;

namespace LorlaRo.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void TheRegistrationServiceRefusesBothOperations()
        {
            using (StandIn.Registration())
            {
                Service service = new Service();

                SoapException refusal = Assert.Throws<SoapException>(() => service.Validate("token", "tech@example.org", "machine"));
                Assert.Equal("The registration is refused.", refusal.Message);

                bool? result = null;
                ManualResetEvent done = new ManualResetEvent(false);
                service.TransferMachineCompleted += (sender, e) => { result = e.Result; done.Set(); };
                service.TransferMachineAsync("token", "tech@example.org", "machine");

                Assert.True(done.WaitOne(10000));
                Assert.False(result);
            }
        }
    }
}

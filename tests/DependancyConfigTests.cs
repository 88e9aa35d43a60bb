/*
 * Checks that RegisterDependancies maps each service interface to its class in InstanceFactory and
 * that these registrations are transient.
 */
using Core;
using SE_iLOQ_Integration.App_Start;
using Service;
using Service.Interface;
using Xunit;

namespace Tests
{
    public class DependancyConfigTests
    {
        [Fact]
        public void RegisterDependanciesHandsOutEachServiceAsItsClass()
        {
            // If these registrations already exist, this call changes nothing, because
            // InstanceFactory keeps the first registration of each interface.
            DependancyConfig.RegisterDependancies();

            Assert.IsType<HttpClientContainer>(InstanceFactory.GetInstance<IHttpClientContainer>());
            Assert.IsType<LoginService>(InstanceFactory.GetInstance<ILoginService>());
            Assert.IsType<ZoneService>(InstanceFactory.GetInstance<IZoneService>());
            Assert.IsType<PersonService>(InstanceFactory.GetInstance<IPersonService>());
            Assert.IsType<LockService>(InstanceFactory.GetInstance<ILockService>());
            Assert.IsType<LockGroupService>(InstanceFactory.GetInstance<ILockGroupService>());
            Assert.IsType<EventService>(InstanceFactory.GetInstance<IEventService>());
            // Two lookups of the same interface return two different objects, which shows the
            // registration is transient rather than one shared instance.
            Assert.NotSame(InstanceFactory.GetInstance<IHttpClientContainer>(), InstanceFactory.GetInstance<IHttpClientContainer>());
        }
    }
}

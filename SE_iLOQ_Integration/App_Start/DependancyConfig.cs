using Core;
using Service;
using Service.Interface;

namespace SE_iLOQ_Integration.App_Start
{
    /// <summary>
    /// Registers the iLOQ service layer with the shared container. Transient, so each caller gets its
    /// own instance and sets its own HttpClientContainer on it; a second call changes nothing.
    /// </summary>
    public static class DependancyConfig
    {
        public static void RegisterDependancies()
        {
            InstanceFactory.RegisterTransient<IHttpClientContainer, HttpClientContainer>();
            InstanceFactory.RegisterTransient<ILoginService, LoginService>();
            InstanceFactory.RegisterTransient<IZoneService, ZoneService>();
            InstanceFactory.RegisterTransient<IPersonService, PersonService>();
            InstanceFactory.RegisterTransient<ILockService, LockService>();
            InstanceFactory.RegisterTransient<ILockGroupService, LockGroupService>();
            InstanceFactory.RegisterTransient<IEventService, EventService>();
        }
    }
}

/*
 * Wraps one static SimpleInjector container as a process-wide service locator. Callers register
 * interface-to-implementation or factory mappings as transient or singleton, then resolve them
 * through GetInstance. The register helpers skip any type that already has a registration, so the
 * first mapping for an interface wins and later ones are ignored without error. Reset swaps in a
 * new, empty container and discards all mappings. IsContainerLocked reports whether the current
 * container has locked, which SimpleInjector does on first resolution; after that, new
 * registrations throw.
 */
using System;
using SimpleInjector;

namespace Core
{
    public class InstanceFactory
    {
        /// <summary>
        /// Every method reads this field at call time, so after Reset all registration and
        /// resolution act on the new container.
        /// </summary>
        private static Container _container = new Container();

        public static bool IsContainerLocked()
        {
            return _container.IsLocked;
        }

        public static void Reset()
        {
            _container = new Container();
        }

        public static void RegisterTransient<TInterface, TImplementation>() where TInterface : class where TImplementation : class, TInterface
        {
            Register<TInterface, TImplementation>(Lifestyle.Transient);
        }

        public static void RegisterTransientWithParam<TInterface, TImplementation, TParam>(TParam param)
            where TInterface : class, TParam
            where TImplementation : class, TInterface
            where TParam : class
        {
        }

        public static void RegisterTransient<TInterface>(Func<TInterface> createFunction) where TInterface : class
        {
            Register(createFunction, Lifestyle.Transient);
        }

        public static void RegisterSingleton<TInterface, TImplementation>() where TInterface : class where TImplementation : class, TInterface
        {
            Register<TInterface, TImplementation>(Lifestyle.Singleton);
        }

        public static void RegisterSingleton<TInterface>(Func<TInterface> createFunction) where TInterface : class
        {
            Register(createFunction, Lifestyle.Singleton);
        }

        private static void Register<TInterface, TImplementation>(Lifestyle lifestyle) where TInterface : class where TImplementation : class, TInterface
        {
            // A null result means no mapping exists for TInterface. Checking first keeps a
            // duplicate call from reaching Register, which by default throws for an already
            // registered type.
            if (_container.GetRegistration(typeof(TInterface)) == null)
            {
                _container.Register<TInterface, TImplementation>(lifestyle);
            }
        }

        private static void Register<TInterface>(Func<TInterface> createFunction, Lifestyle lifestyle) where TInterface : class
        {
            if (_container.GetRegistration(typeof(TInterface)) == null)
            {
                _container.Register(createFunction, lifestyle);
            }
        }

        private static void Register<TInterface, TImplementation, TParam>(Lifestyle lifestyle, TParam param)
            where TInterface : class, new()
            where TImplementation : class, TInterface
        {
            if (_container.GetRegistration(typeof(TInterface)) == null)
            {
                _container.Register<TInterface>(() => (TImplementation) Activator.CreateInstance(typeof(TImplementation), param));
            }
        }

        public static TInterface GetInstance<TInterface>() where TInterface : class
        {
            try
            {
                return _container.GetInstance<TInterface>();
            }
            catch (ActivationException activationException)
            {
                // The requested type's full name goes into the message, for example "An error
                // occured getting an instance of Core.IFoo". The original exception is kept as
                // InnerException.
                throw new Exception("An error occured getting an instance of {0}".FormatWith(typeof(TInterface).FullName), activationException);
            }
            catch (Exception ex)
            {
                // Any other failure is rewrapped with the same message and the original as its
                // inner exception.
                throw new Exception(ex.Message, ex);
            }
        }
    }
}

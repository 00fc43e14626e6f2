/*
 * Scans an assembly for types tagged with RegisterAttribute and registers each in an Autofac
 * container, under the attribute's key and service type, exposed through a static property.
 */
using System.Reflection;

namespace Autofac
{
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(Type service, object key)
        {
            Service = service;
            Key = key;
        }

        public Type Service { get; }
        public object Key { get; }
    }

    public static class DependencyInjection
    {
        public static IContainer Container { get; private set; }

        public static void Register(Assembly assembly)
        {
            var builder = new ContainerBuilder();
            foreach (var type in assembly.GetTypes())
                foreach (var register in type.GetCustomAttributes<RegisterAttribute>())
                    builder.RegisterType(type).Keyed(register.Key, register.Service);
            // Each call replaces Container with one holding only this assembly's types; Container
            // is null until the first call.
            Container = builder.Build();
        }
    }
}

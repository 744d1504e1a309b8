/*
 * Registers classes with the dependency-injection container by scanning assemblies for concrete
 * classes that implement a lifetime marker interface. ServiceRegister maps each of a class's other
 * interfaces to the class, while ServiceRegisterLite registers the class under its own type. In
 * both, a class with more than one marker takes the first match in the order transient, singleton,
 * scoped. An empty assembly list registers nothing.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;


namespace DORVOLIO.Services
{
    public static partial class ServiceCollectionExtension
    {
        /// <summary>
        /// A marked class whose only interface is its marker gets no registration from this method.
        /// </summary>
        public static void ServiceRegister(this IServiceCollection services, params Assembly[] assemblies)
        {
            if (assemblies.Count() <= 0)
            {
                return;
            }

            foreach (var assembly in assemblies)
            {
                var types = assembly.GetTypes().Where(type => type.IsClass && !type.IsAbstract);

                foreach (var type in types)
                {
                    //如果实现了生命周期接口
                    if (typeof(ITransientDependency).IsAssignableFrom(type))
                    {
                        // Exclusion goes by name text: any interface whose full name contains
                        // ITransientDependency is skipped, including a nested marker whose full
                        // name is prefixed by its declaring class. GetInterfaces also returns
                        // interfaces inherited from base classes, so those get registered too.
                        var interfaces = type.GetInterfaces().Where(p => !p.FullName.Contains("ITransientDependency"));

                        //注册service -> implementationType
                        foreach (var face in interfaces)
                        {
                            //注册成暂时性
                            services.AddTransient(face, type);
                        }
                    }
                    else if (typeof(ISingletonDependency).IsAssignableFrom(type))
                    {
                        var interfaces = type.GetInterfaces().Where(p => !p.FullName.Contains("ISingletonDependency"));

                        foreach (var face in interfaces)
                        {
                            //注册成单例
                            services.AddSingleton(face, type);
                        }
                    }
                    else if (typeof(IScopedDependency).IsAssignableFrom(type))
                    {
                        var interfaces = type.GetInterfaces().Where(p => !p.FullName.Contains("IScopedDependency"));

                        foreach (var face in interfaces)
                        {
                            //注册成作用域
                            services.AddScoped(face, type);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Because registration is by concrete type, consumers must request the class itself, for
        /// example AmazonService, rather than an interface.
        /// </summary>
        public static void ServiceRegisterLite(this IServiceCollection services, params Assembly[] assemblies)
        {
            if (assemblies.Count() <= 0)
            {
                return;
            }

            foreach (var assembly in assemblies)
            {
                // The query already filters for marked classes, so the if chain below only has to
                // choose the lifetime.
                var types = from type in assembly.GetTypes()
                            where type.IsClass &&
                            !type.IsAbstract &&
                            (typeof(ITransientDependency).IsAssignableFrom(type) ||
                            typeof(ISingletonDependency).IsAssignableFrom(type) ||
                            typeof(IScopedDependency).IsAssignableFrom(type))
                            select type;

                foreach (var type in types)
                {
                    //如果实现了生命周期接口
                    if (typeof(ITransientDependency).IsAssignableFrom(type))
                    {
                        services.AddTransient(type);
                    }
                    else if (typeof(ISingletonDependency).IsAssignableFrom(type))
                    {
                        services.AddSingleton(type);
                    }
                    else if (typeof(IScopedDependency).IsAssignableFrom(type))
                    {
                        services.AddScoped(type);
                    }
                }
            }
        }

    }
}

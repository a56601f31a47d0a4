// Stand-in for the maker's container framework: only the members that src/DependencyInversion calls.
// The container's real work is handed on to Microsoft.Extensions.DependencyInjection.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Solribex.Infraestrutura.Dependency;

namespace Solribex.Infraestrutura.Dependency
{
    /// <summary>
    /// One registration of a class with the container, held as a service descriptor.
    /// </summary>
    public sealed class ContainerRegistration
    {
        public ContainerRegistration(ServiceDescriptor descriptor) => Descriptor = descriptor;

        public ServiceDescriptor Descriptor { get; }
    }
}

namespace Solribex.Framework.Infraestrutura.DependencyInversion
{
    /// <summary>
    /// Takes its registrations once, in its constructor, and builds the container that the host
    /// program resolves from.
    /// </summary>
    public abstract class ImmutableContainerBuilder
    {
        private readonly IServiceCollection _services = new ServiceCollection();

        protected ImmutableContainerBuilder(IEnumerable<ContainerRegistration> registrations)
        {
            foreach (var registration in registrations)
                _services.Add(registration.Descriptor);
        }

        protected static ContainerRegistration CreateTransient<T>()
            => new(ServiceDescriptor.Transient(typeof(T), typeof(T)));

        public IServiceProvider Build() => _services.BuildServiceProvider();
    }
}

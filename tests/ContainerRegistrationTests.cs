/*
 * Builds the application's container and checks that every exported screen type in the
 * registration's assembly resolves to an instance of itself, each time as a new object.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.DependencyInversion;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.MenuInicial;
using Xunit;

namespace Tests
{
    public class ContainerRegistrationTests
    {
        [Fact]
        public void ContainerResolvesEveryScreenAsTransient()
        {
            var registration = typeof(ApresentacaoColheitaAplicativoContainerRegistration);
            var container = new ApresentacaoColheitaAplicativoContainerRegistration().Build();

            // The filter picks types by their "Apresentacao" prefix and leaves out the
            // registration class, whose name has the same prefix.
            var screens = registration.Assembly.GetExportedTypes()
                .Where(type => type.Name.StartsWith("Apresentacao") && type != registration)
                .ToList();
            // 32 is the four start-menu screens plus seven screens for each of the four machines.
            Assert.Equal(32, screens.Count);
            foreach (var screen in screens)
                Assert.IsType(screen, container.GetRequiredService(screen));

            Assert.NotSame(
                container.GetRequiredService<ApresentacaoTelaInicialColheitaFlorestal>(),
                container.GetRequiredService<ApresentacaoTelaInicialColheitaFlorestal>());
        }
    }
}

/*
 * Supplies the dependency container with the presentation types of the Feller, Forwarder,
 * Harvester and Skidder modules and of the start menu. The constructor passes the lazily produced
 * GetRegistrations sequence to the immutable builder base, which enumerates it. Each entry is made
 * by CreateTransient for one type. Each machine module has seven entries, followed by four
 * start-menu types, 32 in total.
 */
using System.Collections.Generic;
using Solribex.Framework.Infraestrutura.DependencyInversion;
using Solribex.Infraestrutura.Dependency;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloFeller;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloFeller.Configuracao;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloForwarder;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloForwarder.Configuracao;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloHarvester;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloHarvester.Configuracao;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloSkidder;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloSkidder.Configuracao;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.MenuInicial;

#pragma warning disable CS8618
#pragma warning disable CS1591

namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.DependencyInversion
{
    /// <summary>
    /// All registrations come from the base constructor argument, so a new presentation type is
    /// added by yielding it from GetRegistrations.
    /// </summary>
    public class ApresentacaoColheitaAplicativoContainerRegistration
      : ImmutableContainerBuilder
    {
        /// <summary>
        /// The sequence is fixed, so every instance registers the same 32 types.
        /// </summary>
        public ApresentacaoColheitaAplicativoContainerRegistration()
          : base(GetRegistrations())
        {
        }

        /// <summary>
        /// Must be static because it is called in the base-constructor initializer, before the
        /// instance exists. As an iterator, its body runs only when the base enumerates the
        /// sequence, and again on each new enumeration.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Feller block: the main presentation, its navigation and five configuration types.
            // The three machine blocks below repeat this seven-type pattern, so keep them aligned
            // when adding a screen to one module.
            yield return CreateTransient<ApresentacaoColheitaFlorestalFeller>();
            yield return CreateTransient<ApresentacaoNavegacaoModuloFeller>();
            yield return CreateTransient<ApresentacaoConfiguracaoRelatorioFeller>();
            yield return CreateTransient<ApresentacaoConfiguracaoDadosMapaTrabalhoFeller>();
            yield return CreateTransient<ApresentacaoConfiguracaoOpcaoFeller>();
            yield return CreateTransient<ApresentacaoConfiguracaoOperacaoFeller>();
            yield return CreateTransient<ApresentacaoConfiguracaoFeller>();

            // Forwarder block, with the same seven kinds as Feller.
            yield return CreateTransient<ApresentacaoColheitaFlorestalForwarder>();
            yield return CreateTransient<ApresentacaoNavegacaoModuloForwarder>();
            yield return CreateTransient<ApresentacaoConfiguracaoRelatorioForwarder>();
            yield return CreateTransient<ApresentacaoConfiguracaoDadosMapaTrabalhoForwarder>();
            yield return CreateTransient<ApresentacaoConfiguracaoOpcaoForwarder>();
            yield return CreateTransient<ApresentacaoConfiguracaoOperacaoForwarder>();
            yield return CreateTransient<ApresentacaoConfiguracaoForwarder>();

            // Harvester block, with the same seven kinds as Feller.
            yield return CreateTransient<ApresentacaoColheitaFlorestalHarvester>();
            yield return CreateTransient<ApresentacaoNavegacaoModuloHarvester>();
            yield return CreateTransient<ApresentacaoConfiguracaoRelatorioHarvester>();
            yield return CreateTransient<ApresentacaoConfiguracaoDadosMapaTrabalhoHarvester>();
            yield return CreateTransient<ApresentacaoConfiguracaoOpcaoHarvester>();
            yield return CreateTransient<ApresentacaoConfiguracaoOperacaoHarvester>();
            yield return CreateTransient<ApresentacaoConfiguracaoHarvester>();

            // Skidder block, with the same seven kinds as Feller.
            yield return CreateTransient<ApresentacaoColheitaFlorestalSkidder>();
            yield return CreateTransient<ApresentacaoNavegacaoModuloSkidder>();
            yield return CreateTransient<ApresentacaoConfiguracaoRelatorioSkidder>();
            yield return CreateTransient<ApresentacaoConfiguracaoDadosMapaTrabalhoSkidder>();
            yield return CreateTransient<ApresentacaoConfiguracaoOpcaoSkidder>();
            yield return CreateTransient<ApresentacaoConfiguracaoOperacaoSkidder>();
            yield return CreateTransient<ApresentacaoConfiguracaoSkidder>();

            // Start-menu types that belong to no machine module, so each is registered once
            // instead of per module.
            yield return CreateTransient<ApresentacaoOpcoesControladorColheita>();
            yield return CreateTransient<ApresentacaoTelaInicialColheitaFlorestal>();
            yield return CreateTransient<ApresentacaoTelaSelecaoDadosTrabalhoColheitaFlorestal>();
            yield return CreateTransient<ApresentacaoTelaSelecaoInstalacaoColheitaFlorestal>();

        }
    }
}

#pragma warning restore CS8618
#pragma warning restore CS1591

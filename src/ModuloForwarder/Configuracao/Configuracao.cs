namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloForwarder.Configuracao
{
    /// <summary>Report screen of the forwarder.</summary>
    public class ApresentacaoConfiguracaoRelatorioForwarder
    {
    }

    /// <summary>Work-map data screen of the forwarder.</summary>
    public class ApresentacaoConfiguracaoDadosMapaTrabalhoForwarder
    {
    }

    /// <summary>Option screen of the forwarder.</summary>
    public class ApresentacaoConfiguracaoOpcaoForwarder
    {
    }

    /// <summary>Operation screen of the forwarder.</summary>
    public class ApresentacaoConfiguracaoOperacaoForwarder
    {
    }

    /// <summary>Configuration screen of the forwarder.</summary>
    public class ApresentacaoConfiguracaoForwarder
    {
    }
}

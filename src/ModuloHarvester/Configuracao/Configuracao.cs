namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloHarvester.Configuracao
{
    /// <summary>Report screen of the harvester.</summary>
    public class ApresentacaoConfiguracaoRelatorioHarvester
    {
    }

    /// <summary>Work-map data screen of the harvester.</summary>
    public class ApresentacaoConfiguracaoDadosMapaTrabalhoHarvester
    {
    }

    /// <summary>Option screen of the harvester.</summary>
    public class ApresentacaoConfiguracaoOpcaoHarvester
    {
    }

    /// <summary>Operation screen of the harvester.</summary>
    public class ApresentacaoConfiguracaoOperacaoHarvester
    {
    }

    /// <summary>Configuration screen of the harvester.</summary>
    public class ApresentacaoConfiguracaoHarvester
    {
    }
}

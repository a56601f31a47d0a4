namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloFeller.Configuracao
{
    /// <summary>Report screen of the feller.</summary>
    public class ApresentacaoConfiguracaoRelatorioFeller
    {
    }

    /// <summary>Work-map data screen of the feller.</summary>
    public class ApresentacaoConfiguracaoDadosMapaTrabalhoFeller
    {
    }

    /// <summary>Option screen of the feller.</summary>
    public class ApresentacaoConfiguracaoOpcaoFeller
    {
    }

    /// <summary>Operation screen of the feller.</summary>
    public class ApresentacaoConfiguracaoOperacaoFeller
    {
    }

    /// <summary>Configuration screen of the feller.</summary>
    public class ApresentacaoConfiguracaoFeller
    {
    }
}

namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloSkidder.Configuracao
{
    /// <summary>Report screen of the skidder.</summary>
    public class ApresentacaoConfiguracaoRelatorioSkidder
    {
    }

    /// <summary>Work-map data screen of the skidder.</summary>
    public class ApresentacaoConfiguracaoDadosMapaTrabalhoSkidder
    {
    }

    /// <summary>Option screen of the skidder.</summary>
    public class ApresentacaoConfiguracaoOpcaoSkidder
    {
    }

    /// <summary>Operation screen of the skidder.</summary>
    public class ApresentacaoConfiguracaoOperacaoSkidder
    {
    }

    /// <summary>Configuration screen of the skidder.</summary>
    public class ApresentacaoConfiguracaoSkidder
    {
    }
}

namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.MenuInicial
{
    /// <summary>Controller options screen, shared by all machines.</summary>
    public class ApresentacaoOpcoesControladorColheita
    {
    }

    /// <summary>Start screen of the harvesting application.</summary>
    public class ApresentacaoTelaInicialColheitaFlorestal
    {
    }

    /// <summary>Work-data selection screen.</summary>
    public class ApresentacaoTelaSelecaoDadosTrabalhoColheitaFlorestal
    {
    }

    /// <summary>Installation selection screen.</summary>
    public class ApresentacaoTelaSelecaoInstalacaoColheitaFlorestal
    {
    }
}

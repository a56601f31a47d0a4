namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloSkidder
{
    /// <summary>Harvesting view of the skidder.</summary>
    public class ApresentacaoColheitaFlorestalSkidder
    {
    }

    /// <summary>Navigation of the skidder module.</summary>
    public class ApresentacaoNavegacaoModuloSkidder
    {
    }
}

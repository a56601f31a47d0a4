namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloForwarder
{
    /// <summary>Harvesting view of the forwarder.</summary>
    public class ApresentacaoColheitaFlorestalForwarder
    {
    }

    /// <summary>Navigation of the forwarder module.</summary>
    public class ApresentacaoNavegacaoModuloForwarder
    {
    }
}

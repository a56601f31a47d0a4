namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloHarvester
{
    /// <summary>Harvesting view of the harvester.</summary>
    public class ApresentacaoColheitaFlorestalHarvester
    {
    }

    /// <summary>Navigation of the harvester module.</summary>
    public class ApresentacaoNavegacaoModuloHarvester
    {
    }
}

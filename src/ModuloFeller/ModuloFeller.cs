namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloFeller
{
    /// <summary>Harvesting view of the feller.</summary>
    public class ApresentacaoColheitaFlorestalFeller
    {
    }

    /// <summary>Navigation of the feller module.</summary>
    public class ApresentacaoNavegacaoModuloFeller
    {
    }
}

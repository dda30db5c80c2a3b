namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
    /// <summary>
    /// The repository of function link providers.
    /// </summary>
    public interface IFunctionLinkProviderRepository
    {
    }
}

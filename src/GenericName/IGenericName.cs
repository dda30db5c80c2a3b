namespace Welbetor.IA.iPCS.Platform.View.Graphic.GenericName
{
    /// <summary>
    /// The name element of a graphic page.
    /// </summary>
    public interface IGenericName
    {
    }
}

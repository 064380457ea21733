namespace Prirotra.Redux
{
    /// <summary>
    /// A view, cell or adapter that shows props of type <typeparamref name="T"/>.
    /// </summary>
    public interface ISetProps<in T>
    {
        void SetProps(T newProps);
    }
}

namespace Components.Core
{
    /// <summary>
    /// Shows a short message to the user.
    /// </summary>
    public interface IToastService
    {
        void Show(string message);
    }
}

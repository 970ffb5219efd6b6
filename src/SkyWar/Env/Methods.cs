namespace SkyWar.Env
{
    /// <summary>
    /// Helpers that the drone scripts import as Methods.
    /// </summary>
    public static class Methods
    {
    }
}

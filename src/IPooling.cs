/// <summary>
/// An object that the pool keeps under the id it gives.
/// </summary>
public interface IPooling
{
    int GetID();
}

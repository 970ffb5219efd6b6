/*
 * Pooled terrain piece that hands its GameObject back to the pool once it drops below y = -25.
 */
using UnityEngine;

public class TerrainScript : MonoBehaviour, IPooling
{
    public int idPool;

    public virtual int GetID()
    {
        return idPool;
    }

    void LateUpdate()
    {
        if (transform.position.y < -25)
        {
            PoolingManager.PoolObject(gameObject);
        }
    }
}

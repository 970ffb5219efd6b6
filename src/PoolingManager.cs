using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Switches objects off and keeps them by pool id for reuse.
/// </summary>
public static class PoolingManager
{
    static readonly Dictionary<int, Queue<GameObject>> s_Pools = new();

    public static void PoolObject(GameObject obj)
    {
        obj.SetActive(false);
        int id = obj.GetComponent<IPooling>().GetID();
        if (!s_Pools.TryGetValue(id, out var pool))
        {
            s_Pools[id] = pool = new Queue<GameObject>();
        }
        pool.Enqueue(obj);
    }
}

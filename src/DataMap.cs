/*
 * Serializable map asset holding background ID arrays and terrain entries, each with an ID,
 * position, rotation and scale.
 */
using UnityEngine;

[System.Serializable]
public class TerrainSerializable
{
    public int id;
    public Vector3 position;
    public Vector3 eulerAngles;
    public Vector3 scale;
}

[CreateAssetMenu(fileName = "DataMap", menuName = "Datas/DataMaps", order = 1)]
public class DataMap : ScriptableObject
{
    public int[] listLoopBackgrounds;
    public int[] listBackgrounds;
    public TerrainSerializable[] listTerrains;
}

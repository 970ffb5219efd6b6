/*
 * Tests the game scripts on the stub engine by calling Unity messages through SendMessage. They
 * check four things: terrain goes back to the pool by height, drones shoot only between the start
 * and end of a fight, the shadow settings pick up the sun on Awake, and a map survives a JSON
 * round trip.
 */
using System.Reflection;
using SkyWar.Drone;
using SkyWar.Shadow;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// The two heights bracket the line. A piece at -24 stays active and one at -26 is switched
    /// off.
    /// </summary>
    [Theory]
    [InlineData(-24f, true)]
    [InlineData(-26f, false)]
    public void TerrainGoesBackToThePoolBelowTheLine(float y, bool active)
    {
        var piece = new GameObject();
        piece.transform.position = new Vector3 { y = y };
        var terrain = piece.AddComponent<TerrainScript>();
        terrain.idPool = 7;
        piece.SendMessage("LateUpdate");
        Assert.Equal(active, piece.activeSelf);
        // The pool id must come back unchanged from GetID.
        Assert.Equal(7, terrain.GetID());
    }

    [Fact]
    public void DronesShootOnlyDuringTheFight()
    {
        Fight<DroneBomber_Attack, DroneBomber_Actions>();
        Fight<DroneGoalkeeper_Attack, DroneGoalkeeper_Actions>();
        Fight<DroneLaser_Attack, DroneLaser_Actions>();
    }

    /// <summary>
    /// One drone runs all three endings in turn. Each pass restarts the fight with ActionStart, so
    /// every ending must stop the shots and a later start must be able to resume them.
    /// </summary>
    static void Fight<TAttack, TActions>() where TAttack : Component, new() where TActions : Drone_Actions, new()
    {
        var drone = new GameObject();
        var shots = drone.AddComponent<ParticleSystem>();
        drone.AddComponent<TAttack>();
        var actions = drone.AddComponent<TActions>();
        drone.SendMessage("OnValidate");
        foreach (var end in new[] { "Stop", "ActionDefeat", "ActionVictory" })
        {
            actions.ActionStart();
            Assert.True(shots.isPlaying);
            typeof(TActions).GetMethod(end).Invoke(actions, null);
            Assert.False(shots.isPlaying);
        }
    }

    [Fact]
    public void ShadowSettingsTakeTheSunOnAwake()
    {
        var sun = new GameObject();
        sun.transform.position = new Vector3 { x = 3, y = 4, z = 5 };
        var settings = new GameObject().AddComponent<ShadowSystemSettings>();
        typeof(ShadowSystemSettings).GetField("m_Sun", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, sun.transform);
        settings.gameObject.SendMessage("Awake");
        Assert.Same(settings, ShadowSystemSettings.Settings);
        // The conversion to Vector2 keeps x and y and drops z = 5.
        Assert.Equal(new Vector2 { x = 3, y = 4 }, settings.SunPosition);

        // Here m_Sun is never set, so Awake must cope with a missing sun and leave a zero
        // position.
        var sunless = new GameObject().AddComponent<ShadowSystemSettings>();
        sunless.gameObject.SendMessage("Awake");
        Assert.Equal(Vector2.zero, sunless.SunPosition);
    }

    [Fact]
    public void DataMapComesBackThroughJson()
    {
        var map = ScriptableObject.CreateInstance<DataMap>();
        // Both lists share one array, which the serializer writes out twice.
        map.listLoopBackgrounds = map.listBackgrounds = new[] { 3 };
        map.listTerrains = new[] { new TerrainSerializable(), new TerrainSerializable { eulerAngles = new Vector3 { z = 90 } } };
        var json = JsonUtility.ToJson(map);
        var back = JsonUtility.FromJson<DataMap>(json);
        Assert.Equal(90, back.listTerrains[1].eulerAngles.z);
        // Comparing the JSON text checks that every written field reads back to the same value.
        Assert.Equal(json, JsonUtility.ToJson(back));
    }
}

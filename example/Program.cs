/*
 * Builds objects on the stub engine and calls their Unity messages by hand, printing what each
 * script does. It sets up a shadow settings component with a sun, three terrain pieces at falling
 * heights, and three drone fights that each end a different way. It then serializes a map asset.
 */
using System;
using System.Reflection;
using SkyWar.Drone;
using SkyWar.Shadow;
using UnityEngine;

var sun = new GameObject();
sun.transform.position = new Vector3 { x = 12, y = 30, z = -4 };
var shadow = new GameObject().AddComponent<ShadowSystemSettings>();
// The sun field is private, so reflection sets it before Awake reads it.
typeof(ShadowSystemSettings).GetField("m_Sun", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(shadow, sun.transform);
shadow.gameObject.SendMessage("Awake");
var settings = ShadowSystemSettings.Settings;
Console.WriteLine($"Shadow: sun at ({settings.SunPosition.x}, {settings.SunPosition.y}), distance {settings.Distance}");

// Each piece gets its own pool id, and the printed flag is just the inverse of activeSelf after
// LateUpdate.
foreach (var (id, y) in new[] { (1, 0f), (2, -25f), (3, -40f) })
{
    var piece = new GameObject();
    piece.transform.position = new Vector3 { y = y };
    piece.AddComponent<TerrainScript>().idPool = id;
    piece.SendMessage("LateUpdate");
    Console.WriteLine($"Terrain {id} at y = {y}: pooled {!piece.activeSelf}");
}

Fight<DroneBomber_Attack, DroneBomber_Actions>("Stop");
Fight<DroneGoalkeeper_Attack, DroneGoalkeeper_Actions>("ActionDefeat");
Fight<DroneLaser_Attack, DroneLaser_Actions>("ActionVictory");

var map = ScriptableObject.CreateInstance<DataMap>();
map.listLoopBackgrounds = new[] { 0, 1 };
map.listBackgrounds = new[] { 2 };
map.listTerrains = new[] { new TerrainSerializable { id = 1 }, new TerrainSerializable { id = 3 } };
Console.WriteLine($"DataMap: {JsonUtility.ToJson(map)}");

static void Fight<TAttack, TActions>(string end) where TAttack : Component, new() where TActions : Drone_Actions, new()
{
    var drone = new GameObject();
    var shots = drone.AddComponent<ParticleSystem>();
    drone.AddComponent<TAttack>();
    var actions = drone.AddComponent<TActions>();
    // The attack scripts cache the ParticleSystem into m_Shots here. This must run before
    // AutoShoot or StopShoot can reach it.
    drone.SendMessage("OnValidate");
    Console.Write($"{typeof(TActions).Name} shots: OnValidate {shots.isPlaying}");
    actions.ActionStart();
    Console.Write($", ActionStart {shots.isPlaying}");
    // The ending is looked up by name among public methods and run with no arguments.
    typeof(TActions).GetMethod(end).Invoke(actions, null);
    Console.WriteLine($", {end} {shots.isPlaying}");
}

/*
 * An empty MonoBehaviour component with no fields, state or behaviour.
 */
using UnityEngine;

namespace SkyWar.Drone
{
    public class Drone_Outlook : MonoBehaviour
    {
    }
}

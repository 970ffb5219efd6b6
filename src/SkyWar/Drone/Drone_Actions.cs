using UnityEngine;

namespace SkyWar.Drone
{
    /// <summary>
    /// Base of the drone actions that the fight calls.
    /// </summary>
    public abstract class Drone_Actions : MonoBehaviour
    {
        protected virtual void OnValidate()
        {
        }

        public abstract void ActionStart();

        public abstract void Stop();

        public virtual void ActionDefeat()
        {
        }

        public virtual void ActionVictory()
        {
        }
    }
}

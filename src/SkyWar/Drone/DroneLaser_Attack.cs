using UnityEngine;

namespace SkyWar.Drone
{
    /// <summary>
    /// Plays the laser drone's shots on its ParticleSystem.
    /// </summary>
    public class DroneLaser_Attack : MonoBehaviour
    {
        [SerializeField, HideInInspector] ParticleSystem m_Shots;

        void OnValidate()
        {
            m_Shots = GetComponent<ParticleSystem>();
        }

        public void AutoShoot()
        {
            m_Shots.Play();
        }

        public void StopShoot()
        {
            m_Shots.Stop();
        }
    }
}

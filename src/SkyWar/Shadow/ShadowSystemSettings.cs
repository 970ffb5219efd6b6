/*
 * Publishes one scene component through the static Settings property and captures the sun's
 * position once in Awake for other code to read.
 */
using UnityEngine;

namespace SkyWar.Shadow
{
    public sealed class ShadowSystemSettings : MonoBehaviour
    {
        [SerializeField]
        private Transform m_Sun;

        [Range(0.1f, 2.0f)]
        public float Distance = 1.0f;

        public static ShadowSystemSettings Settings
        {
            get;
            private set;
        }

        public Vector2 SunPosition
        {
            get;
            private set;
        }

        void Awake()
        {
            // If several instances exist, the last one to run Awake owns Settings.
            Settings = this;

            // Converting Vector3 to Vector2 drops z. With no sun assigned, this is (0,0), and it
            // is never refreshed after Awake.
            SunPosition = m_Sun ? m_Sun.position : Vector2.zero;
        }

        // Use this for initialization
        void Start()
        {
        }
    }
}

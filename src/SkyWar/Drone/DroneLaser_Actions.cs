/*
 * Drives the laser drone's attack component from the common drone actions. ActionStart starts
 * auto-shooting, and Stop, ActionDefeat and ActionVictory stop it, with defeat and victory
 * invoking the base behaviour first.
 */
using UnityEngine;
using UnityEngine.UI;


using Methods = SkyWar.Env.Methods;

namespace SkyWar.Drone
{
    public class DroneLaser_Actions : Drone_Actions
    {
        /// <summary>
        /// This is cached through OnValidate and stored with the serialized object, not looked up
        /// during play. It stays null without a DroneLaser_Attack.
        /// </summary>
        [SerializeField, HideInInspector] DroneLaser_Attack m_AttackScript;

        protected override void OnValidate()
        {
            base.OnValidate();

            m_AttackScript = GetComponent<DroneLaser_Attack>();
        }

        public override void ActionStart()
        {
            m_AttackScript.AutoShoot();
        }

        public override void Stop()
        {
            m_AttackScript.StopShoot();
        }

        public override void ActionDefeat()
        {
            base.ActionDefeat();
            m_AttackScript.StopShoot();
        }
        public override void ActionVictory()
        {
            base.ActionVictory();
            m_AttackScript.StopShoot();
        }
    }
}

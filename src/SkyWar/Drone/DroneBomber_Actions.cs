/*
 * Routes the shared drone action calls to the bomber's attack component. ActionStart begins
 * automatic shooting, and Stop, ActionDefeat and ActionVictory halt it, with the last two running
 * the base handling first.
 */
using UnityEngine;
using UnityEngine.UI;


using Methods = SkyWar.Env.Methods;

namespace SkyWar.Drone
{
    public class DroneBomber_Actions : Drone_Actions
    {
        public Transform player;

        /// <summary>
        /// OnValidate fills this in the editor and Unity saves the value, so no lookup is needed at
        /// runtime. It is null if the object lacks a DroneBomber_Attack.
        /// </summary>
        [SerializeField, HideInInspector] DroneBomber_Attack m_AttackScript;

        protected override void OnValidate()
        {
            base.OnValidate();

            m_AttackScript = GetComponent<DroneBomber_Attack>();
        }

        private void OnEnable()
        {
        }

        void Update()
        {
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

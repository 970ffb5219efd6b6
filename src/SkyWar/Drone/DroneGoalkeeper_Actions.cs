/*
 * Connects the goalkeeper drone's action calls to its attack component. Starting turns on
 * automatic shooting, and stopping, defeat or victory turn it off, with defeat and victory calling
 * the base version beforehand.
 */
using UnityEngine;
using UnityEngine.UI;


using Methods = SkyWar.Env.Methods;

namespace SkyWar.Drone
{
    public class DroneGoalkeeper_Actions : Drone_Actions
    {
        /// <summary>
        /// OnValidate finds this sibling component in the editor and serializes it for runtime use.
        /// The value is null when no DroneGoalkeeper_Attack is attached.
        /// </summary>
        [SerializeField, HideInInspector] DroneGoalkeeper_Attack m_AttackScript;

        protected override void OnValidate()
        {
            base.OnValidate();

            m_AttackScript = GetComponent<DroneGoalkeeper_Attack>();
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

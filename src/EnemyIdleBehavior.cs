/*
 * Empty animator state behaviour; attaching it adds no logic to the state.
 */
using UnityEngine;

public class EnemyIdleBehavior : StateMachineBehaviour
{
    
}

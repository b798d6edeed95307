/*
 * Wraps an Animator, a SpriteRenderer and a transform so other enemy scripts can drive movement,
 * attack, hurt and death animation by parameter name. The bool and trigger setters do nothing when
 * the animator is missing, the name is empty, or the controller has no parameter with that exact
 * name, so a controller without one of them is simply skipped. ResetToDefault clears the visuals
 * and every bool and trigger, then restarts the Idle state.
 */
using UnityEngine;

namespace Level2.Enemies
{
    public class EnemyAnimation : MonoBehaviour
    {
        [Header("References")]
        [SerializeField] private Animator animator;
        [SerializeField] private SpriteRenderer spriteRenderer;
        [SerializeField] private Transform visualTransform;

        [Header("Parameters")]
        [SerializeField] private string moveParam = "IsMoving";
        [SerializeField] private string attackParam = "IsAttacking";
        [SerializeField] private string dieTrigger = "Die";
        [SerializeField] private string hurtTrigger = "Hurt";

        /// <summary>
        /// Unassigned references fall back to components on this object, and visualTransform falls
        /// back to this object's own transform, so it is never null after Awake.
        /// </summary>
        private void Awake()
        {
            if (animator == null)
                animator = GetComponent<Animator>();

            if (spriteRenderer == null)
                spriteRenderer = GetComponent<SpriteRenderer>();

            if (visualTransform == null)
                visualTransform = transform;
        }

        public void SetMoving(bool value)
        {
            SetBool(moveParam, value);
        }

        public void SetAttacking(bool value)
        {
            SetBool(attackParam, value);
        }

        public void PlayDeath()
        {
            SetTrigger(dieTrigger);
        }

        public void PlayHurt()
        {
            SetTrigger(hurtTrigger);
        }

        private void SetBool(string param, bool value)
        {
            if (animator == null || string.IsNullOrEmpty(param)) return;
            if (!HasParameter(param)) return;
            animator.SetBool(param, value);
        }

        private void SetTrigger(string param)
        {
            if (animator == null || string.IsNullOrEmpty(param)) return;
            if (!HasParameter(param)) return;
            animator.SetTrigger(param);
        }

        /// <summary>
        /// Scans the controller's whole parameter list on every set call; names must match exactly,
        /// case included.
        /// </summary>
        private bool HasParameter(string paramName)
        {
            foreach (AnimatorControllerParameter param in animator.parameters)
            {
                if (param.name == paramName) return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the setters, this does not check that the state exists: the name goes straight to
        /// Animator.Play with its default layer argument.
        /// </summary>
        public void PlayAnimation(string stateName)
        {
            if (animator == null || string.IsNullOrEmpty(stateName)) return;
            animator.Play(stateName);
        }

        /// <summary>
        /// Bools go through the checked setters first, then rotation and tint are reset, then the
        /// raw parameter loop clears the rest.
        /// </summary>
        public void ResetToDefault()
        {
            SetMoving(false);
            SetAttacking(false);

            if (visualTransform != null)
            {
                visualTransform.rotation = Quaternion.identity;
            }

            if (spriteRenderer != null)
            {
                spriteRenderer.color = Color.white;
            }

            if (animator != null)
            {
                // Every Trigger is reset, so a pending Die or Hurt cannot fire afterwards, and
                // every Bool is set false; Int and Float parameters keep their values.
                foreach (AnimatorControllerParameter param in animator.parameters)
                {
                    if (param.type == AnimatorControllerParameterType.Trigger)
                    {
                        animator.ResetTrigger(param.name);
                    }
                    else if (param.type == AnimatorControllerParameterType.Bool)
                    {
                        animator.SetBool(param.name, false);
                    }
                }

                // Rebind returns the animator's bound properties to their defaults, Update(0)
                // applies that with no time passing, and Play starts a state named Idle on layer 0
                // at normalized time 0.
                animator.Rebind();
                animator.Update(0);
                animator.Play("Idle", 0, 0f);
            }
        }
    }
}

/*
 * Switches a hen between flying and not flying on its animator, starting peryshkoEfect when flight
 * begins unless it is already playing. The setter never stops the effect and needs Awake to have
 * fetched the animator.
 */
using UnityEngine;

public class HenAnimationController : MonoBehaviour
{
    [SerializeField] private ParticleSystem peryshkoEfect;

    private Animator animator;
    private static readonly int flyingStateHash = Animator.StringToHash("fly");
    private bool flying;

    private void Awake()
    {
        animator = GetComponent<Animator>();
    }

    public bool Flying
    {
        get { return flying; }
        set
        {
            if (flying == value) return;

            if(value)
                if(!peryshkoEfect.isPlaying) peryshkoEfect.Play();

            flying = value;
            animator.SetBool(flyingStateHash, value);
        }
    }
}
